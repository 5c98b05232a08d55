using System.Net;
using Telvovio.General;

namespace Telvovio.Utils
{
    /// <summary>
    /// Network credentials for a login given as "user" or "DOMAIN\user" (the application server's URL and the
    /// AIB configuration name the login that way), or for a domain, user and password given apart.
    /// </summary>
    public static class GNetworkCredentialsHelper
    {
        public static NetworkCredential CreateNetworkCredentials(string login, string password)
        {
            int i = login == null ? -1 : login.IndexOf('\\');
            if (i > 0)
                return CreateNetworkCredentials(login.Substring(0, i), login.Substring(i + 1), password);
            return new NetworkCredential(login, password);
        }

        public static NetworkCredential CreateNetworkCredentials(string domain, string userName, string password)
        {
            return string.IsNullOrEmpty(domain) ? new NetworkCredential(userName, password) : new NetworkCredential(userName, password, domain);
        }
    
        /// <summary>The password is the value of a vault secret; a secret that does not exist gives no password.</summary>
        public static NetworkCredential CreateNetworkCredentials(string domain, string userName, IPasswordSecret password)
        {
            return CreateNetworkCredentials(domain, userName, password != null && password.Exists ? password.Secret : null);
        }

        /// <summary>Credentials for the AIB gateway of a connector's configuration.</summary>
        public static NetworkCredential CreateAIBNetworkCredentials(GAppLogicExternalConfiguration config)
        {
            return CreateNetworkCredentials(config.AIB_Domain, config.AIB_UserName, config.AIB_Password);
        }
    }
}
