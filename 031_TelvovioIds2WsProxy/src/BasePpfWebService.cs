/*
 * Supports PPF web service proxies by assembling a GPpfWsConfig from configuration. Unlike the
 * sibling base classes, its getters read the shared static ProxyParamsNET48.ProxyParams instead of
 * re-reading web.config, so they return whatever that object holds at call time. FillConfiguration
 * fills ppfBaseUrl and ppfLoginCert from the configuration XML.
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

    [AibModule(AibModules.Ppf, AibLicenseServices.Sb020600, 119, "PPF")]
    public class BasePpfWebService : BaseWebService
    {
        /// <summary>
        /// Reports AibModules.Ppf, the module named in the AibModule attribute.
        /// </summary>
        public override AibModules Module
        {
            get
            {
                return AibModules.Ppf;
            }
        }

        protected void SetPpfWebConfigValue()
        {
            // Metoda vetsinou bude v odvozenych tridach, pokud prenos neni potreba tak zde muze byt telo prazdne
        }

        /// <summary>
        /// Looks up the certificate before the URL, so a configuration that has neither produces
        /// two not-found Info messages, and both fields end up null. The proxy password is passed
        /// as ProxyPasswordSecret with UseProxyPasswordSecret set.
        /// </summary>
        protected GPpfWsConfig getConfiguration(AibLoggerNET48 logger)
        {
            GPpfWsConfig ppfWsConfig = new GPpfWsConfig();

            ppfWsConfig.ClientCertificateHash = getLoginCertificateHash(logger);
            ppfWsConfig.ApiBaseUrl = getPpfBaseUrl(logger);
            ppfWsConfig.AIB_LogDirectory = logger.LogFolder;

            ppfWsConfig.ProxyUrl = AibConfig.SystemProxyUrl;
            ppfWsConfig.ProxyUserName = AibConfig.SystemProxyUserName;
            ppfWsConfig.UseProxyPasswordSecret = true;
            ppfWsConfig.ProxyPasswordSecret = AibConfig.SystemProxyPasswordSecret;
            ppfWsConfig.ProxyType = AibConfig.SystemProxyType;

            return ppfWsConfig;
        }

        /// <summary>
        /// The ppfLoginCert value is used as the client certificate hash. A null or empty value
        /// leads to the not-found message and null. An exception, such as ProxyParams itself being
        /// null, is logged and ends the same way.
        /// </summary>
        protected string getLoginCertificateHash(AibLoggerNET48 logger)
        {
            // vrati hash pro certifikat pro pripojeni k ppf, jinak null
            try
            {
                if (ProxyParamsNET48.ProxyParams.ppfLoginCert != null &&
                    ProxyParamsNET48.ProxyParams.ppfLoginCert.Length > 0)
                {
                    return ProxyParamsNET48.ProxyParams.ppfLoginCert;
                }
            }
            catch (Exception e)
            {
                string msg2 = string.Format("Neočekávaná chyba při hledání hash certifikátu technického systému pro Ppf ve web.config: EXCEPTION: {0}", e.ToString());
                logger.Info(msg2);
            }

            string msg = string.Format("Hash certifikátu technického systému pro Ppf nebyl nalezen ve web.config.");
            logger.Info(msg);

            return null;
        }

        /// <summary>
        /// Follows the same pattern as the certificate lookup: a non-empty ppfBaseUrl is returned
        /// as it is, and otherwise the method logs Info messages and returns null.
        /// </summary>
        protected string getPpfBaseUrl(AibLoggerNET48 logger)
        {
            try
            {
                if (ProxyParamsNET48.ProxyParams.ppfBaseUrl != null &&
                    ProxyParamsNET48.ProxyParams.ppfBaseUrl.Length > 0)
                {
                    return ProxyParamsNET48.ProxyParams.ppfBaseUrl;
                }
            }
            catch (Exception e)
            {
                string msg2 = string.Format("Neočekávaná chyba při hledání url Ppf ve web.config: EXCEPTION: {0}", e.ToString());
                logger.Info(msg2);
            }

            string msg = string.Format("Základní URL Ppf nebyla nalezen ve web.config.");
            logger.Info(msg);

            return null;
        }

        /// <summary>
        /// Vyplni konfiguraci ze zadaneho xmlElement do ProxyParamsNET48.
        /// </summary>
        internal static void FillConfiguration(System.Xml.XmlElement xmlElement, ProxyParamsNET48 aibSettings)
        {
            // Only direct children are examined, with case-insensitive names. Both values are
            // single strings, so a later duplicate element overwrites an earlier one, and an
            // element absent from the XML leaves the existing field unchanged.
            foreach (System.Xml.XmlNode tenant in xmlElement.ChildNodes)
            {
                if (tenant != null && string.Compare(tenant.Name, "ppfBaseUrl", true) == 0)
                {
                    aibSettings.ppfBaseUrl = ((System.Xml.XmlElement)tenant).InnerText;
                }
                else if (tenant != null && string.Compare(tenant.Name, "ppfLoginCert", true) == 0)
                {
                    aibSettings.ppfLoginCert = ((System.Xml.XmlElement)tenant).InnerText;
                }
            }
        }
    }
}
