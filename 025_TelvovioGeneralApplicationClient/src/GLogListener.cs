using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.General.ApplicationClient
{
	/// <summary>
	/// Class GLogListener provides remote trace support
	/// for GLog users.
	/// </summary>
	public class GLogListener
	{
		/// <summary>Standard constructor.</summary>
		public GLogListener() {
		}

		private int m_nListenerIndex = -1;
		private bool m_bRegistered = false;
		private bool m_bStoreMessages = false;
		private bool m_bListenerStarted = false;

		private GLog m_oLog = null;
		private ArrayList m_oLogMessages = null;

		/// <summary>
		/// Delegate for the Log message written event.
		/// </summary>
		public event LogMessageWrittenHandler LogMessageWritten;

		/// <summary>
		/// Gets a value indicating whether the listener was already started.
		/// </summary>
		/// <value><c>true</c> if listener started; otherwise, <c>false</c>.</value>
		public bool ListenerStarted
		{
			get { return m_bListenerStarted; }
		}

		internal bool Registered {
            get { return m_bRegistered; }
            set { m_bRegistered = value; }
        }

		internal int ListenerIndex {
            get { return m_nListenerIndex; }
            set { m_nListenerIndex = value; }
        }

		internal bool StoreMessages {
            get { return m_bStoreMessages; }
        }

		internal GLog Log {
			get { return m_oLog; }
			set { m_oLog = value; }
		}

		/// <summary>
		/// Created lazily on first access, so reading an empty store allocates an empty list rather
		/// than returning null.
		/// </summary>
		internal ArrayList LogMessages {
			get {
                if (m_oLogMessages == null) {
                    m_oLogMessages = new ArrayList();
                }
                return m_oLogMessages;
            }
		}

		/// <summary>
		/// Start listening the messages from server.
		/// </summary>
		public void Start() {
            Start(false);
		}

		/// <summary>
		/// Start listening the messages from server.
		/// When storeMessge property is set to true all listened messages are
		/// stored and may be retruned back to the user by function Get messages.
		/// </summary>
		/// <param name="storeMessages">if set to <c>true</c> [store messages].</param>
		public void Start(bool storeMessages) {
            if (!m_bRegistered) {
                throw new GLogClientException(23300017, 23320019, new string[0]);
            }
            if (ListenerStarted) {
                throw new GLogClientException(23300020, 23320021, new string[0]);
            }
			// The store is not cleared here, so messages kept by an earlier start and stop remain
			// and are returned together with new ones.
			m_bStoreMessages = storeMessages;
			// Requires Log to be assigned before registration; m_bListenerStarted is set only
			// after the engine call returns, so a throwing StartClientListener leaves the listener
			// not started and Start may be retried.
			m_oLog.LogEngine.StartClientListener(ListenerIndex);
			m_bListenerStarted = true;
		}

		/// <summary>
		/// Stops listening messages from server.
		/// </summary>
		public void Stop() {
            if (!m_bRegistered) {
                throw new GLogClientException(23300018, 23320019, new string[0]);
            }
            if (!ListenerStarted) {
                throw new GLogClientException(23300021, 23320022, new string[0]);
            }
			// The flag is cleared only after the engine stops the listener; if the call throws,
			// the listener still counts as started.
			m_oLog.LogEngine.StopClientListener(ListenerIndex);
			m_bListenerStarted = false;
		}

		/// <summary>
		/// Returns array of messages stored since listener start.
		/// </summary>
        public GLogMessage[] GetMessages() {
            // Depends on the flag from the last Start call, not on whether messages exist; after
            // Start(false) this throws even if earlier runs stored messages.
            if (!StoreMessages) {
                throw new GLogClientException(23300019, 23320020, new string[0]);
            }
            // Copies into a fresh array so callers cannot change the internal store.
            GLogMessage[] oMessages = new GLogMessage[LogMessages.Count];
            LogMessages.CopyTo(oMessages);
            return oMessages;
        }

		/// <summary>
		/// Returns array of messages stored since listener start the array is filtered.
		/// </summary>
		/// <param name="filterLogId">The filter log id.</param>
		/// <param name="filterLogLevel">The filter log level.</param>
		/// <param name="filterLogPorCislo">The filter log sequencial number.</param>
		/// <param name="filterUser">The filter log user.</param>
		/// <param name="filterMessage">The filter log message.</param>
		/// <returns></returns>
        public GLogMessage[] GetMessages(string filterLogId, string filterLogLevel, string filterLogPorCislo, string filterUser, string filterMessage) {
            if (!StoreMessages) {
                throw new GLogClientException(23300023, 23320020, new string[0]);
            }
            ArrayList messages = new ArrayList();
            for (int i = 0; i < LogMessages.Count; i++) {
                bool addIt = true;
                // Assumes the store holds only GLogMessage items; anything else gives null and
                // throws at the first active filter.
                GLogMessage logMessage = LogMessages[i] as GLogMessage;
                // Every filter is a case-insensitive prefix match, and a null or empty filter is
                // skipped, so passing all nulls returns every stored message. A message whose
                // LogId, User or Message is null throws here when that filter is set.
                if (addIt && (filterLogId != null) && (filterLogId.Length > 0)
                    && !logMessage.LogId.ToUpper().StartsWith(filterLogId.ToUpper())) {
                    addIt = false;
                }
                if (addIt && (filterLogLevel != null) && (filterLogLevel.Length > 0)
                    && !logMessage.LogLevel.ToString().ToUpper().StartsWith(filterLogLevel.ToUpper())) {
                    addIt = false;
                }
                // The sequence number is compared as text, so filter "1" matches 1, 12 and 105,
                // not just 1.
                if (addIt && (filterLogPorCislo != null) && (filterLogPorCislo.Length > 0)
                    && !logMessage.LogPorCislo.ToString().StartsWith(filterLogPorCislo.ToString())) {
                    addIt = false;
                }
                if (addIt && (filterUser != null) && (filterUser.Length > 0)
                    && !logMessage.User.ToUpper().StartsWith(filterUser.ToUpper())) {
                    addIt = false;
                }
                if (addIt && (filterMessage != null) && (filterMessage.Length > 0)
                    && !logMessage.Message.ToUpper().StartsWith(filterMessage.ToUpper())) {
                    addIt = false;
                }
                if (addIt) {
                    messages.Add(logMessage);
                }
            }
            GLogMessage[] oMessages = new GLogMessage[messages.Count];
            messages.CopyTo(oMessages);
            return oMessages;
        }

		internal void AddMessageToStore(GLogMessage logMessage) {
			LogMessages.Add(logMessage);
		}

		internal void RiseLogWritten(GLogMessage logMessage) {
            // A null check guards the case with no subscribers; the message is still stored
            // separately by AddMessageToStore.
            if (LogMessageWritten != null) {
                LogMessageWritten(logMessage);
            }
		}

	}
}
