/*
 * Base for the IISSP web services: reads the aibSettings section of web.config for the IISSP base
 * URL and the login and signing certificate hashes, which are kept per IC, and builds a
 * WsConfiguration that combines the base URL with the system proxy settings. Each getter reads the
 * section again and parses it into a new ProxyParamsNET48 on every call. A missing section,
 * missing value or any exception is logged at Info and turned into null, so callers must handle
 * null. FillConfiguration is the static parser that copies the section's IISSP elements into a
 * ProxyParamsNET48.
 */
using System;
using System.Xml;
using System.Web.Configuration;
using Telvovio.Aib.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.WebService;
using Telvovio.Iissp.Interface;

namespace Telvovio.Ids2.WsProxy
{
    [AibModule(AibModules.IisspRisRe, 1051, 105, "IISSP RIS RE - státní pokladna externí")]
    public class BaseIisspWebService : BaseWebService
    {
        public override AibModules Module { get { return AibModules.IisspRisRe; } }

        protected void SetIisspWebConfigValue()
        {
        }

        /// <summary>
        /// Assembles the client configuration; WsUrl is null when the base URL is missing, the
        /// proxy password is passed as a secret with UseProxyPasswordSecret set, and ProtocolSslTls
        /// is cast straight to SecurityProtocolType.
        /// </summary>
        protected WsConfiguration getConfiguration(AibLoggerNET48 logger)
        {
            WsConfiguration config = new WsConfiguration();
            config.WsUrl = getIisspBaseUrl(logger);
            config.LOG_Directory = logger.LogFolder;
            config.ProxyUrl = AibConfig.SystemProxyUrl;
            config.ProxyUserName = AibConfig.SystemProxyUserName;
            config.UseProxyPasswordSecret = true;
            config.ProxyPasswordSecret = AibConfig.SystemProxyPasswordSecret;
            config.ProxyType = AibConfig.SystemProxyType;
            config.SecurityProtocol = (System.Net.SecurityProtocolType)AibConfigNET48.ProtocolSslTls;
            
            return config;
        }

        /// <summary>
        /// Finds the login certificate hash for the given IC by a case-insensitive comparison; the
        /// first matching entry in document order wins, so a duplicate IC later in the section is
        /// never used.
        /// </summary>
        protected string getLoginCertificateHash(string ic, AibLoggerNET48 logger)
        {
            string msg = null;
            try
            {
                if (WebConfigurationManager.GetWebApplicationSection("aibSettings") != null)
                {
                    ProxyParamsNET48 aibSettings = new ProxyParamsNET48();
                    aibSettings.Init((XmlElement)WebConfigurationManager.GetWebApplicationSection("aibSettings"));
                    foreach (IisspLogin x in aibSettings.iisspLogins)
                    {
                        if (string.Compare(x.IC, ic, true) == 0) { return x.CertificateHash; }
                    }
                }
            }
            catch (System.Exception e)
            {
                msg = string.Format("Neočekávaná chyba při hledání hash certifikátu technického systému pro IISSP ve web.config: IC[{0}], EXCEPTION: {1}", ic, e.ToString());
                logger.Info(msg);
            }
            // Reached when the section is missing, no IC matched or an exception was logged, so a
            // failure produces two Info lines.
            msg = string.Format("Hash certifikátu technického systému pro IISSP nebyl nalezen ve web.config: IC[{0}]", ic);
            logger.Info(msg);
            return null;
        }

        /// <summary>
        /// Same lookup as getLoginCertificateHash, but over the signing certificate entries.
        /// </summary>
        protected string getSignCertificateHash(string ic, AibLoggerNET48 logger)
        {
            string msg = null;
            try
            {
                if (WebConfigurationManager.GetWebApplicationSection("aibSettings") != null)
                {
                    ProxyParamsNET48 aibSettings = new ProxyParamsNET48();
                    aibSettings.Init((XmlElement)WebConfigurationManager.GetWebApplicationSection("aibSettings"));
                    foreach (IisspSignCert x in aibSettings.iisspSignCerts)
                    {
                        if (string.Compare(x.IC, ic, true) == 0) { return x.CertificateHash; }
                    }
                }
            }
            catch (System.Exception e)
            {
                msg = string.Format("Neočekávaná chyba při hledání hash certifikátu pro podepisování dat do IISSP ve web.config: IC[{0}], EXCEPTION: {1}", ic, e.ToString());
                logger.Info(msg);
            }
            msg = string.Format("Hash certifikátu pro podepisování dat do IISSP nebyl nalezen ve web.config: IC[{0}]", ic);
            logger.Info(msg);
            return null;
        }

        /// <summary>
        /// Returns the configured base URL; an empty value counts as missing and yields null.
        /// </summary>
        protected string getIisspBaseUrl(AibLoggerNET48 logger)
        {
            string msg = null;
            try
            {
                if (WebConfigurationManager.GetWebApplicationSection("aibSettings") != null)
                {
                    ProxyParamsNET48 aibSettings = new ProxyParamsNET48();
                    aibSettings.Init((XmlElement)WebConfigurationManager.GetWebApplicationSection("aibSettings"));
                    if ((aibSettings.iisspBaseUrl != null) && (aibSettings.iisspBaseUrl.Length > 0))
                    {
                        return aibSettings.iisspBaseUrl;
                    }
                }
            }
            catch (System.Exception e)
            {
                msg = string.Format("Neočekávaná chyba při hledání url IISSP ve web.config: EXCEPTION: {0}", e.ToString());
                logger.Info(msg);
            }
            msg = string.Format("Základní URL IISSP nebyla nalezen ve web.config.");
            logger.Info(msg);
            return null;
        }

        #region FillConfiguration - webModule ve web.config + parametry aktualni hodnoty (pouzivane v ProxyParams)

        /// <summary>
        /// Vyplneni hodnot z web.config do atributu ProxyParamsNET48
        /// </summary>
        internal static void FillConfiguration(XmlElement xmlElement, ProxyParamsNET48 aibSettings)
        {
            // The login list is replaced on each call, while iisspSignCerts is only appended to,
            // so the object passed in must already hold that list.
            aibSettings.iisspLogins = new System.Collections.Generic.List<IisspLogin>();
            // Element names are matched case-insensitively; a repeated iisspBaseUrl leaves the
            // last one, while repeated cert entries are all kept in order.
            foreach (XmlNode child in xmlElement.ChildNodes)
            {
                if ((child != null) && string.Compare(child.Name, "iisspBaseUrl", true) == 0)
                {
                    aibSettings.iisspBaseUrl = ((XmlElement)child).InnerText;
                }
                if ((child != null) && string.Compare(child.Name, "iisspLoginCert", true) == 0)
                {
                    string ic = null;
                    string certificateHash = null;
                    // The ic attribute is optional in the XML, but an entry with no ic, an empty
                    // ic or empty text is skipped.
                    if (child.Attributes["ic"] != null) { ic = Convert.ToString(child.Attributes["ic"].Value); }
                    certificateHash = ((XmlElement)child).InnerText;
                    if (ic != null && ic.Length > 0 && certificateHash != null && certificateHash.Length > 0)
                    {
                        IisspLogin login = new IisspLogin();
                        login.IC              = ic;
                        login.CertificateHash = certificateHash;
                        aibSettings.iisspLogins.Add(login);
                    }
                }
                if ((child != null) && string.Compare(child.Name, "iisspSignCert", true) == 0)
                {
                    string ic = null;
                    string certificateHash = null;
                    if (child.Attributes["ic"] != null) { ic = Convert.ToString(child.Attributes["ic"].Value); }
                    certificateHash = ((XmlElement)child).InnerText;
                    if (ic != null && ic.Length > 0 && certificateHash != null && certificateHash.Length > 0)
                    {
                        IisspSignCert cert = new IisspSignCert();
                        cert.IC = ic;
                        cert.CertificateHash = certificateHash;
                        aibSettings.iisspSignCerts.Add(cert);
                    }
                }
            }
        }

        #endregion
    }
}
