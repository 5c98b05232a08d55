/*
 * Supplies ISEP web services with settings from the aibSettings section of the web application
 * configuration. FillConfiguration turns that section's child elements into a base URL, a
 * certificate-check flag and a list of per-office logins. The three protected getters each fetch
 * and parse the section again on every call, and fall back to null or false when it is missing or
 * fails. getConfiguration joins two of them with logger and system proxy values into a fresh
 * ISEPConfiguration, which derived services complete per request with a certificate hash and
 * request info.
 */
using Telvovio.Aib.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Isep.Interface;
using System;
using System.Collections.Generic;
using System.Web.Configuration;
using System.Xml;

namespace Telvovio.Ids2.WsProxy
{
  [AibModule(AibModules.Isep, 1051, 112, "ISEP - Centrální evidence přestupků")]
  public class BaseIsepWebService : BaseWebService
  {
    /// <summary>
    /// Reports the ISEP module, the same value named in the AibModule attribute on the class.
    /// </summary>
    public override AibModules Module => AibModules.Isep;

    protected void SetIsepWebConfigValue()
    {

    }

    /// <summary>
    /// Current client from AIB
    /// </summary>
    /// <returns>Returns current client based on configuration in configuration file</returns>
    protected ISEPConfiguration getConfiguration(AibLoggerNET48 logger)
    {
      // A new object is built on each call, so fields a caller sets afterwards stay with that
      // request. Files are logged to the logger's folder with Ginis logging off, and proxy
      // settings come from system configuration. WS_UrlBase is null when no base URL is
      // configured.
      ISEPConfiguration AIBConfigurationEntry = new ISEPConfiguration
      {
        WS_UrlBase = getIsepBaseUrl(logger),
        WS_IgnoreBadCAuthorities = getIsepIgnoreBadCAuthorities(logger),
        LOG_Directory = logger.LogFolder,
        LOG_Filesystem = true,
        LOG_Ginis = false,
        HTTP_ProxyAuthType = AibConfig.SystemProxyType,
        HTTP_ProxyLogin = AibConfig.SystemProxyUserName,
        HTTP_ProxyPassword = AibConfig.SystemProxyPassword,
        HTTP_ProxyUrl = AibConfig.SystemProxyUrl
      };
      return AIBConfigurationEntry;
    }

    /// <summary>
    /// Replaces isepLogins with an empty list, then scans only direct children and matches element
    /// names case-insensitively. Comment and text nodes have names such as #comment, so the casts
    /// below only meet elements. Unknown elements are ignored.
    /// </summary>
    internal static void FillConfiguration(XmlElement xmlElement, ProxyParamsNET48 aibSettings)
    {
      aibSettings.isepLogins = new List<IsepLogin>();
      foreach (XmlNode n in xmlElement.ChildNodes)
      {
        if (n != null && string.Compare(n.Name, "isepBaseUrl", true) == 0)
        {
          // A repeated isepBaseUrl element overwrites the earlier value, so the last one wins.
          aibSettings.isepBaseUrl = ((XmlElement)n).InnerText;
        }
        else
        {
          if (n != null && string.Compare(n.Name, "isepIgnoreBadCAuthorities", true) == 0)
          {
            aibSettings.isepIgnoreBadCAuthorities = false;
            // Text that is not a boolean, such as "yes", leaves the flag false; "True" and "false"
            // parse regardless of case.
            bool.TryParse(((XmlElement)n).InnerText, out aibSettings.isepIgnoreBadCAuthorities);
          }
          else if (n != null && string.Compare(n.Name, "isepLogin", true) == 0)
          {
            string isepOvm = null;
            string isepZkratkaOVM = null;
            string certificateHash = null;

            if (n.Attributes["ovm"] != null)
            {
              isepOvm = Convert.ToString(n.Attributes["ovm"].Value);
            }
            if (n.Attributes["zkratkaOvm"] != null)
            {
              isepZkratkaOVM = Convert.ToString(n.Attributes["zkratkaOvm"].Value);
            }
            certificateHash = ((XmlElement)n).InnerText;

            // A login is kept only when both attributes and the element text are non-empty. For
            // example, <isepLogin ovm="A" zkratkaOvm="B">H</isepLogin> adds Ovm A, ZkratkaOvm B
            // and CertificateHash H, while one without zkratkaOvm is dropped silently. Duplicates
            // are all added.
            if (!string.IsNullOrEmpty(isepOvm) && !string.IsNullOrEmpty(isepZkratkaOVM) && !string.IsNullOrEmpty(certificateHash))
            {
              IsepLogin isepLogin = new IsepLogin();
              isepLogin.Ovm = isepOvm;
              isepLogin.ZkratkaOvm = isepZkratkaOVM;
              isepLogin.CertificateHash = certificateHash;
              aibSettings.isepLogins.Add(isepLogin);
            }
          }
        }
      }
    }

    /// <summary>
    /// Najde hash certifikátu z web.config pro daný OVM 
    /// </summary>
    /// <param name="ovm">OVM</param>
    /// <param name="zkratkaOvm">Zkratka OVM</param>
    /// <param name="logger">logger</param>
    /// <returns>Hash certifikátu nebo null pokud není configurace pro daný OVM</returns>
    protected string getCertificateHash(string ovm, string zkratkaOvm, AibLoggerNET48 logger)
    {
      // Re-reads the section on each call. The first login whose Ovm and ZkratkaOvm both match
      // case-insensitively wins, so a later duplicate is never returned. After a caught exception
      // the not-found message is also logged and the result is null.
      try
      {
        if (WebConfigurationManager.GetWebApplicationSection("aibSettings") != null)
        {
          ProxyParamsNET48 aibSettings = new ProxyParamsNET48();
          aibSettings.Init((XmlElement)WebConfigurationManager.GetWebApplicationSection("aibSettings"));

          foreach (IsepLogin config in aibSettings.isepLogins)
          {
            if (string.Compare(config.Ovm, ovm, true) == 0 && string.Compare(config.ZkratkaOvm, zkratkaOvm, true) == 0)
            {
              return config.CertificateHash;
            }
          }
        }
      }
      catch (Exception ex)
      {
        string errorMsg = string.Format("Neočekávaná chyba při hledání hash certifikátu pro Isep ve web.config: OVM[{0}], EXCEPTION: {1}", ovm == null ? "null" : ovm, ex.ToString());
        logger.Info(errorMsg);
      }

      string notFoundMsg = string.Format("Hash certifikátu pro Isep nebyl nalezen ve web.config: OVM[{0}]", ovm == null ? "null" : ovm);
      logger.Info(notFoundMsg);
      return null;
    }

    /// <summary>
    /// Najde základní url web services registrů z web.config 
    /// </summary>
    /// <param name="logger">logger</param>
    /// <returns>Url nebo null pokud není</returns>
    protected string getIsepBaseUrl(AibLoggerNET48 logger)
    {
      try
      {
        if (WebConfigurationManager.GetWebApplicationSection("aibSettings") != null)
        {
          ProxyParamsNET48 aibSettings = new ProxyParamsNET48();
          aibSettings.Init((XmlElement)WebConfigurationManager.GetWebApplicationSection("aibSettings"));

          // An empty string counts as missing, so callers get either a non-empty URL or null.
          if (aibSettings.isepBaseUrl != null && aibSettings.isepBaseUrl.Length > 0)
          {
            return aibSettings.isepBaseUrl;
          }
        }
      }
      catch (Exception ex)
      {
        string errorMsg = string.Format("Neočekávaná chyba při hledání url registrů ve web.config: EXCEPTION: {0}", ex.ToString());
        logger.Info(errorMsg);
      }

      string notFoundMsg = string.Format("Základní URL registrů nebyla nalezen ve web.config.");
      logger.Info(notFoundMsg);
      return null;
    }

    /// <summary>
    /// Načte z web.config parametr IsepIgnoreBadCAuthorities
    /// </summary>
    /// <param name="logger">logger</param>
    /// <returns>Hodnota parametru nebo false pokud není</returns>
    protected bool getIsepIgnoreBadCAuthorities(AibLoggerNET48 logger)
    {
      try
      {
        if (WebConfigurationManager.GetWebApplicationSection("aibSettings") != null)
        {
          ProxyParamsNET48 aibSettings = new ProxyParamsNET48();
          aibSettings.Init((XmlElement)WebConfigurationManager.GetWebApplicationSection("aibSettings"));

          // Returns the parsed flag whenever the section exists. A missing section or an exception
          // gives false, and unlike the other getters nothing is logged when the section is
          // absent.
          return aibSettings.isepIgnoreBadCAuthorities;
        }
      }
      catch (Exception ex)
      {
        string errorMsg = string.Format("Neočekávaná chyba při hledání parametru IsepIgnoreBadCAuthorities ve web.config: EXCEPTION: {0}", ex.ToString());
        logger.Info(errorMsg);
      }

      return false;
    }
  }
}
