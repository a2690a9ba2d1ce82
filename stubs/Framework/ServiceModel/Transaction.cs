// Stand-in for the framework's transaction: one service session, so one database transaction,
// shared by every record created with it, across modules (see README, stubs).
using System;
using System.Collections.Generic;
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
                IServiceBase client = TakeClient(createClient);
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
            ReturnClient(client);
        }

        // Open clients whose work has ended, kept for the next work: Mono's net.tcp listener drops
        // a new connection that comes from the port of one whose session it has not yet closed, and
        // the client then waits for ever, so connections are not made and closed for each work.
        private static readonly Stack<IServiceBase> IdleClients = new Stack<IServiceBase>();

        /// <summary>
        /// An open client whose work has ended, or a new one made by <paramref name="createClient"/>.
        /// </summary>
        internal static IServiceBase TakeClient(Func<IServiceBase> createClient)
        {
            lock (IdleClients)
            {
                if (IdleClients.Count > 0) return IdleClients.Pop();
            }
            return createClient();
        }

        /// <summary>
        /// Keeps the client for the next work while it is open; otherwise, or when enough are kept,
        /// ends its session and closes it (a faulted channel is aborted).
        /// </summary>
        internal static void ReturnClient(IServiceBase client)
        {
            ICommunicationObject channel = client as ICommunicationObject;
            lock (IdleClients)
            {
                if (channel != null && channel.State == CommunicationState.Opened && IdleClients.Count < 8)
                {
                    IdleClients.Push(client);
                    return;
                }
            }
            try
            {
                if (channel == null || channel.State == CommunicationState.Opened) client.ReleaseSession();
                if (channel != null) channel.Close();
            }
            catch (Exception)
            {
                if (channel != null) channel.Abort();
            }
        }
    }
}
