/*
 * Supports ISoSS web service proxies by turning the aibSettings configuration into a client
 * configuration. FillConfiguration parses the isossBaseUrl element and the isossLoginCert entries,
 * keyed by an ovm attribute, into a ProxyParamsNET48. getIsosspBaseUrl and getLoginCertificateHash
 * re-read the aibSettings section from web.config on every call and take their value from a newly
 * initialised ProxyParamsNET48. getConfiguration wraps the base URL, the logger folder and the
 * system proxy settings in a WsConfiguration.
 */
namespace Telvovio.Ids2.WsProxy
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Services;
    using System.Web.Configuration;
    using System.Xml.Serialization;
    using NLog;
    using Telvovio.Aib.Server;
    using Telvovio.Iszr.Interface;
    using Telvovio.Isoss.Interface;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General;
    //using Telvovio.General._370_1091;

    [AibModule(AibModules.Isoss, AibLicenseServices.Sb020600, 111, "ISoSS - Státní služba")]
    public class BaseIsosspWebService : BaseWebService
    {
        /// <summary>
        /// Reports AibModules.Isoss, which matches the AibModule attribute on the class.
        /// </summary>
        public override AibModules Module
        {
            get
            {
                return AibModules.Isoss;
            }
        }

        protected void SetIsosspWebConfigValue()
        {
            // Metoda vetsinou bude v odvozenych tridach, pokud prenos neni potreba tak zde muze byt telo prazdne
        }

        /// <summary>
        /// Only the URL lookup feeds this configuration, and WsUrl is null when the URL is not
        /// configured. Unlike the EDS SMVS variant, the proxy password is passed as the plain
        /// SystemProxyPassword value.
        /// </summary>
        protected WsConfiguration getConfiguration(AibLoggerNET48 logger)
        {
            WsConfiguration isossws = new WsConfiguration();

            isossws.WsUrl = getIsosspBaseUrl(logger);
            isossws.LOG_Directory = logger.LogFolder;

            isossws.ProxyUrl = AibConfig.SystemProxyUrl;
            isossws.ProxyUserName = AibConfig.SystemProxyUserName;
            isossws.ProxyPassword = AibConfig.SystemProxyPassword;
            isossws.ProxyType = AibConfig.SystemProxyType;

            return isossws;
        }

        /// <summary>
        /// Searches isossLogins linearly by OVM name, case-insensitively, and returns the first
        /// matching hash. A missing entry and an exception both end with an Info message and null.
        /// </summary>
        protected string getLoginCertificateHash(string ovm, AibLoggerNET48 logger)
        {
            // vrati hash pro certifikat pro pripojeni k provozovateli ISOSS z ovm aplikace s tímto konkrétní ovm Jméno Úřadu nebo null, pokud nenalezne
            try
            {
                // The cast requires the section object to be an XmlElement. Anything else throws
                // and is handled by the catch below.
                if (WebConfigurationManager.GetWebApplicationSection("aibSettings") != null)
                {
                    ProxyParamsNET48 aibSettings = new ProxyParamsNET48();
                    aibSettings.Init((System.Xml.XmlElement)WebConfigurationManager.GetWebApplicationSection("aibSettings"));

                    foreach (IsossLogin login in aibSettings.isossLogins)
                    {
                        if (String.Compare(login.OVM, ovm, true) == 0)
                        {
                            return login.CertificateHash;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                string msg2 = string.Format("Neočekávaná chyba při hledání hash certifikátu technického systému pro Isoss ve web.config: OVM[{0}], EXCEPTION: {1}", ovm, e.ToString());
                logger.Info(msg2);
            }

            string msg = string.Format("Hash certifikátu technického systému pro Isoss nebyl nalezen ve web.config: OVM[{0}]", ovm);
            logger.Info(msg);

            return null;
        }

        /// <summary>
        /// A null and an empty isossBaseUrl both fall through to the not-found message and return
        /// null. A successful lookup returns without logging.
        /// </summary>
        protected string getIsosspBaseUrl(AibLoggerNET48 logger)
        {
            try
            {

                if (WebConfigurationManager.GetWebApplicationSection("aibSettings") != null)
                {
                    ProxyParamsNET48 aibSettings = new ProxyParamsNET48();
                    aibSettings.Init((System.Xml.XmlElement)WebConfigurationManager.GetWebApplicationSection("aibSettings"));

                    if (aibSettings.isossBaseUrl != null &&
                        aibSettings.isossBaseUrl.Length > 0)
                    {
                        return aibSettings.isossBaseUrl;
                    }
                }
            }
            catch (Exception e)
            {
                string msg2 = string.Format("Neočekávaná chyba při hledání url Isoss ve web.config: EXCEPTION: {0}", e.ToString());
                logger.Info(msg2);
            }

            string msg = string.Format("Základní URL IsossP nebyla nalezen ve web.config.");
            logger.Info(msg);

            return null;
        }

        /// <summary>
        /// Vyplni konfiguraci ze zadaneho xmlElement do ProxyParamsNET48.
        /// </summary>
        internal static void FillConfiguration(System.Xml.XmlElement xmlElement, ProxyParamsNET48 aibSettings)
        {
            // Creating a fresh list on every call drops any earlier logins, so the list holds only
            // entries from this element.
            aibSettings.isossLogins = new List<IsossLogin>();

            // Only direct children are examined and names are compared case-insensitively. A later
            // isossBaseUrl replaces an earlier one.
            foreach (System.Xml.XmlNode tenant in xmlElement.ChildNodes)
            {
                if (tenant != null && string.Compare(tenant.Name, "isossBaseUrl", true) == 0)
                {
                    aibSettings.isossBaseUrl = ((System.Xml.XmlElement)tenant).InnerText;
                }
                else if (tenant != null && string.Compare(tenant.Name, "isossLoginCert", true) == 0)
                {
                    string ovm = null;
                    string hash = null;

                    if (tenant.Attributes["ovm"] != null)
                    {
                        ovm = Convert.ToString(tenant.Attributes["ovm"].Value);
                    }
                    hash = ((System.Xml.XmlElement)tenant).InnerText;

                    // přidani ovm aplikace a certHash do seznamu
                    if (ovm != null && ovm.Length > 0 &&
                        hash != null && hash.Length > 0)
                    {
                        // An entry is added only when both the ovm attribute and the inner text
                        // are non-empty. For example, ovm Urad A with text 9F3C becomes OVM Urad A
                        // with hash 9F3C. Entries with the same ovm are all kept, and the lookup
                        // returns the first one.
                        IsossLogin login = new IsossLogin();
                        login.OVM = ovm;
                        login.CertificateHash = hash;

                        aibSettings.isossLogins.Add(login);
                    }
                }
            }
        }
    }
}
