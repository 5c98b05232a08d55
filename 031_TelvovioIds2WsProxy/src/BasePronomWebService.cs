/*
 * Supports PRONOM web service proxies by reporting the Pronom module and resolving the PRONOM base
 * URL. getPronomBaseUrl re-reads the aibSettings section from web.config on each call and takes
 * pronomBaseUrl from a new ProxyParamsNET48. FillConfiguration copies a pronomBaseUrl element into
 * a ProxyParamsNET48.
 */
namespace Telvovio.Ids2.WsProxy
{
    using System;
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

    [AibModule(AibModules.Pronom, AibLicenseServices.Sb020600, 113, "Pronom - Registr souborových formátů")]
    public class BasePronomWebService : BaseWebService
    {
        /// <summary>
        /// Reports AibModules.Pronom, which matches the attribute on the class.
        /// </summary>
        public override AibModules Module
        {
            get
            {
                return AibModules.Pronom;
            }
        }

        protected void SetPronomWebConfigValue()
        {
            // Metoda vetsinou bude v odvozenych tridach, pokud prenos neni potreba tak zde muze byt telo prazdne
        }

        /// <summary>
        /// Returns the configured URL without logging. A missing section, an empty value, or an
        /// exception from reading or casting the section all end with an Info message and null.
        /// </summary>
        protected string getPronomBaseUrl(AibLoggerNET48 logger)
        {
            try
            {

                if (WebConfigurationManager.GetWebApplicationSection("aibSettings") != null)
                {
                    ProxyParamsNET48 aibSettings = new ProxyParamsNET48();
                    aibSettings.Init((System.Xml.XmlElement)WebConfigurationManager.GetWebApplicationSection("aibSettings"));

                    if (aibSettings.pronomBaseUrl != null &&
                        aibSettings.pronomBaseUrl.Length > 0)
                    {
                        return aibSettings.pronomBaseUrl;
                    }
                }
            }
            catch (Exception e)
            {
                string msg2 = string.Format("Neočekávaná chyba při hledání url PRONOM ve web.config: EXCEPTION: {0}", e.ToString());
                logger.Info(msg2);
            }

            string msg = string.Format("Základní URL PRONOM nebyla nalezen ve web.config.");
            logger.Info(msg);

            return null;
        }

        /// <summary>
        /// Vyplni konfiguraci ze zadaneho xmlElement do ProxyParamsNET48.
        /// </summary>
        internal static void FillConfiguration(System.Xml.XmlElement xmlElement, ProxyParamsNET48 aibSettings)
        {
            // Only direct children are checked, with case-insensitive names, and a later
            // pronomBaseUrl overwrites an earlier one. Without such an element, the field keeps
            // its previous value.
            foreach (System.Xml.XmlNode tenant in xmlElement.ChildNodes)
            {
                if (tenant != null && string.Compare(tenant.Name, "pronomBaseUrl", true) == 0)
                {
                    aibSettings.pronomBaseUrl = ((System.Xml.XmlElement)tenant).InnerText;
                }
            }
        }
    }
}
