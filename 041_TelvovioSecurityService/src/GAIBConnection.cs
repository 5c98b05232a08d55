using System;
using Telvovio.General;

namespace Telvovio.Security.Service
{
    /// <summary>
    /// Connection to the AIB gateway (its sign web service): address, credentials and the proxy to use.
    /// </summary>
    public class GAIBConnection
    {
        private string msAIBUrl;
        private string msAIBUser;
        private IPasswordSecret moAIBPass;
        private GHTTPProxy moProxy;

        /// <summary>For the XML serializer: the sign config that carries it crosses the signing web service.</summary>
        public GAIBConnection()
        {
        }

        public GAIBConnection(string aURL, string aUser, IPasswordSecret aPass, GHTTPProxy aProxy)
        {
            msAIBUrl = aURL;
            msAIBUser = aUser;
            moAIBPass = aPass;
            moProxy = aProxy;
        }

        public string AIBUrl { get { return msAIBUrl; } }
        public string AIBUser { get { return msAIBUser; } }
        public IPasswordSecret AIBPass { get { return moAIBPass; } }
        public GHTTPProxy Proxy { get { return moProxy; } }
    }
}
