using System;
using Telvovio.General;

namespace Telvovio.Ehpn.Interface
{
    /// <summary>
    /// Nastavení volání eHPN: adresy služeb (B2B ČSSZ, VREP, portály ADIS a ZP), časové limity, otisky certifikátů,
    /// proxy, přihlášení k AIB a složky logu. Plní ji server z parametrů databáze, na AIB web služba z web.config.
    /// </summary>
    [Serializable()]
    public class WsConfiguration
    {
        /// <summary>Milliseconds: 60000 for the whole call, 300000 for reading or writing the stream.</summary>
        private int m_wsTimeout = 60000;
        private int m_wsReadWriteTimeout = 300000;
        private GProxyType m_proxyType = GProxyType.None;

        public string WsUrl { get; set; }
        public string WsVrepUrl { get; set; }
        public string AdisPortalUrl { get; set; }
        public string AdisResponseEmail { get; set; }
        public string ZpPortalUrl { get; set; }

        public int WsTimeout
        {
            get { return m_wsTimeout; }
            set { m_wsTimeout = value; }
        }

        public int WsReadWriteTimeout
        {
            get { return m_wsReadWriteTimeout; }
            set { m_wsReadWriteTimeout = value; }
        }

        /// <summary>Otisk certifikátu technického uživatele (autentizace u ČSSZ).</summary>
        public string KryptOtiskCertifTechUziv { get; set; }
        public string KryptOtiskCertVrepSign { get; set; }
        public string KryptOtiskCertVrepEnc { get; set; }
        public string Url2CertVrepEncSubmit { get; set; }
        public string KryptOtiskCertZpSign { get; set; }
        public string KryptOtiskCertAdisSign { get; set; }
        public string SigningCertificateHash { get; set; }

        public string ProxyUrl { get; set; }
        public string ProxyUserName { get; set; }
        public string ProxyPassword { get; set; }

        public GProxyType ProxyType
        {
            get { return m_proxyType; }
            set { m_proxyType = value; }
        }

        /// <summary>Volání jde přes AIB (WsUrl je pak adresa AIB).</summary>
        public bool AIB_Enabled { get; set; }
        public string AIB_Domain { get; set; }
        public string AIB_UserName { get; set; }
        public string AIB_Password { get; set; }

        /// <summary>Podání VREP/ZP/ADIS se podepisuje na AIB.</summary>
        public bool VREPZPADISSignOnAib { get; set; }
        public string VREPVariabilniSymbol { get; set; }
        public string VREPClass { get; set; }
        public string VREPeType { get; set; }

        public string VREPSoaplogDir { get; set; } = "";
        public string LOG_Directory { get; set; }
    }
}
