/*
 * Supplies the ISIR module identity and the ISIR base URL for derived services. FillConfiguration
 * copies the URL from XML into settings, and getIsirBaseUrl reads it back from the web
 * application's aibSettings section.
 */
using System;
using Telvovio.General.ApplicationInterface;
using Telvovio.General;
using System.Web.Configuration;
using Telvovio.Aib.Server;
using System.Xml;

namespace Telvovio.Ids2.WsProxy
{
    [AibModule(AibModules.ISIR, 1051, 106, "ISIR - Insolvenční rejstřík")]
    public class BaseIsirWebService : BaseWebService
    {
        public override AibModules Module
        {
            get
            {
                return AibModules.ISIR;
            }
        }

        protected void SetIisirWebConfigValue()
        {

        }

        /// <summary>
        /// Builds and initialises a fresh ProxyParamsNET48 from aibSettings on each call. It
        /// returns null, after logging, when the section is missing, the value is empty, or parsing
        /// throws.
        /// </summary>
        protected String getIsirBaseUrl(AibLoggerNET48 logger){
            String temp;
            try {
                if (WebConfigurationManager.GetWebApplicationSection("aibSettings") != null) {
                    ProxyParamsNET48 settings = new ProxyParamsNET48();
                    settings.Init((System.Xml.XmlElement)WebConfigurationManager.GetWebApplicationSection("aibSettings"));

                    if (settings.isirBaseUrl != null && settings.isirBaseUrl.Length > 0) {
                        return settings.isirBaseUrl;
                    }
                }
            } catch (Exception ex) {
                temp = String.Format("Neočekávaná chyba při hledání url ISIR ve web.config: EXCEPTION: {0}", ex.ToString());
                logger.Info(temp);
            }

            temp = String.Format("Základní URL ISIR nebyla nalezen ve web.config.");
            logger.Info(temp);
            return null;
        }

        internal static void FillConfiguration(XmlElement xmlElement, ProxyParamsNET48 aibSettings){
            foreach (XmlNode childNode in xmlElement.ChildNodes){
                // Each child named isirBaseUrl (case-insensitive) overwrites the value before it,
                // so the last one wins.
                if (childNode != null && String.Compare(childNode.Name, "isirBaseUrl", true) == 0){
                    aibSettings.isirBaseUrl = ((XmlElement)childNode).InnerText;
                }
            }
        }
    }
}
