/*
 * Builds the connection settings for this module from the platform's XML configuration section.
 * Each getter fetches the section from AibPlatformProvider.Current, fills a fresh ProxyParamsNET48
 * through Init and returns one value from it. Errors are logged at Info level and turned into null
 * or a caller-supplied default; they are not thrown. getConfiguration calls the getters one after
 * another, so the section is read and parsed again for every value. FillConfiguration is the
 * static routine that copies recognised child elements of an XML element into a ProxyParamsNET48.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Security.Cryptography.X509Certificates;
using Telvovio.Aib.Server;
using Telvovio.Ehpn.Interface;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Ids2.WsProxy
{
  [AibModule(AibModules.EhpnB2B, 1051, 116, "eHPN B2B ČSSZ - konektor služební orgány")]
  public class BaseEhpnB2BWebService : BaseWebService
  {
    /// <summary>
    /// Returns the project name for reference by external methods.
    /// </summary>
    public override AibModules Module
    {
      // Returns the same module value that the class-level AibModule attribute declares.
      get
      {
        return AibModules.EhpnB2B;
      }
    }

    // Zatim neni potreba
    protected void SetEhpnB2BpWebConfigValue()
    {
    }

    /// <summary>
    /// Creates a new WsConfiguration on every call and fills each value independently, so one
    /// missing setting leaves only its own field null and does not stop the rest.
    /// </summary>
    protected WsConfiguration getConfiguration(AibLoggerNET48 logger)
    {
      WsConfiguration cfg = new WsConfiguration();

      cfg.WsUrl = getEhpnB2BBaseUrl(logger);
      cfg.WsVrepUrl = getCsszVrepBaseUrl(logger);
      cfg.KryptOtiskCertAdisSign = getCsszAdisSignCer(logger);
      cfg.KryptOtiskCertZpSign = getCsszZpSignCer(logger);
      cfg.KryptOtiskCertVrepSign = getCsszVrepSignCer(logger);
      cfg.KryptOtiskCertVrepEnc = getCsszVrepEncCert(logger);
      cfg.Url2CertVrepEncSubmit = getCsszVrepEncCertSubmit(logger);
      // The initial WsTimeout of the new configuration is passed as the default, so it survives
      // when the section is missing or reading it throws.
      cfg.WsTimeout = getTimeOut(logger, cfg.WsTimeout);
      // Enforces a floor of 60000 whatever the source was: a configured 30000 becomes 60000, while
      // 90000 is kept as is.
      if (cfg.WsTimeout < 60000) cfg.WsTimeout = 60000;
      // Log folder and proxy settings come from the logger and the static AibConfig rather than
      // from the module section.
      cfg.LOG_Directory = logger.LogFolder;
      cfg.ProxyUrl = AibConfig.SystemProxyUrl;
      cfg.ProxyUserName = AibConfig.SystemProxyUserName;
      cfg.ProxyPassword = AibConfig.SystemProxyPassword;
      cfg.ProxyType = AibConfig.SystemProxyType;

      return cfg;
    }

    /// <summary>
    /// Looks up the certificate hash for the given OVM among the login entries of the parsed
    /// section. Returns null if the section is missing, no entry matches or an exception occurs.
    /// When several entries share an OVM, the first one in list order wins.
    /// </summary>
    protected string getLoginCertificateHash(string ovm, AibLoggerNET48 logger)
    {
      try
      {
        XmlElement aibSec = AibPlatformProvider.Current.GetSection();
        if (aibSec != null)
        {
          ProxyParamsNET48 aibSettings = new ProxyParamsNET48();
          aibSettings.Init(aibSec);
          foreach (EhpnB2BLogin login in aibSettings.ehpnb2bLogins)
          {
            // Case-insensitive comparison, so an ovm of "abc" matches an entry stored as "ABC".
            if (string.Compare(login.OVM, ovm, true) == 0)
            {
              return login.CertificateHash;
            }
          }
        }
      }
      catch (Exception ex)
      {
        // After an exception the code falls through, so both this message and the not-found
        // message below are logged.
        string emsg = string.Format("Neočekávaná chyba při hledání hash certifikátu technického systému pro EhpnB2B ve web.config: OVM[{0}], EXCEPTION: {1}", ovm, ex.ToString());
        logger.Info(emsg);
      }

      string msg = string.Format("Hash certifikátu technického systému pro EhpnB2B nebyl nalezen ve web.config: OVM[{0}]", ovm);
      logger.Info(msg);
      return null;
    }

    /// <summary>
    /// Unlike the string getters, this one does not validate the value. If the section exists, it
    /// returns csszWsTimeOut as parsed, and the default is used only when the section is missing or
    /// an exception occurs.
    /// </summary>
    protected int getTimeOut(AibLoggerNET48 logger, int defaultTimeout)
    {
      try
      {
        XmlElement aibSec = AibPlatformProvider.Current.GetSection();
        if (aibSec != null)
        {
          ProxyParamsNET48 aibSettings = new ProxyParamsNET48();
          aibSettings.Init(aibSec);
          return aibSettings.csszWsTimeOut;
        }
      }
      catch (Exception ex)
      {
        string emsg = string.Format("Neočekávaná chyba při hledání timeout EhpnB2B ve web.config: EXCEPTION: {0}", ex.ToString());
        logger.Info(emsg);
      }

      return defaultTimeout;
    }

    /// <summary>
    /// Returns the module's base URL. A null or zero-length value counts as absent and yields null
    /// with an Info log entry.
    /// </summary>
    protected string getEhpnB2BBaseUrl(AibLoggerNET48 logger)
    {
      try
      {
        XmlElement aibSec = AibPlatformProvider.Current.GetSection();
        if (aibSec != null)
        {
          ProxyParamsNET48 aibSettings = new ProxyParamsNET48();
          aibSettings.Init(aibSec);
          if (aibSettings.ehpnb2bBaseUrl != null && aibSettings.ehpnb2bBaseUrl.Length > 0)
            return aibSettings.ehpnb2bBaseUrl;
        }
      }
      catch (Exception ex)
      {
        string emsg = string.Format("Neočekávaná chyba při hledání url EhpnB2B ve web.config: EXCEPTION: {0}", ex.ToString());
        logger.Info(emsg);
      }

      string msg = string.Format("Základní URL EhpnB2B nebyla nalezen ve web.config.");
      logger.Info(msg);
      return null;
      
    }
    /// <summary>
    /// Same pattern as getEhpnB2BBaseUrl, but reads csszVrepUrl: an empty value or a failure gives
    /// null and a log entry.
    /// </summary>
    protected string getCsszVrepBaseUrl(AibLoggerNET48 logger)
    {
      try
      {
        XmlElement aibSec = AibPlatformProvider.Current.GetSection();
        if (aibSec != null)
        {
          ProxyParamsNET48 aibSettings = new ProxyParamsNET48();
          aibSettings.Init(aibSec);
          if (aibSettings.csszVrepUrl != null && aibSettings.csszVrepUrl.Length > 0)
            return aibSettings.csszVrepUrl;
        }
      }
      catch (Exception ex)
      {
        string emsg = string.Format("Neočekávaná chyba při hledání url VREP ve web.config: EXCEPTION: {0}", ex.ToString());
        logger.Info(emsg);
      }

      string msg = string.Format("Základní URL VREP nebyla nalezen ve web.config.");
      logger.Info(msg);
      return null;

    }

    /// <summary>
    /// Returns csszVrepSignCert. A null or empty value, a missing section or an exception all lead
    /// to null and a not-found log entry.
    /// </summary>
    protected string getCsszVrepSignCer(AibLoggerNET48 logger)
    {
      try
      {
        XmlElement aibSec = AibPlatformProvider.Current.GetSection();
        if (aibSec != null)
        {
          ProxyParamsNET48 aibSettings = new ProxyParamsNET48();
          aibSettings.Init(aibSec);
          if (aibSettings.csszVrepSignCert != null && aibSettings.csszVrepSignCert.Length > 0)
            return aibSettings.csszVrepSignCert;
        }
      }
      catch (Exception ex)
      {
        string emsg = string.Format("Neočekávaná chyba při hledání csszVrepSignCert ve web.config: EXCEPTION: {0}", ex.ToString());
        logger.Info(emsg);
      }

      string msg = string.Format("csszVrepSignCert nebyl nalezen ve web.config.");
      logger.Info(msg);
      return null;
    }
    /// <summary>
    /// Despite the method name, this reads the adisPortalSignCert setting; empty or missing gives
    /// null plus a log entry.
    /// </summary>
    protected string getCsszAdisSignCer(AibLoggerNET48 logger)
    {
      try
      {
        XmlElement aibSec = AibPlatformProvider.Current.GetSection();
        if (aibSec != null)
        {
          ProxyParamsNET48 aibSettings = new ProxyParamsNET48();
          aibSettings.Init(aibSec);
          if (aibSettings.adisPortalSignCert != null && aibSettings.adisPortalSignCert.Length > 0)
            return aibSettings.adisPortalSignCert;
        }
      }
      catch (Exception ex)
      {
        string emsg = string.Format("Neočekávaná chyba při hledání adisPortalSignCert ve web.config: EXCEPTION: {0}", ex.ToString());
        logger.Info(emsg);
      }

      string msg = string.Format("adisPortalSignCert nebyl nalezen ve web.config.");
      logger.Info(msg);
      return null;
    }
    /// <summary>
    /// Reads the zpPortalSignCert setting, not a field named after the method; empty or missing
    /// gives null plus a log entry.
    /// </summary>
    protected string getCsszZpSignCer(AibLoggerNET48 logger)
    {
      try
      {
        XmlElement aibSec = AibPlatformProvider.Current.GetSection();
        if (aibSec != null)
        {
          ProxyParamsNET48 aibSettings = new ProxyParamsNET48();
          aibSettings.Init(aibSec);
          if (aibSettings.zpPortalSignCert != null && aibSettings.zpPortalSignCert.Length > 0)
            return aibSettings.zpPortalSignCert;
        }
      }
      catch (Exception ex)
      {
        string emsg = string.Format("Neočekávaná chyba při hledání zpPortalSignCert ve web.config: EXCEPTION: {0}", ex.ToString());
        logger.Info(emsg);
      }

      string msg = string.Format("zpPortalSignCert nebyl nalezen ve web.config.");
      logger.Info(msg);
      return null;
    }

    /// <summary>
    /// Unlike the getters above, an absent or empty csszVrepEncCert returns null silently; only an
    /// exception is logged.
    /// </summary>
    protected string getCsszVrepEncCert(AibLoggerNET48 logger)
    {
      try
      {
        XmlElement aibSec = AibPlatformProvider.Current.GetSection();
        if (aibSec != null)
        {
          ProxyParamsNET48 aibSettings = new ProxyParamsNET48();
          aibSettings.Init(aibSec);
          if (aibSettings.csszVrepEncCert != null && aibSettings.csszVrepEncCert.Length > 0)
            return aibSettings.csszVrepEncCert;
        }
      }
      catch (Exception ex)
      {
        string emsg = string.Format("Neočekávaná chyba při hledání csszVrepEncCert ve web.config: EXCEPTION: {0}", ex.ToString());
        logger.Info(emsg);
      }
      return null;
    }
    /// <summary>
    /// Same silent-null behaviour as getCsszVrepEncCert: only an exception produces a log entry.
    /// </summary>
    protected string getCsszVrepEncCertSubmit(AibLoggerNET48 logger)
    {
      try
      {
        XmlElement aibSec = AibPlatformProvider.Current.GetSection();
        if (aibSec != null)
        {
          ProxyParamsNET48 aibSettings = new ProxyParamsNET48();
          aibSettings.Init(aibSec);
          if (aibSettings.csszVrepEncCertSubmit != null && aibSettings.csszVrepEncCertSubmit.Length > 0)
            return aibSettings.csszVrepEncCertSubmit;
        }
      }
      catch (Exception ex)
      {
        string emsg = string.Format("Neočekávaná chyba při hledání csszVrepEncCertSubmit ve web.config: EXCEPTION: {0}", ex.ToString());
        logger.Info(emsg);
      }
      return null;
    }

    /// <summary>
    /// Replaces the login list with a new empty one, then scans the direct children, matching
    /// element names case-insensitively. Unknown names are ignored. For scalar settings a later
    /// duplicate element overwrites an earlier one, while login entries accumulate.
    /// </summary>
    internal static void FillConfiguration(XmlElement xmlElement, ProxyParamsNET48 aibSettings)
    {
      aibSettings.ehpnb2bLogins = new List<EhpnB2BLogin>();

      // ChildNodes also yields comments and text nodes; their names such as "#comment" never
      // match, so the XmlElement casts below apply only to real elements.
      foreach (XmlNode child in xmlElement.ChildNodes)
      {
        if (child != null && string.Compare(child.Name, "adisPortalSignCert", true) == 0)
        {
          aibSettings.adisPortalSignCert = ((XmlElement)child).InnerText;
        }
        if (child != null && string.Compare(child.Name, "zpPortalSignCert", true) == 0)
        {
          aibSettings.zpPortalSignCert = ((XmlElement)child).InnerText;
        }
        if (child != null && string.Compare(child.Name, "ehpnb2bBaseUrl", true) == 0)
        {
          aibSettings.ehpnb2bBaseUrl = ((XmlElement)child).InnerText;
        }
        if (child != null && string.Compare(child.Name, "csszVrepUrl", true) == 0)
        {
          aibSettings.csszVrepUrl = ((XmlElement)child).InnerText;
        }
        if (child != null && string.Compare(child.Name, "csszVrepSignCert", true) == 0)
        {
          aibSettings.csszVrepSignCert = ((XmlElement)child).InnerText;
        }
        if (child != null && string.Compare(child.Name, "csszVrepEncCert", true) == 0)
        {
          aibSettings.csszVrepEncCert = ((XmlElement)child).InnerText;
        }
        if (child != null && string.Compare(child.Name, "csszVrepEncCertSubmit", true) == 0)
        {
          aibSettings.csszVrepEncCertSubmit = ((XmlElement)child).InnerText;
        }
        if (child != null && string.Compare(child.Name, "csszWsTimeout", true) == 0)
        {
          // Int32.Parse throws on text that is not a plain integer or is out of range, for example
          // "60s". The exception leaves this method at that point, so later children are not read.
          aibSettings.csszWsTimeOut = Int32.Parse(((XmlElement)child).InnerText);
        }
        if (child != null && string.Compare(child.Name, "ehpnb2bLoginCert", true) == 0)
        {
          string ovm = null;
          string hash = null;
          // The ovm attribute is optional; without it ovm stays null and the entry is skipped by
          // the check below.
          if (child.Attributes["ovm"] != null)
          {
            ovm = Convert.ToString(child.Attributes["ovm"].Value);
          }
          hash = ((XmlElement)child).InnerText;
          // Both OVM and hash must be non-empty, so an element with an ovm attribute but no text
          // adds nothing. Duplicate OVMs are all added, and getLoginCertificateHash returns the
          // first.
          if (ovm != null && ovm.Length > 0 && hash != null && hash.Length > 0)
          {
            var login = new EhpnB2BLogin();
            login.OVM = ovm;
            login.CertificateHash = hash;
            aibSettings.ehpnb2bLogins.Add(login);
          }
        }
      }
    }
  }
}
