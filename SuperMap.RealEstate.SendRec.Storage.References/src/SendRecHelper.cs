using System.ServiceModel;
using SuperMap.RealEstate.NetworkDeployed;

namespace SuperMap.RealEstate.SendRec.Storage.References
{
    /// <summary>
    /// 编号流水帮助类
    /// </summary>
    public static class SendRecHelper
    {
        /// <summary>
        /// 创建序列（取流水号时序列不存在，由调用方创建后重取）
        /// </summary>
        /// <param name="sequenceName">序列名，可带用户名，如 SENDREC_STORAGE.SEQ_SENDPROINST_1</param>
        public static void RetSeqByName(string sequenceName)
        {
            ServiceClient client = new ServiceClient();
            client.ClientCredentials.ClientCertificate.Certificate = NetworkDeployedHelper.CreateX509Certificate2();
            client.Endpoint.Address = NetworkDeployedHelper.GetEndPointAddress_Service(client.Endpoint);
            try
            {
                client.Data_ExecuteNonQuery("CREATE SEQUENCE " + sequenceName + " START WITH 1 INCREMENT BY 1");
            }
            catch (FaultException)
            {
                // An SQL error (e.g. another session has just created the same sequence) is left
                // to the caller, whose NEXTVAL retry succeeds or fails on its own.
            }
            finally
            {
                if (client.State == CommunicationState.Faulted)
                {
                    client.Abort();
                }
                else
                {
                    client.Close();
                }
            }
        }

        /// <summary>
        /// 流水号左补0至指定位数
        /// </summary>
        /// <param name="value">流水号</param>
        /// <param name="length">位数</param>
        /// <param name="truncate">超出位数时是否只保留末尾 length 位（默认否，保持流水号唯一）</param>
        public static string FormatString(string value, int length, bool truncate = false)
        {
            string result = (value ?? string.Empty).PadLeft(length, '0');
            if (truncate && result.Length > length)
            {
                result = result.Substring(result.Length - length);
            }
            return result;
        }
    }
}
