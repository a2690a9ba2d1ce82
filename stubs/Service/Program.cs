// Stand-in for the module's Oracle-backed WCF service: hosts the base operations of the service
// contract over net.tcp on 127.0.0.1 and runs their SQL on MariaDB in Oracle mode, one connection
// (and at most one transaction) per client session (see README, stubs).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;
using MySqlConnector;
using SuperMap.RealEstate.ServiceModel;

namespace SendRec.ServiceHost
{
    /// <summary>
    /// What the service answers: the base operations (Actions http://tempuri.org/IServiceBase/...)
    /// that the library's ServiceClient and the framework's ServiceBaseClient send, plus the
    /// DDL operation the library uses to create sequences.
    /// </summary>
    [ServiceContract(Name = "IService", SessionMode = SessionMode.Required)]
    public interface IStorageService : IServiceBase
    {
        [OperationContract(Action = "http://tempuri.org/IService/Data_ExecuteNonQuery", ReplyAction = "http://tempuri.org/IService/Data_ExecuteNonQueryResponse")]
        bool Data_ExecuteNonQuery(string Sql);
    }

    /// <summary>
    /// One instance per client session: its connection is opened on first use, a transaction runs
    /// from BeginTransaction to Commit/Rollback (auto-commit otherwise), and both are released
    /// when the session ends (an open transaction is rolled back). A failing statement comes back
    /// as a FaultException carrying the database's message, so the session and its transaction
    /// stay usable.
    /// </summary>
    /// (IncludeExceptionDetailInFaults: Mono passes a FaultException's own text to the client only so.)
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession, ConcurrencyMode = ConcurrencyMode.Single, IncludeExceptionDetailInFaults = true)]
    public class StorageService : IStorageService, IDisposable
    {
        internal static string ConnectionString;
        internal static string SessionSqlMode;

        private MySqlConnection _connection;
        private MySqlTransaction _transaction;
        private bool _disposed;

        internal static MySqlConnection Open()
        {
            var connection = new MySqlConnection(ConnectionString);
            connection.Open();
            using (var command = new MySqlCommand("SET SESSION sql_mode = '" + SessionSqlMode + "', SESSION group_concat_max_len = 1048576", connection))
                command.ExecuteNonQuery();
            return connection;
        }

        private MySqlConnection Connection
        {
            get
            {
                if (_connection != null && _connection.State != ConnectionState.Open)
                {
                    bool lost = _transaction != null;
                    Release();
                    if (lost)
                        throw new FaultException("The session's database connection was lost; its transaction is rolled back.");
                }
                if (_connection == null)
                {
                    _connection = Open();
                    var instance = OperationContext.Current?.InstanceContext;
                    if (instance != null)
                    {
                        instance.Closed += (s, e) => Dispose();
                        instance.Faulted += (s, e) => Dispose();
                    }
                }
                return _connection;
            }
        }

        public void BeginTransaction()
        {
            Run("BEGIN TRANSACTION", () =>
            {
                if (_transaction != null)
                    throw new FaultException("A transaction is already open in this session.");
                // Read committed, as Oracle reads: scanned rows are not locked until the commit.
                _transaction = Connection.BeginTransaction(IsolationLevel.ReadCommitted);
                return 0;
            });
        }

        public void CommitTransaction()
        {
            Run("COMMIT", () => { EndTransaction(true); return 0; });
        }

        public void RollbackTransaction()
        {
            Run("ROLLBACK", () => { EndTransaction(false); return 0; });
        }

        public int ExecuteNonQuery(string sqlString, Dictionary<string, object> parameters)
        {
            return Run(sqlString, () =>
            {
                using (var command = OracleSql.Command(sqlString, parameters, Connection, _transaction))
                    return command.ExecuteNonQuery();
            });
        }

        public DataSet ExecuteDataSet(string sqlString, Dictionary<string, object> parameters, int startRecord, int maxRecords)
        {
            return Run(sqlString, () =>
            {
                using (var command = OracleSql.Command(sqlString, parameters, Connection, _transaction))
                using (var adapter = new MySqlDataAdapter(command))
                {
                    var dataSet = new DataSet();
                    adapter.Fill(dataSet, Math.Max(startRecord, 0), Math.Max(maxRecords, 0), "Table");
                    return OracleSql.WithOracleNumbers(dataSet);
                }
            });
        }

        /// <summary>Runs DDL (CREATE SEQUENCE ...) on a connection of its own, so that the
        /// implicit commit of DDL never ends the session's transaction; false if it fails.</summary>
        public bool Data_ExecuteNonQuery(string Sql)
        {
            try
            {
                using (var connection = Open())
                using (var command = OracleSql.Command(Sql, null, connection, null))
                    command.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                Log(Sql, ex);
                return false;
            }
        }

        public void ReleaseSession()
        {
            Dispose();
        }

        public void Dispose()
        {
            if (_disposed) return;
            _disposed = true;
            Release();
        }

        private void EndTransaction(bool commit)
        {
            if (_transaction == null) return;
            var transaction = _transaction;
            _transaction = null;
            try
            {
                if (commit) transaction.Commit();
                else transaction.Rollback();
            }
            finally
            {
                transaction.Dispose();
            }
        }

        private void Release()
        {
            try { _transaction?.Rollback(); } catch { }
            try { _transaction?.Dispose(); } catch { }
            try { _connection?.Dispose(); } catch { }
            _transaction = null;
            _connection = null;
        }

        private T Run<T>(string sql, Func<T> work)
        {
            if (_disposed)
                throw new FaultException("The session has been released.");
            try
            {
                return work();
            }
            catch (FaultException)
            {
                throw;
            }
            catch (Exception ex)
            {
                Log(sql, ex);
                throw new FaultException(ex.Message);
            }
        }

        private static void Log(string sql, Exception ex)
        {
            Console.WriteLine("{0:HH:mm:ss} ERROR {1}\n    {2}", DateTime.Now, ex.Message, (sql ?? "").Replace("\n", "\n    "));
        }
    }

    /// <summary>
    /// Finds the instance of a session, as WCF's own provider does, but safe when sessions open at
    /// the same time (Mono's keeps them in an unlocked Dictionary, which breaks under parallel
    /// clients).
    /// </summary>
    internal class SessionInstances : IInstanceContextProvider, IServiceBehavior
    {
        private readonly Dictionary<string, InstanceContext> _instances = new Dictionary<string, InstanceContext>();

        public InstanceContext GetExistingInstanceContext(Message message, IContextChannel channel)
        {
            lock (_instances)
                return _instances.TryGetValue(channel.SessionId ?? "", out var instance) ? instance : null;
        }

        public void InitializeInstanceContext(InstanceContext instanceContext, Message message, IContextChannel channel)
        {
            string key = channel.SessionId ?? "";
            lock (_instances)
                _instances[key] = instanceContext;
            EventHandler remove = (s, e) => { lock (_instances) _instances.Remove(key); };
            channel.Closed += remove;
            channel.Faulted += remove;
        }

        public bool IsIdle(InstanceContext instanceContext) { return false; }

        public void NotifyIdle(InstanceContextIdleCallback callback, InstanceContext instanceContext) { }

        public void ApplyDispatchBehavior(ServiceDescription description, ServiceHostBase host)
        {
            foreach (ChannelDispatcher channel in host.ChannelDispatchers)
                foreach (var endpoint in channel.Endpoints)
                    endpoint.DispatchRuntime.InstanceContextProvider = this;
        }

        public void AddBindingParameters(ServiceDescription description, ServiceHostBase host, Collection<ServiceEndpoint> endpoints, BindingParameterCollection parameters) { }

        public void Validate(ServiceDescription description, ServiceHostBase host) { }
    }

    public static class Program
    {
        public static int Main()
        {
            var settings = ConfigurationManager.AppSettings;
            StorageService.ConnectionString = settings["ConnectionString"];
            StorageService.SessionSqlMode = settings["SessionSqlMode"];
            var address = new Uri(settings["ServiceAddress"]);
            int sessions = int.Parse(settings["MaxConcurrentSessions"]);

            try
            {
                using (StorageService.Open()) { }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Cannot reach the database: " + ex.Message);
                return 1;
            }

            var binding = new NetTcpBinding(SecurityMode.None)
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferSize = int.MaxValue,
                MaxConnections = sessions,
                ListenBacklog = sessions,
                // Mono's listener can miss the wake-up of a connection accepted just as it starts to
                // wait, and then waits out ReceiveTimeout with the client blocked; kept short so such
                // a connection is taken within seconds (Mono closes no idle session for it).
                ReceiveTimeout = TimeSpan.FromSeconds(5),
            };
            binding.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;

            var host = new System.ServiceModel.ServiceHost(typeof(StorageService));
            host.AddServiceEndpoint(typeof(IStorageService), binding, address);
            var throttling = host.Description.Behaviors.Find<ServiceThrottlingBehavior>();
            if (throttling == null)
                host.Description.Behaviors.Add(throttling = new ServiceThrottlingBehavior());
            throttling.MaxConcurrentSessions = sessions;
            throttling.MaxConcurrentInstances = sessions;
            throttling.MaxConcurrentCalls = int.Parse(settings["MaxConcurrentCalls"]);
            host.Description.Behaviors.Add(new SessionInstances());
            host.Open();

            var database = new MySqlConnectionStringBuilder(StorageService.ConnectionString);
            database.Remove("Password");
            Console.WriteLine("Service listening on {0} (database {1})", address, database.ConnectionString);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
