// Stand-in for the framework's service core: the base operations of the service contract,
// through which every record reaches the database (see README, stubs).
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;

namespace SuperMap.RealEstate.ServiceModel
{
    /// <summary>
    /// The base operations every module service offers; the Actions are those of the contract's
    /// IServiceBase part, so any module's client channel can be used through this interface.
    /// </summary>
    [ServiceContract(SessionMode = SessionMode.Required)]
    public interface IServiceBase
    {
        [OperationContract(Action = "http://tempuri.org/IServiceBase/BeginTransaction", ReplyAction = "http://tempuri.org/IServiceBase/BeginTransactionResponse")]
        void BeginTransaction();

        [OperationContract(Action = "http://tempuri.org/IServiceBase/CommitTransaction", ReplyAction = "http://tempuri.org/IServiceBase/CommitTransactionResponse")]
        void CommitTransaction();

        [OperationContract(Action = "http://tempuri.org/IServiceBase/RollbackTransaction", ReplyAction = "http://tempuri.org/IServiceBase/RollbackTransactionResponse")]
        void RollbackTransaction();

        [OperationContract(Action = "http://tempuri.org/IServiceBase/ExecuteNonQuery", ReplyAction = "http://tempuri.org/IServiceBase/ExecuteNonQueryResponse")]
        int ExecuteNonQuery(string sqlString, Dictionary<string, object> parameters);

        [OperationContract(Action = "http://tempuri.org/IServiceBase/ExecuteDataSet", ReplyAction = "http://tempuri.org/IServiceBase/ExecuteDataSetResponse")]
        DataSet ExecuteDataSet(string sqlString, Dictionary<string, object> parameters, int startRecord, int maxRecords);

        [OperationContract(IsTerminating = true, Action = "http://tempuri.org/IServiceBase/ReleaseSession", ReplyAction = "http://tempuri.org/IServiceBase/ReleaseSessionResponse")]
        void ReleaseSession();
    }

    /// <summary>
    /// The framework's own client of the base operations, for the modules that have no client of
    /// their own; its endpoint comes from the configuration (contract IServiceBase).
    /// </summary>
    public class ServiceBaseClient : ClientBase<IServiceBase>, IServiceBase
    {
        public void BeginTransaction() { Channel.BeginTransaction(); }
        public void CommitTransaction() { Channel.CommitTransaction(); }
        public void RollbackTransaction() { Channel.RollbackTransaction(); }
        public int ExecuteNonQuery(string sqlString, Dictionary<string, object> parameters) { return Channel.ExecuteNonQuery(sqlString, parameters); }
        public DataSet ExecuteDataSet(string sqlString, Dictionary<string, object> parameters, int startRecord, int maxRecords) { return Channel.ExecuteDataSet(sqlString, parameters, startRecord, maxRecords); }
        public void ReleaseSession() { Channel.ReleaseSession(); }
    }
}
