/*
 * Downloads the current signature file through GPronom, using the configured base URL and proxy
 * settings, and returns it serialized as an XML string. The usual sequence applies: configuration,
 * optional log folder, access check, user-process initialization before the client, and conversion
 * of any exception into GException.
 */
using System;
using System.Web;
using System.Web.Services;
using Telvovio.Aib.Server;
using Telvovio.General.ApplicationClient;
using Telvovio.General;
using Telvovio.Pdu.Client;
namespace Telvovio.Ids2.WsProxy.pronom
{
  [WebService(Name = "PronomService", Namespace = "http://pronom.nationalarchives.gov.uk/")]
  [System.Web.Services.Protocols.SoapRpcService(RoutingStyle = System.Web.Services.Protocols.SoapServiceRoutingStyle.RequestElement)]
  [System.ComponentModel.ToolboxItem(false)]
  public class service : BasePronomWebService
  {
    // služby zavolá knihovnu

    [WebMethod]
    public string getSignatureFileV1()
    {
      string result = null;

      SetPronomWebConfigValue();

      // uložení požadavků
      if (AibConfigNET48.SaveAllIncomingRequests)
        Logger.PrepareLogFolder("PRONOM service - getSignatureFile");

      try
      {
        if (IsAllowed())
        {
          // příchozí požadavek
          Logger.Info("Uživateli byl povolen přístup do AIB pro volání: " + "PRONOM service - getSignatureFile");
          UserProcess.Initialize();

          GPronom client = new GPronom(UserProcess);
          string pronomBaseUrl = getPronomBaseUrl(Logger);
          Logger.Info("Zavolána výkonná část aplikační logiky.");

          // Serialization happens inside the try, so a serialization failure is wrapped in the
          // same way as a download failure.
          result = GXmlWorker.SerializeToXml(client.GetPronomSignatureFile(pronomBaseUrl, AibConfig.SystemProxyType, AibConfig.SystemProxyUrl, AibConfig.SystemProxyUserName, AibConfig.SystemProxyPassword));
        }
        else
        {
          Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: " + "PRONOM service - getSignatureFile");
          CreateHttpExc(); // výjimka
        }
      }
      catch (Exception ex)
      {
        Logger.Error(ex);
        throw new GException(23800211, 23850204, ex);
      }
      Logger.Info("Odpověď odeslána na klienta.");
      // result stays null when access is denied and CreateHttpExc returns normally.
      return result;
    }
  }
}
