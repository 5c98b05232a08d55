/*
 * Exposes five ISEP offence operations as SOAP web methods, all built the same way. Each one
 * optionally prepares a log folder named after the method and checks access with IsAllowed. It
 * then builds an ISEPConfiguration, adds the certificate hash found for the request's OVM and
 * ZkratkaOVM plus the request info, initializes UserProcess, and creates, configures and calls the
 * matching GIsep client. ISEP SOAP errors become server SOAP faults and other errors become a
 * GException. A denied caller gets a logged refusal, CreateHttpExc and a null result.
 */
using Telvovio.Aib.Server;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Isep.Client;
using Telvovio.Isep.Interface;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace Telvovio.Ids2.WsProxy
{
  [WebService(Namespace = "http://www.telvovio.cz")]
  [ToolboxItem(false)]
  public class MikesWS : BaseIsepWebService, IGIsepOpisPrestupkuBinding, IGIsepZapisPrestupkuBinding, IGIsepZmenaPrestupkuBinding, IGIsepZruseniPrestupkuBinding, IGIsepZmenaStavuBlokaceBinding
  {
    #region IGIsepOpisPrestupkuService Members

    /// <summary>
    /// The SOAP action is OpisPrestupku, and the bare literal binding maps the request element
    /// straight onto parametry.
    /// </summary>
    [WebMethod]
    [SoapDocumentMethod("OpisPrestupku", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public OpisPrestupkuVystupType IsepOpisPrestupku(OpisPrestupkuVstupType parametry)
    {
      SetIsepWebConfigValue();
      if (AibConfigNET48.SaveAllIncomingRequests)
      {
        // MethodBase.GetCurrentMethod().Name yields IsepOpisPrestupku here, so each operation gets
        // its own folder. This runs before the try, so a failure here is not wrapped in a
        // GException.
        Logger.PrepareLogFolder(MethodBase.GetCurrentMethod().Name);
      }

      try
      {
        // Exceptions thrown by IsAllowed itself are also caught below and wrapped as a GException.
        if (IsAllowed())
        {
          Logger.Info("Uživateli byl povolen přístup do AIB pro volání: IsepOpisPrestupku");
          // getCertificateHash returns null when no login matches OVM and ZkratkaOVM, and the
          // client is still configured and called with that null hash. A null PozadavekInfo or
          // parametry raises a NullReferenceException that ends in the generic catch.
          ISEPConfiguration ConfigurationEntry = getConfiguration(Logger);

          // Načtení configurace pro daný OVM a login
          ConfigurationEntry.WS_CertHash = getCertificateHash(parametry.PozadavekInfo.OVM, parametry.PozadavekInfo.ZkratkaOVM, Logger);
          // The request's own PozadavekInfo object is assigned, so the client gets the caller's
          // OVM details.
          ConfigurationEntry.ISEP_PozadavekInfo = parametry.PozadavekInfo;

          // Create the client
          UserProcess.Initialize();
          // UserProcess is initialized just before the client is constructed from it, and
          // SetConfig comes before the operation call so the configuration is in place when the
          // call runs.
          GIsepOpisPrestupku client = new GIsepOpisPrestupku(UserProcess);

          // Load configuration
          client.SetConfig(ConfigurationEntry);

          // Call the main application logic
          Logger.Info("Zavolána výkonná část aplikační logiky.");
          OpisPrestupkuVystupType result = client.IsepOpisPrestupku(parametry);
          Logger.Info("Odpověď odeslána na klienta.");
          return result;

        }
      }
      catch (GIsepSOAPException ex)
      {
        Logger.Info(Convert.ToString(ex));
        // Only the exception message reaches the caller as a server fault, while the full text
        // stays in the log. A fault thrown here is not caught again by the sibling catch below.
        throw new SoapException(ex.Message, SoapException.ServerFaultCode);
      }
      catch (Exception Ex)
      {
        Logger.Info(Convert.ToString(Ex));
        // This catch has to stay after the GIsepSOAPException one, because C# rejects a general
        // catch placed before a more specific one. The code pair differs in each of the five
        // methods.
        throw new GException(23800229, 23850221, Ex);
      }

      // Reached only when IsAllowed returns false, since every path inside the try either returns
      // or throws.
      Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: IsepOpisPrestupku");
      CreateHttpExc();
      // The null result applies only if CreateHttpExc returns normally.
      return null;
    }
    #endregion

    #region IGIsepZapisPrestupkuService Members

    /// <summary>
    /// Same sequence as IsepOpisPrestupku under the SOAP action ZapisPrestupku, with a
    /// ZapisPrestupku client, its own log texts and its own GException codes.
    /// </summary>
    [WebMethod]
    [SoapDocumentMethod("ZapisPrestupku", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public ZapisPrestupkuVystupType IsepZapisPrestupku(ZapisPrestupkuVstupType parametry)
    {
      SetIsepWebConfigValue();
      if (AibConfigNET48.SaveAllIncomingRequests)
      {
        // The folder is named IsepZapisPrestupku, after the running method.
        Logger.PrepareLogFolder(MethodBase.GetCurrentMethod().Name);
      }

      try
      {
        if (IsAllowed())
        {
          Logger.Info("Uživateli byl povolen přístup do AIB pro volání: IsepZapisPrestupku");
          // As above, a missing login for the request's OVM and ZkratkaOVM leaves WS_CertHash null
          // without stopping the call.
          ISEPConfiguration ConfigurationEntry = getConfiguration(Logger);

          // Načtení configurace pro daný OVM a login
          ConfigurationEntry.WS_CertHash = getCertificateHash(parametry.PozadavekInfo.OVM, parametry.PozadavekInfo.ZkratkaOVM, Logger);
          ConfigurationEntry.ISEP_PozadavekInfo = parametry.PozadavekInfo;

          // Create the client
          UserProcess.Initialize();
          // The client type decides which ISEP operation runs, and UserProcess is initialized
          // again on every call.
          GIsepZapisPrestupku client = new GIsepZapisPrestupku(UserProcess);

          // Load configuration
          client.SetConfig(ConfigurationEntry);

          // Call the main application logic
          Logger.Info("Zavolána výkonná část aplikační logiky.");
          ZapisPrestupkuVystupType result = client.IsepZapisPrestupku(parametry);
          Logger.Info("Odpověď odeslána na klienta.");
          return result;

        }
      }
      catch (GIsepSOAPException ex)
      {
        Logger.Info(Convert.ToString(ex));
        throw new SoapException(ex.Message, SoapException.ServerFaultCode);
      }
      catch (Exception Ex)
      {
        Logger.Info(Convert.ToString(Ex));
        // Any non-ISEP failure, including an access check or configuration read that throws, ends
        // here.
        throw new GException(23800230, 23850222, Ex);
      }

      Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: IsepZapisPrestupku");
      CreateHttpExc();
      return null;
    }
    #endregion

    #region IGIsepZmenaPrestupkuService Members

    /// <summary>
    /// ZmenaPrestupku follows the identical steps; only the client, the log texts and the
    /// GException codes differ.
    /// </summary>
    [WebMethod]
    [SoapDocumentMethod("ZmenaPrestupku", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public ZmenaPrestupkuVystupType IsepZmenaPrestupku(ZmenaPrestupkuVstupType parametry)
    {
      SetIsepWebConfigValue();
      if (AibConfigNET48.SaveAllIncomingRequests)
      {
        Logger.PrepareLogFolder(MethodBase.GetCurrentMethod().Name);
      }

      try
      {
        if (IsAllowed())
        {
          Logger.Info("Uživateli byl povolen přístup do AIB pro volání: IsepZmenaPrestupku");
          ISEPConfiguration ConfigurationEntry = getConfiguration(Logger);

          // Načtení configurace pro daný OVM a login
          ConfigurationEntry.WS_CertHash = getCertificateHash(parametry.PozadavekInfo.OVM, parametry.PozadavekInfo.ZkratkaOVM, Logger);
          ConfigurationEntry.ISEP_PozadavekInfo = parametry.PozadavekInfo;

          // Create the client
          UserProcess.Initialize();
          // The client is created only after access is granted and the configuration is complete.
          GIsepZmenaPrestupku client = new GIsepZmenaPrestupku(UserProcess);

          // Load configuration
          client.SetConfig(ConfigurationEntry);

          // Call the main application logic
          Logger.Info("Zavolána výkonná část aplikační logiky.");
          ZmenaPrestupkuVystupType result = client.IsepZmenaPrestupku(parametry);
          Logger.Info("Odpověď odeslána na klienta.");
          return result;

        }
      }
      catch (GIsepSOAPException ex)
      {
        Logger.Info(Convert.ToString(ex));
        // Server fault code with the ISEP message, as in the other operations.
        throw new SoapException(ex.Message, SoapException.ServerFaultCode);
      }
      catch (Exception Ex)
      {
        Logger.Info(Convert.ToString(Ex));
        throw new GException(23800232, 23850224, Ex);
      }

      // Logged only on refusal; granted calls return from inside the try.
      Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: IsepZmenaPrestupku");
      CreateHttpExc();
      return null;

    }
    #endregion

    #region IGIsepZruseniPrestupkuService Members

    /// <summary>
    /// ZruseniPrestupku repeats the pattern with a GIsepZruseniPrestupku client and its own error
    /// codes.
    /// </summary>
    [WebMethod]
    [SoapDocumentMethod("ZruseniPrestupku", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public ZruseniPrestupkuVystupType IsepZruseniPrestupku(ZruseniPrestupkuVstupType parametry)
    {
      SetIsepWebConfigValue();
      if (AibConfigNET48.SaveAllIncomingRequests)
      {
        Logger.PrepareLogFolder(MethodBase.GetCurrentMethod().Name);
      }

      try
      {
        if (IsAllowed())
        {
          Logger.Info("Uživateli byl povolen přístup do AIB pro volání: IsepZruseniPrestupku");
          ISEPConfiguration ConfigurationEntry = getConfiguration(Logger);

          // Načtení configurace pro daný OVM a login
          ConfigurationEntry.WS_CertHash = getCertificateHash(parametry.PozadavekInfo.OVM, parametry.PozadavekInfo.ZkratkaOVM, Logger);
          // Attaches the caller's request info after the certificate hash, as in every operation
          // here.
          ConfigurationEntry.ISEP_PozadavekInfo = parametry.PozadavekInfo;

          // Create the client
          UserProcess.Initialize();
          GIsepZruseniPrestupku client = new GIsepZruseniPrestupku(UserProcess);

          // Load configuration
          client.SetConfig(ConfigurationEntry);

          // Call the main application logic
          Logger.Info("Zavolána výkonná část aplikační logiky.");
          ZruseniPrestupkuVystupType result = client.IsepZruseniPrestupku(parametry);
          Logger.Info("Odpověď odeslána na klienta.");
          return result;

        }
      }
      catch (GIsepSOAPException ex)
      {
        Logger.Info(Convert.ToString(ex));
        throw new SoapException(ex.Message, SoapException.ServerFaultCode);
      }
      catch (Exception Ex)
      {
        Logger.Info(Convert.ToString(Ex));
        // Wraps the original exception with this method's own code pair.
        throw new GException(23800233, 23850225, Ex);
      }

      Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: IsepZruseniPrestupku");
      CreateHttpExc();
      return null;
    }
    #endregion

    #region IGIsepZmenaStavuBlokaceService Members

    /// <summary>
    /// ZmenaStavuBlokace is the last of the five operations and again differs only in client type,
    /// log texts and GException codes.
    /// </summary>
    [WebMethod]
    [SoapDocumentMethod("ZmenaStavuBlokace", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    public ZmenaStavuBlokaceVystupType IsepZmenaStavuBlokace(ZmenaStavuBlokaceVstupType parametry)
    {
      SetIsepWebConfigValue();
      if (AibConfigNET48.SaveAllIncomingRequests)
      {
        Logger.PrepareLogFolder(MethodBase.GetCurrentMethod().Name);
      }

      try
      {
        if (IsAllowed())
        {
          Logger.Info("Uživateli byl povolen přístup do AIB pro volání: IsepZmenaStavuBlokace");
          ISEPConfiguration ConfigurationEntry = getConfiguration(Logger);

          // Načtení configurace pro daný OVM a login
          ConfigurationEntry.WS_CertHash = getCertificateHash(parametry.PozadavekInfo.OVM, parametry.PozadavekInfo.ZkratkaOVM, Logger);
          ConfigurationEntry.ISEP_PozadavekInfo = parametry.PozadavekInfo;

          // Create the client
          UserProcess.Initialize();
          // Constructed from the UserProcess initialized on the previous line.
          GIsepZmenaStavuBlokace client = new GIsepZmenaStavuBlokace(UserProcess);

          // Load configuration
          client.SetConfig(ConfigurationEntry);

          // Call the main application logic
          Logger.Info("Zavolána výkonná část aplikační logiky.");
          ZmenaStavuBlokaceVystupType result = client.IsepZmenaStavuBlokace(parametry);
          Logger.Info("Odpověď odeslána na klienta.");
          return result;
        }
      }
      catch (GIsepSOAPException ex)
      {
        Logger.Info(Convert.ToString(ex));
        throw new SoapException(ex.Message, SoapException.ServerFaultCode);
      }
      catch (Exception Ex)
      {
        Logger.Info(Convert.ToString(Ex));
        throw new GException(23800234, 23850226, Ex);
      }

      Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: IsepZmenaStavuBlokace");
      CreateHttpExc();
      // As in the other methods, null is returned only when access is denied and CreateHttpExc
      // comes back without throwing.
      return null;
    }
    #endregion
  }
}
