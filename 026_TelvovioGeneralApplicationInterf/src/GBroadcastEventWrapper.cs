/*
 * Relays log-written notifications across a remoting boundary: a caller holding a reference to
 * this MarshalByRefObject calls LocallyHandleLogWritten, and that raises LogWrittenLocally in the
 * process that hosts the object. InitializeLifetimeService returns null, so the remoting lease
 * never expires.
 */
using Telvovio.General;
using System;
using System.Security;

#region GBroadcastEventWrapper

namespace Telvovio.General.ApplicationInterface
{
    /// <summary>
    /// Slouží k propojení GBroadcasterListeneru s remoting
    /// </summary>
    [SecurityCritical]
    public class GBroadcastEventWrapper : MarshalByRefObject
    {
        #region Events

        public event LogWrittenHandler LogWrittenLocally;

        #endregion Events

        #region Methods

        public void LocallyHandleLogWritten(long outputId, GLogMessage logMessage,
                                            bool listenerMessage)
        {
            // A handler must be subscribed before this runs; if none is subscribed, the event
            // field is null and Invoke throws.
            LogWrittenLocally.Invoke(outputId, logMessage, listenerMessage);
        }
        [SecurityCritical]
        public override Object InitializeLifetimeService()
        {
            return null;
        }

        #endregion Methods
    }
}

#endregion GBroadcastEventWrapper
