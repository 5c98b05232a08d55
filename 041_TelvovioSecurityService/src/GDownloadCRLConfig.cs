/*
 * Holds where and how revocation lists are downloaded: either over the internet through a proxy or
 * through an AIB endpoint, each with URL, user, password and port. The factory methods create an
 * instance and call the matching setter. Each setter overwrites all five fields, so the last call
 * decides the mode. A new instance reports Unknown, empty strings and port -1 until a setter runs.
 */
namespace Telvovio.Security.Service
{
    // konfigurace pro nastaveni proxy serveru na stahovani CRL
    public class GDownloadCRLConfig
    {
        public enum DownCrlTypeEnum
        {
            Unknown = 0,
            Internet = 1,
            AIB = 2
        }
        private DownCrlTypeEnum moDownCrlType;

        private string msURL = string.Empty;
        private string msUser = string.Empty;
        private string msPassword = string.Empty;
        /// <summary>
        /// -1 marks a port that no setter has supplied yet.
        /// </summary>
        private int mnPort = -1;

        public void SetInternet(string ProxiURL, string ProxiUser, string ProxiPass, int ProxyPort)
        {
            moDownCrlType = DownCrlTypeEnum.Internet;
            msURL = ProxiURL;
            msUser = ProxiUser;
            msPassword = ProxiPass;
            mnPort = ProxyPort;
        }

        public void SetAIB(string AibURL, string AibUser, string AibPass, int AibPort)
        {
            moDownCrlType = DownCrlTypeEnum.AIB;
            msURL = AibURL;
            msUser = AibUser;
            msPassword = AibPass;
            mnPort = AibPort;
        }

        public static GDownloadCRLConfig UseInternet(string ProxiURL, string ProxiUser, string ProxiPass, int ProxyPort)
        {
            GDownloadCRLConfig conf = new GDownloadCRLConfig();
            conf.SetInternet(ProxiURL, ProxiUser, ProxiPass, ProxyPort);
            return conf;
        }

        public static GDownloadCRLConfig UseAIB(string AibURL, string AibUser, string AibPass, int AibPort)
        {
            GDownloadCRLConfig conf = new GDownloadCRLConfig();
            conf.SetAIB(AibURL, AibUser, AibPass, AibPort);
            return conf;
        }

        //#Downloads definition
        public DownCrlTypeEnum DownCrlType { get => moDownCrlType; }
        public string URL { get => msURL; }
        public string User { get => msUser; }
        public string Password { get => msPassword; }
        public int Port { get => mnPort; }

    }
}
