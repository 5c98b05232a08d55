/*
 * Serves as the base for ADIS web service proxies. It reports the ADIS module and reads the ADIS
 * base URL from the aibSettings configuration. FillConfiguration copies an adisBaseUrl element
 * into a ProxyParamsNET48, while AdisBaseUrl reads the same key through the platform provider.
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

    [AibModule(AibModules.Adis, AibLicenseServices.Sb020600, 107, "ADIS - Registr plátců DPH")]
    public class BaseAdisWebService : BaseWebService
    {
        /// <summary>
        /// Shared by all instances and used only by AdisBaseUrl to record lookup failures.
        /// </summary>
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        public override AibModules Module
        {
            get
            {
                return AibModules.Adis;
            }
        }

        /// <summary>
        /// Returns the text of aibSettings/adis/adisBaseUrl when every step succeeds. If building
        /// the settings, initialising them or reading the element throws, the exception is logged,
        /// the not-found message follows, and null is returned, so callers must handle null.
        /// </summary>
        internal static string AdisBaseUrl
        {
            get
            {
                try
                {
                    ProxyParamsNET48 aibSettings = new ProxyParamsNET48();
                    aibSettings.Init(AibPlatformProvider.Current.GetSection());
                    return AibPlatformProvider.Current.GetXElement("aibSettings/adis/adisBaseUrl").Value;
                }
                catch (Exception e)
                {
                    LOG.Error(e, $"Neočekávaná chyba při hledání url ADIS ve web.config");
                }

                LOG.Error($"Základní URL ADIS nebyla nalezen ve web.config");
                return null;
            }
        }

        /// <summary>
        /// Vyplni konfiguraci ze zadaneho xmlElement do ProxyParamsNET48.
        /// </summary>
        internal static void FillConfiguration(System.Xml.XmlElement xmlElement, ProxyParamsNET48 aibSettings)
        {
            // Only direct children are scanned and names are matched case-insensitively. If
            // several adisBaseUrl elements appear, the last one overwrites the earlier ones.
            foreach (System.Xml.XmlNode tenant in xmlElement.ChildNodes)
            {
                if (tenant != null && string.Compare(tenant.Name, "adisBaseUrl", true) == 0)
                {
                    aibSettings.adisBaseUrl = ((System.Xml.XmlElement)tenant).InnerText;
                }
            }
        }
    }
}
