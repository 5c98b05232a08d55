/*
 * Holds the settings a web-service client is configured with: endpoint address, two timeouts,
 * proxy type and credentials, certificate hashes, AIB login data, a log directory and the TLS
 * protocol choice. It is a Serializable data holder. Apart from the defaults and the trimming done
 * by KryptOtiskCertifTechUziv, every property stores and returns its value unchanged. An unset
 * SecurityProtocol holds the zero value of System.Net.SecurityProtocolType.
 */
using Telvovio.General;
using System;

namespace Telvovio.Iissp.Interface
{
    /// <summary>
    /// Nastavení služby
    /// </summary>
    [Serializable()]
    public class WsConfiguration
    {
        /// <summary>
        /// Default values returned by WsTimeout and WsReadWriteTimeout until they are set. The
        /// setters accept any int, including zero or negatives, without checks.
        /// </summary>
        int m_wsTimeout = 1800000;
        int m_wsReadWriteTimeout = 600000;
        /// <summary>
        /// Has no default, so WsUrl is null until it is set.
        /// </summary>
        string l_wsUrl;
        /// <summary>
        /// ProxyType starts as GProxyType.System unless it is changed.
        /// </summary>
        private GProxyType m_proxyType = GProxyType.System;
        private string m_propKryptOtiskCertifTechUziv;

        #region SigningCertificateHash
        public string SigningCertificateHash { get; set; }
        #endregion

        #region WsUrl
        /// <summary>
        /// A plain pass-through over l_wsUrl; no format or scheme check is made on the address.
        /// </summary>
        public string WsUrl
        {
            get
            {
                return this.l_wsUrl;
            }
            set
            {
                this.l_wsUrl = value;
            }
        }
        #endregion

        #region WsTimeout
        /// <summary>
        /// Timeout
        /// </summary>
        /// <value>The ws timeout.</value>
        public int WsTimeout
        {
            get
            {
                return this.m_wsTimeout;
            }
            set
            {
                this.m_wsTimeout = value;
            }
        }
        #endregion

        #region WsReadWriteTimeout
        public int WsReadWriteTimeout
        {
            get
            {
                return this.m_wsReadWriteTimeout;
            }
            set
            {
                this.m_wsReadWriteTimeout = value;
            }
        }
        #endregion

        #region KryptOtiskCertifTechUziv
        /// <summary>
        /// The getter normalizes what it returns, while the setter stores the raw text. Null, empty
        /// or whitespace-only input reads back as null, and anything else is trimmed. Example: "
        /// AB12 " is returned as "AB12", and "   " as null.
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
            set
            {
                this.m_propKryptOtiskCertifTechUziv = value;
            }
        }
        #endregion

        #region ProxyUrl
        public string ProxyUrl { get; set; }
        #endregion

        #region ProxyUserName
        public string ProxyUserName { get; set; }
        #endregion

        #region ProxyPassword
        /// <summary>
        /// ProxyPassword and ProxyPasswordSecret are separate stores, and UseProxyPasswordSecret is
        /// only a stored flag. Nothing in this class picks between them.
        /// </summary>
        public string ProxyPassword { get; set; }
        #endregion

        #region ProxyPasswordSecret
        public IPasswordSecret ProxyPasswordSecret { get; set; }
        #endregion

        #region UseProxyPasswordSecret
        public bool UseProxyPasswordSecret { get; set; }
        #endregion

        #region TestovaciVysledek
        /// <summary>
        /// Testovací výsledek volání služby
        /// </summary>
        /// <value>The testovaci vysledek.</value>
        [Obsolete("Použijte propertu TestVysledek přímo na ws klientovi")]
        public VysledekVolaniTest TestovaciVysledek { get; set; }
        #endregion

        #region SouborOdpoved
        /// <summary>
        /// Soubor s odpovědí při testovacím volání služby
        /// </summary>
        /// <value>The soubor odpoved.</value>
        [Obsolete("Použijte propertu TestSouborOdpoved přímo na ws klientovi")]
        public string SouborOdpoved { get; set; }
        #endregion

        #region ProxyType
        /// <summary>
        /// Typ proxy
        /// </summary>
        /// <value>The type of the proxy.</value>
        public GProxyType ProxyType
        {
            get
            {
                return this.m_proxyType;
            }
            set
            {
                this.m_proxyType = value;
            }
        }
        #endregion

        #region AIB_Enabled
        /// <summary>
        /// Jsou v tento okamžik nastavení pro AIB platná?
        /// </summary>
        public bool AIB_Enabled { get; set; }
        #endregion

        #region AIB_UserName
        /// <summary>
        /// Uživatel pro AIB autorizaci
        /// </summary>
        public string AIB_UserName { get; set; }
        #endregion

        #region AIB_PasswordSecret
        /// <summary>
        /// Heslo pro AIB autorizaci
        /// </summary>
        public IPasswordSecret AIB_PasswordSecret { get; set; }
        #endregion

        #region AIB_Domain
        /// <summary>
        /// Doména pro AIB autorizaci
        /// </summary>
        public string AIB_Domain { get; set; }
        #endregion

        /// <summary>
        /// Adresář pro logování
        /// </summary>
        public string LOG_Directory { get; set; }

        /// <summary>
        /// Kept apart from SigningCertificateHash; the two hashes are stored independently.
        /// </summary>
        public string AIB_SigningCertificateHash { get; set; }

        /// <summary>
        /// Vyplnit číslem z ENUMu System.Net.SecurityProtocolType
        /// </summary>
        public System.Net.SecurityProtocolType SecurityProtocol { get; set; }
    }
}
