using System.Net;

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
    }
}
