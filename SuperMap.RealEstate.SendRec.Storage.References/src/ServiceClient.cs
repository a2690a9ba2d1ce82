/*
 * A WCF client whose methods each pass their arguments unchanged to the matching service operation
 * and return its result; it holds no state of its own.
 */
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using SuperMap.RealEstate.ServiceModel;

namespace SuperMap.RealEstate.SendRec.Storage.References
{
    /// <summary>
    /// Client of the storage service (endpoint contract "SendRec.Storage.References.IService" in
    /// the configuration); the records reach the service through its base operations.
    /// </summary>
    public class ServiceClient : ClientBase<IService>, IServiceBase
    {
        public void BeginTransaction() { Channel.BeginTransaction(); }

        public void CommitTransaction() { Channel.CommitTransaction(); }

        public void RollbackTransaction() { Channel.RollbackTransaction(); }

        public int ExecuteNonQuery(string sqlString, Dictionary<string, object> parameters) { return Channel.ExecuteNonQuery(sqlString, parameters); }

        /// <summary>
        /// startRecord and maxRecords reach the service as given, with no range check here.
        /// </summary>
        public DataSet ExecuteDataSet(string sqlString, Dictionary<string, object> parameters, int startRecord, int maxRecords) { return Channel.ExecuteDataSet(sqlString, parameters, startRecord, maxRecords); }

        public void ReleaseSession() { Channel.ReleaseSession(); }

        /// <summary>
        /// SendRecHelper.RetSeqByName sends its CREATE SEQUENCE text through this call and catches
        /// any FaultException it throws.
        /// </summary>
        public bool Data_ExecuteNonQuery(string Sql) { return Channel.Data_ExecuteNonQuery(Sql); }
    }
}
