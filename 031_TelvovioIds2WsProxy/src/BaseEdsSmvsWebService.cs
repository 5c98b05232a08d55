/*
 * Supports EDS SMVS web service proxies by turning the aibSettings configuration into a client
 * configuration. FillConfiguration parses the edsSmvsBaseUrl element and the edsSmvsLoginCert
 * entries into a ProxyParamsNET48. getEdsSmvsBaseUrl and getLoginCertificateHash re-read the
 * aibSettings section from web.config on every call and take their value from a freshly
 * initialised ProxyParamsNET48. getConfiguration combines the base URL, the logger folder and the
 * system proxy settings into a GEdsWsConfiguration.
 */
namespace Telvovio.Ids2.WsProxy
{
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Web;
    using System.Web.Services;
    using System.Web.Configuration;
    using System.Xml.Serialization;
    using NLog;
    using Telvovio.Aib.Server;
    using Telvovio.Iszr.Interface;
    //using Telvovio.Iissp.Client;
    using Telvovio.Iissp.Interface;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General;
    //using Telvovio.General._370_1091;

    [AibModule(AibModules.IsiasAis, AibLicenseServices.Sb020600, 110, "EDS SMVS")]
    public class BaseEdsSmvsWebService : BaseWebService
    {
        /// <summary>
        /// Reports IsiasAis, the same module that the AibModule attribute on this class names.
        /// </summary>
        public override AibModules Module
        {
            get
            {
                return AibModules.IsiasAis;
            }
        }

        protected void SetEdsSmvsWebConfigValue()
        {
            // Metoda vetsinou bude v odvozenych tridach, pokud prenos neni potreba tak zde muze byt telo prazdne
        }

        /// <summary>
        /// WsUrl is null when the URL is not configured, because getEdsSmvsBaseUrl logs the problem
        /// and returns null instead of throwing. The proxy password is given as ProxyPasswordSecret
        /// with UseProxyPasswordSecret set, and the protocol set comes from casting
        /// AibConfigNET48.ProtocolSslTls to SecurityProtocolType.
        /// </summary>
        protected GEdsWsConfiguration getConfiguration(AibLoggerNET48 logger)
        {
            GEdsWsConfiguration eds = new GEdsWsConfiguration();

            eds.WsUrl = getEdsSmvsBaseUrl(logger);
            eds.LOG_Directory = logger.LogFolder;

            eds.ProxyUrl = AibConfig.SystemProxyUrl;
            eds.ProxyUserName = AibConfig.SystemProxyUserName;
            eds.UseProxyPasswordSecret = true;
            eds.ProxyPasswordSecret = AibConfig.SystemProxyPasswordSecret;
            eds.ProxyType = AibConfig.SystemProxyType;

            eds.SecurityProtocol = (SecurityProtocolType)AibConfigNET48.ProtocolSslTls;

            return eds;
        }

        /// <summary>
        /// Searches edsSmvsLogins linearly, comparing IC case-insensitively, and returns the hash
        /// of the first match. If two entries share an IC, only the earlier one in the list is ever
        /// returned. An unknown IC and an exception both end with an Info message and null.
        /// </summary>
        protected string getLoginCertificateHash(string ic, AibLoggerNET48 logger)
        {
            // vrati hash pro certifikat pro pripojeni k provozovateli EDS SMVS z ic aplikace s touto konkretni ic AIS nebo null, pokud nenalezne
            try
            {
                // Fetches the section once for the null check and again for Init. The cast throws
                // if the section is not an XmlElement, and the catch below handles that.
                if (WebConfigurationManager.GetWebApplicationSection("aibSettings") != null)
                {
                    ProxyParamsNET48 aibSettings = new ProxyParamsNET48();
                    aibSettings.Init((System.Xml.XmlElement)WebConfigurationManager.GetWebApplicationSection("aibSettings"));

                    foreach (EdsSmvsLogin login in aibSettings.edsSmvsLogins)
                    {
                        if (String.Compare(login.IC, ic, true) == 0)
                        {
                            return login.CertificateHash;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                string msg2 = string.Format("Neočekávaná chyba při hledání hash certifikátu technického systému pro EdsSmvs ve web.config: IC[{0}], EXCEPTION: {1}", ic, e.ToString());
                logger.Info(msg2);
            }

            string msg = string.Format("Hash certifikátu technického systému pro EdsSmvs nebyl nalezen ve web.config: IC[{0}]", ic);
            logger.Info(msg);

            return null;
        }

        /// <summary>
        /// A null and an empty edsSmvsBaseUrl are treated the same: both fall through to the
        /// not-found message and return null. A successful lookup returns without logging.
        /// </summary>
        protected string getEdsSmvsBaseUrl(AibLoggerNET48 logger)
        {
            try
            {

                if (WebConfigurationManager.GetWebApplicationSection("aibSettings") != null)
                {
                    ProxyParamsNET48 aibSettings = new ProxyParamsNET48();
                    aibSettings.Init((System.Xml.XmlElement)WebConfigurationManager.GetWebApplicationSection("aibSettings"));

                    if (aibSettings.edsSmvsBaseUrl != null &&
                        aibSettings.edsSmvsBaseUrl.Length > 0)
                    {
                        return aibSettings.edsSmvsBaseUrl;
                    }
                }
            }
            catch (Exception e)
            {
                string msg2 = string.Format("Neočekávaná chyba při hledání url EdsSmvs ve web.config: EXCEPTION: {0}", e.ToString());
                logger.Info(msg2);
            }

            string msg = string.Format("Základní URL EdsSmvs nebyla nalezen ve web.config.");
            logger.Info(msg);

            return null;
        }

        /// <summary>
        /// Vyplni konfiguraci ze zadaneho xmlElement do ProxyParamsNET48.
        /// </summary>
        internal static void FillConfiguration(System.Xml.XmlElement xmlElement, ProxyParamsNET48 aibSettings)
        {
            // Replaces any existing list, so the logins afterwards come only from this element's
            // children.
            aibSettings.edsSmvsLogins = new List<EdsSmvsLogin>();

            // Only direct children are examined and names are matched case-insensitively. A later
            // edsSmvsBaseUrl overwrites an earlier one.
            foreach (System.Xml.XmlNode tenant in xmlElement.ChildNodes)
            {
                if (tenant != null && string.Compare(tenant.Name, "edsSmvsBaseUrl", true) == 0)
                {
                    aibSettings.edsSmvsBaseUrl = ((System.Xml.XmlElement)tenant).InnerText;
                }
                else if (tenant != null && string.Compare(tenant.Name, "edsSmvsLoginCert", true) == 0)
                {
                    string ic = null;
                    string hash = null;

                    if (tenant.Attributes["ic"] != null)
                    {
                        ic = Convert.ToString(tenant.Attributes["ic"].Value);
                    }
                    hash = ((System.Xml.XmlElement)tenant).InnerText;

                    // přidani AIS ic aplikace a certHash do seznamu
                    if (ic != null && ic.Length > 0 &&
                        hash != null && hash.Length > 0)
                    {
                        // An entry is skipped without notice if it lacks the ic attribute or has
                        // empty text. For example, an edsSmvsLoginCert with ic 12345678 and text
                        // AB12 becomes IC 12345678 with hash AB12. Entries with duplicate ICs are
                        // all kept.
                        EdsSmvsLogin login = new EdsSmvsLogin();
                        login.IC = ic;
                        login.CertificateHash = hash;

                        aibSettings.edsSmvsLogins.Add(login);
                    }
                }
            }
        }
    }
}
