using Telvovio.General;
using System;

namespace Telvovio.Isoss.Interface
{
    /// <summary>
    /// Nastavení služby ISoSS: adresa a časové limity volání, otisk certifikátu technického
    /// uživatele, proxy, přihlášení k AIB a složka logu.
    /// </summary>
    [Serializable()]
    public class WsConfiguration
    {
        /// <summary>
        /// Milliseconds: 1800000 is 30 minutes for the whole call, and 600000 is 10 minutes for
        /// reading or writing the stream.
        /// </summary>
        int m_wsTimeout = 1800000;
        int m_wsReadWriteTimeout = 600000;
        private GProxyType m_proxyType = GProxyType.None;
        private string m_propKryptOtiskCertifTechUziv;

        public string WsUrl { get; set; }

        public int WsTimeout
        {
            get { return this.m_wsTimeout; }
            set { this.m_wsTimeout = value; }
        }

        public int WsReadWriteTimeout
        {
            get { return this.m_wsReadWriteTimeout; }
            set { this.m_wsReadWriteTimeout = value; }
        }

        /// <summary>
        /// A blank thumbprint reads as null and padding is trimmed, so callers only test for null.
        /// </summary>
        public string KryptOtiskCertifTechUziv
        {
            get
            {
                if (string.IsNullOrWhiteSpace(this.m_propKryptOtiskCertifTechUziv))
                {
                    return null;
                }
                return this.m_propKryptOtiskCertifTechUziv.Trim();
            }
            set { this.m_propKryptOtiskCertifTechUziv = value; }
        }

        public string ProxyUrl { get; set; }
        public string ProxyUserName { get; set; }
        public string ProxyPassword { get; set; }

        /// <summary>
        /// Typ proxy
        /// </summary>
        public GProxyType ProxyType
        {
            get { return this.m_proxyType; }
            set { this.m_proxyType = value; }
        }

        public bool AIB_Enabled { get; set; }
        public string AIB_UserName { get; set; }
        public string AIB_Password { get; set; }
        public string AIB_Domain { get; set; }
        public string AIB_SigningCertificateHash { get; set; }
        public string SigningCertificateHash { get; set; }

        public string LOG_Directory { get; set; }
    }
}
