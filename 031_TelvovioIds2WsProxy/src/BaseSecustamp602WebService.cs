/*
 * Base for the Secustamp602 web services: reads the Secustamp602 base URL, login certificate hash,
 * user name and password from the aibSettings section of web.config. Unlike the IISSP settings
 * these are single values, not keyed by IC. Each getter reads the section again into a new
 * ProxyParamsNET48 on every call and returns null, after an Info log entry, when the section or
 * value is missing or parsing throws. FillConfiguration is the static parser that copies the
 * matching child elements into a ProxyParamsNET48.
 */
using System;
using System.Xml;
using System.Web.Configuration;
using Telvovio.Aib.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.WebService;

namespace Telvovio.Ids2.WsProxy
{
    [AibModule(AibModules.IdkNiaCtrlIn, 1051, 120, "Secustamp602")]
    public class BaseSecustamp602WebService : BaseWebService
    {
        /// <summary>
        /// BaseWebService.IsAllowed checks access against this module value.
        /// </summary>
        public override AibModules Module { get { return AibModules.IdkNiaCtrlIn; } }

        protected void SetSecustamp602WebConfigValue()
        {
        }

        /// <summary>
        /// Takes no IC; the single login certificate hash configured for Secustamp602 is returned.
        /// </summary>
        protected string getLoginCertificateHash(AibLoggerNET48 logger)
        {
            string msg = null;
            try
            {
                if (WebConfigurationManager.GetWebApplicationSection("aibSettings") != null)
                {
                    ProxyParamsNET48 aibSettings = new ProxyParamsNET48();
                    aibSettings.Init((XmlElement)WebConfigurationManager.GetWebApplicationSection("aibSettings"));
                    // An empty element counts as missing, so an empty value gives null here too.
                    if ((aibSettings.secustamp602LoginCert != null) && (aibSettings.secustamp602LoginCert.Length > 0))
                    {
                        return aibSettings.secustamp602LoginCert;
                    }
                }
            }
            catch (System.Exception e)
            {
                msg = string.Format("Neočekávaná chyba při hledání hash certifikátu pro Securestamp602 ve web.config: EXCEPTION: {0}", e.ToString());
                logger.Info(msg);
            }
            // Also logged after an exception, so a failure produces two Info lines.
            msg = string.Format("Hash certifikátu pro přihlášení k Securestamp602 nebyl nalezen ve web.config.");
            logger.Info(msg);
            return null;
        }

        /// <summary>
        /// Same pattern as getLoginCertificateHash for the base URL.
        /// </summary>
        protected string getSecustamp602BaseUrl(AibLoggerNET48 logger)
        {
            string msg = null;
            try
            {
                if (WebConfigurationManager.GetWebApplicationSection("aibSettings") != null)
                {
                    ProxyParamsNET48 aibSettings = new ProxyParamsNET48();
                    aibSettings.Init((XmlElement)WebConfigurationManager.GetWebApplicationSection("aibSettings"));
                    if ((aibSettings.secustamp602BaseUrl != null) && (aibSettings.secustamp602BaseUrl.Length > 0))
                    {
                        return aibSettings.secustamp602BaseUrl;
                    }
                }
            }
            catch (System.Exception e)
            {
                msg = string.Format("Neočekávaná chyba při hledání url Secustamp602 ve web.config: EXCEPTION: {0}", e.ToString());
                logger.Info(msg);
            }
            msg = string.Format("Základní URL Secustamp602 nebyla nalezen ve web.config.");
            logger.Info(msg);
            return null;
        }

        /// <summary>
        /// Same pattern for the user name.
        /// </summary>
        protected string getSecustamp602UserName(AibLoggerNET48 logger)
        {
            string msg = null;
            try
            {
                if (WebConfigurationManager.GetWebApplicationSection("aibSettings") != null)
                {
                    ProxyParamsNET48 aibSettings = new ProxyParamsNET48();
                    aibSettings.Init((XmlElement)WebConfigurationManager.GetWebApplicationSection("aibSettings"));
                    if ((aibSettings.secustamp602UserName != null) && (aibSettings.secustamp602UserName.Length > 0))
                    {
                        return aibSettings.secustamp602UserName;
                    }
                }
            }
            catch (System.Exception e)
            {
                msg = string.Format("Neočekávaná chyba při hledání username Secustamp602 ve web.config: EXCEPTION: {0}", e.ToString());
                logger.Info(msg);
            }
            msg = string.Format("Username Secustamp602 nebyl nalezen ve web.config.");
            logger.Info(msg);
            return null;
        }

        /// <summary>
        /// Same pattern for the password, which is returned as plain text from web.config.
        /// </summary>
        protected string getSecustamp602Password(AibLoggerNET48 logger)
        {
            string msg = null;
            try
            {
                if (WebConfigurationManager.GetWebApplicationSection("aibSettings") != null)
                {
                    ProxyParamsNET48 aibSettings = new ProxyParamsNET48();
                    aibSettings.Init((XmlElement)WebConfigurationManager.GetWebApplicationSection("aibSettings"));
                    if ((aibSettings.secustamp602Password != null) && (aibSettings.secustamp602Password.Length > 0))
                    {
                        return aibSettings.secustamp602Password;
                    }
                }
            }
            catch (System.Exception e)
            {
                msg = string.Format("Neočekávaná chyba při hledání password Secustamp602 ve web.config: EXCEPTION: {0}", e.ToString());
                logger.Info(msg);
            }
            msg = string.Format("Password Secustamp602 nebyl nalezen ve web.config.");
            logger.Info(msg);
            return null;
        }

        #region FillConfiguration - webModule ve web.config + parametry aktualni hodnoty (pouzivane v ProxyParams)

        /// <summary>
        /// Vyplneni hodnot z web.config do atributu ProxyParamsNET48
        /// </summary>
        internal static void FillConfiguration(XmlElement xmlElement, ProxyParamsNET48 aibSettings)
        {
            // Element names are matched case-insensitively; when an element repeats, the last
            // occurrence overwrites earlier ones. Fields with no matching element keep whatever
            // value aibSettings already had.
            foreach (XmlNode child in xmlElement.ChildNodes)
            {
                if ((child != null) && string.Compare(child.Name, "secustamp602BaseUrl", true) == 0)
                {
                    // The text is stored even when empty; the getters then treat the empty string
                    // as missing.
                    aibSettings.secustamp602BaseUrl = ((XmlElement)child).InnerText;
                }
                if ((child != null) && string.Compare(child.Name, "secustamp602LoginCert", true) == 0)
                {
                    aibSettings.secustamp602LoginCert = ((XmlElement)child).InnerText;
                }
                if ((child != null) && string.Compare(child.Name, "secustamp602UserName", true) == 0)
                {
                    aibSettings.secustamp602UserName = ((XmlElement)child).InnerText;
                }
                if ((child != null) && string.Compare(child.Name, "secustamp602Password", true) == 0)
                {
                    aibSettings.secustamp602Password = ((XmlElement)child).InnerText;
                }
            }
        }

        #endregion
    }
}
