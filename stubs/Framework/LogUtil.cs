// Stand-in for the helper library's exception log: appends to a file in the temp folder.
using System;
using System.IO;
using System.Text;

namespace GARNETO.Common
{
    public static class LogUtil
    {
        /// <summary>
        /// Appends the time, the message and the exception to "&lt;fileName&gt;.log" in the temp
        /// folder. It is called from catch blocks, so a log that cannot be written is dropped
        /// rather than thrown.
        /// </summary>
        public static void WriteLog(Exception exception, string message, string fileName)
        {
            try
            {
                string name = string.IsNullOrWhiteSpace(fileName) ? "log" : fileName;
                foreach (char invalid in Path.GetInvalidFileNameChars()) name = name.Replace(invalid, '_');
                File.AppendAllText(Path.Combine(Path.GetTempPath(), name + ".log"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine + exception + Environment.NewLine,
                    Encoding.UTF8);
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }
    }
}
