// Stand-in for the framework's extension methods (see README, stubs). ToEncrypt is a plain,
// reversible, URL-safe encoding of ids (base64url of the text), no hidden string of the code.
using System;
using System.Text;

namespace SuperMap.RealEstate
{
    /// <summary>
    /// Extension methods of the framework; in this namespace they are visible from every file
    /// of the library, with or without a using of System.
    /// </summary>
    public static class RealEstateExtensions
    {
        public static string ToEncrypt(this object value)
        {
            if (value == null) return string.Empty;
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(value.ToString())).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }

        public static string ToDecrypt(this string value)
        {
            if (string.IsNullOrEmpty(value)) return string.Empty;
            string base64 = value.Replace('-', '+').Replace('_', '/');
            return Encoding.UTF8.GetString(Convert.FromBase64String(base64.PadRight(base64.Length + (4 - base64.Length % 4) % 4, '=')));
        }

        public static int ToDecryptInt32(this string value)
        {
            return int.Parse(value.ToDecrypt());
        }

        public static string TryParseToString(this object value)
        {
            return value == null ? string.Empty : value.ToString();
        }

        public static int TryParseToInt(this object value, int defaultValue)
        {
            int result;
            return value != null && int.TryParse(value.ToString(), out result) ? result : defaultValue;
        }

        public static double TryParseToDouble(this object value, double defaultValue)
        {
            double result;
            return value != null && double.TryParse(value.ToString(), out result) ? result : defaultValue;
        }

        public static decimal TryParseToDecimal(this object value, decimal defaultValue)
        {
            decimal result;
            return value != null && decimal.TryParse(value.ToString(), out result) ? result : defaultValue;
        }

        public static DateTime? TryParseToDateTime(this object value)
        {
            DateTime result;
            return value != null && DateTime.TryParse(value.ToString(), out result) ? result : (DateTime?)null;
        }

        public static double Round(this double value, int digits)
        {
            return Math.Round(value, digits);
        }
    }
}

namespace System
{
    /// <summary>
    /// The framework's helper class, called by name for the id encoding.
    /// </summary>
    public static class RealEstate_Extend
    {
        public static string ToEncrypt(object value)
        {
            return SuperMap.RealEstate.RealEstateExtensions.ToEncrypt(value);
        }

        public static int ToDecryptInt32(string value)
        {
            return SuperMap.RealEstate.RealEstateExtensions.ToDecryptInt32(value);
        }
    }
}
