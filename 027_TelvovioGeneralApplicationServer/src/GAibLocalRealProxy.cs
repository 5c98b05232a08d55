/*
 * Wraps calls for a proxied type with the caller's session, login and request data. Failures
 * become a GAibException whose message comes from the innermost exception.
 */
using Telvovio.General.ApplicationInterface;
using System;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace Telvovio.General.ApplicationServer
{
    internal sealed partial class GAibLocalRealProxy : RealProxy, IGGinisProxy
    {
        private readonly IGSessionInfo SessionInfo;
        private readonly IGLoginInfo LoginInfo;
        private readonly Type ClassToProxy;
        private IGExternalLogicJournalID JournalID;
        private readonly GAibRequestSecrets RequestSecrets;
        /// <summary>
        /// Resolved from the service catalog on every access instead of being stored.
        /// </summary>
        private IGExternalLogicJournalWriter ExternalLogicCallJournal { get { return GServiceCatalog.Mediate<IGExternalLogicJournalWriter>(); } }
        #region Methods
        internal GAibLocalRealProxy(Type proxyType, IGSessionInfo sessionInfo, IGLoginInfo loginInfo, GAibRequestSecrets requestSecrets) : base(proxyType)
        {
            ClassToProxy = proxyType;
            SessionInfo = sessionInfo;
            LoginInfo = loginInfo;
            RequestSecrets = requestSecrets;
        }

        internal GAibException LocalError(Exception ex)
        {
            // The message is passed untrimmed, along with the current journal ID, the login
            // profile and the original exception.
            return new GAibException(GAibException.FailReasons.LocalError, InspectException(ex, false), JournalID, false, LoginInfo.Profile, ex);
        }
        private static String InspectException(Exception ex, bool trim)
        {
            try
            {
                // Walks the InnerException chain so the deepest cause supplies the message.
                while (ex.InnerException != null)
                    ex = ex.InnerException;
                String s = ex.Message;
                // With trim, a 300-character message keeps its first 254 characters. A null
                // message stays null.
                return trim ? s?.Substring(0, Math.Min(s.Length, 254)) : s;
            }
            catch
            {
                // This fixed text is used if reading the exception chain throws.
                return "External logic failed to execute(unknown problem)";
            }
        }
        #endregion Methods
        private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();
    }
}
