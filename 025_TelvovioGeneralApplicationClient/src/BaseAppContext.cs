/*
 * Serves as the base for application contexts. It stores the session ticket in a private property
 * and creates one AppServerConnection on first use of Connection, passing itself as the
 * IGAppContext. Through that link, the connection's Ticket property reads and writes back here.
 * Subclasses supply the default application name.
 */
using Telvovio.General.ApplicationInterface;
using System;

namespace Telvovio.General.ApplicationClient
{
    public abstract class BaseAppContext : IGAppContext, IDisposable
    {
        /// <summary>
        /// Read only when the connection is created, so it must be set before the first access to
        /// Connection.
        /// </summary>
        protected bool IsOAuth = false;

        protected BaseAppContext(string applicationServerUrl)
        {
            AppServerUrl = applicationServerUrl;
        }

        public abstract string DefaultApplication();

        void IGAppContext.SaveTicket(string ticketId)
        {
            TicketID = ticketId;
        }

        string IGAppContext.LoadTicket()
        {
            return TicketID;
        }

        public object GetAppLogic(Type alType)
        {
            return Connection.GetAppLogic(alType);
        }

        public T GetAppLogic<T>()
        {
            return (T)GetAppLogic(typeof(T));
        }

        public virtual object GetAppLogic(Type alType, String objectId)
        {
            return Connection.GetAppLogic(alType, objectId);
        }

        protected string AppServerUrl { get; private set; }

        public AppServerConnection Connection
        {
            // Created on first access and reused afterwards.
            get { return _Connection ?? (_Connection = CreateConnection()); }
        }

        [NonSerialized]
        AppServerConnection _Connection = null;

        protected AppServerConnection CreateConnection()
        {
            return new AppServerConnection(AppServerUrl, IsOAuth, this);
        }

        [Obsolete("Správně je metoda bez url")]
        public String EstablishConnection(String remotingServerUrl)
        {
            // Changing the URL here has no effect on a connection that already exists.
            AppServerUrl = remotingServerUrl;
            return Connection.EstablishConnection();
        }

        public String EstablishConnection()
        {
            try
            {
                return Connection.EstablishConnection();
            }
            catch (Exception e)
            {
                // Any exception, including a GApgTicketException, is replaced by a new one with a
                // fresh ID; the full exception text goes only to the log.
                throw AppServerConnection.CreateApgException($"EstablishConnection - {e}");
            }
        }

        private String TicketID { get; set; }

        #region IDisposable Members

        public void Dispose()
        {
            // Does nothing if Connection was never accessed.
            _Connection?.Dispose();
        }

        #endregion
    }
}
