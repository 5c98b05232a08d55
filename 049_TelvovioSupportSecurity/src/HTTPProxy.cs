/*
 * Holds proxy connection settings (host, port, user name and password) that are set once in the
 * constructor and exposed only through read-only properties.
 */
namespace Telvovio.Support.Security
{
    public class HTTPProxy
    {

        // Variables
        string msProxyHost = "";
        /// <summary>
        /// The constructor is the only one and always overwrites these initial values.
        /// </summary>
        string msProxyPassword = "";
        int mnProxyPort = 0;
        string msProxyUsername = "";


        /// <summary>
        ///  Konstruktor
        /// </summary>
        public HTTPProxy(string aProxyHost, string aProxyPassword, int aProxyPort, string aProxyUsername)
        {//konstr.
            // Values are stored as given without checks, so null strings or a zero port pass
            // straight through.
            msProxyHost = aProxyHost;
            msProxyPassword = aProxyPassword;
            mnProxyPort = aProxyPort;
            msProxyUsername = aProxyUsername;
        }//konstr.

        //Properties and access
        public string ProxyHost
        {
            get { return msProxyHost; }
        }

        public string ProxyPassword
        {
            get { return msProxyPassword; }
        }

        public int ProxyPort
        {
            get { return mnProxyPort; }
        }

        public string ProxyUsername
        {
            get { return msProxyUsername; }
        }

    }
}
