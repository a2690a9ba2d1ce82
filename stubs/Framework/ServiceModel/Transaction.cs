// Stand-in for the framework's transaction: one service session, so one database transaction,
// shared by every record created with it, across modules (see README, stubs).
using System;
using System.ServiceModel;

namespace SuperMap.RealEstate.ServiceModel
{
    /// <summary>
    /// Carrier of a context: records built with an outer record share its transaction.
    /// </summary>
    public interface IBusinessModel
    {
        Transaction Transaction { get; }
    }

    /// <summary>
    /// Holds one client for all work done in it. The first record that needs it supplies the
    /// client and the transaction begins on it; Commit and Rollback end the session.
    /// </summary>
    public class Transaction
    {
        private IServiceBase _Client;

        /// <summary>
        /// The client of this transaction, created by <paramref name="createClient"/> on first use.
        /// </summary>
        public IServiceBase GetClient(Func<IServiceBase> createClient)
        {
            if (_Client == null)
            {
                IServiceBase client = createClient();
                client.BeginTransaction();
                _Client = client;
            }
            return _Client;
        }

        public void Commit()
        {
            if (_Client == null) return;
            try { _Client.CommitTransaction(); }
            finally { Close(); }
        }

        /// <summary>
        /// Rolls the work back; a second call, or one before any work, does nothing. Work done
        /// afterwards begins a new transaction.
        /// </summary>
        public void Rollback()
        {
            if (_Client == null) return;
            try { _Client.RollbackTransaction(); }
            finally { Close(); }
        }

        private void Close()
        {
            IServiceBase client = _Client;
            _Client = null;
            CloseClient(client, true);
        }

        /// <summary>
        /// Ends the client's session and closes it; a faulted channel is aborted.
        /// </summary>
        internal static void CloseClient(IServiceBase client, bool release)
        {
            ICommunicationObject channel = client as ICommunicationObject;
            try
            {
                if (release && (channel == null || channel.State == CommunicationState.Opened)) client.ReleaseSession();
                if (channel != null) channel.Close();
            }
            catch (Exception)
            {
                if (channel != null) channel.Abort();
            }
        }
    }
}
