/*
 * Exposes two insolvency-register operations. One fetches public records for a filing id through
 * GInsolvencniRejstrik, and the other downloads a file by URL through GInsolvencniRizeni and
 * reports its extension. Both apply the ISIR configuration, optionally prepare a log folder, check
 * IsAllowed, initialize the user process before building the client, and turn any exception into
 * GException. getProxyUrlAndPort splits the configured proxy into host and port for the first
 * operation, while the second passes the raw proxy URL.
 */
using System;
using System.Web;
using System.Web.Services;
using Telvovio.Isir.Interface;
using Telvovio.Isir.Client;
using Telvovio.Esu.Client;
using Telvovio.Aib.Server;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using static Telvovio.General.IGActionExecutorExtensions;
#pragma warning disable IDE1006 // Naming Styles
namespace Telvovio.Ids2.WsProxy.isir
{
  [WebService(Namespace = "http://isirpublicws.cca.cz/", Name = "IsirWsPublicService")]
  [System.Web.Services.Protocols.SoapRpcService(RoutingStyle = System.Web.Services.Protocols.SoapServiceRoutingStyle.RequestElement)]
  [System.ComponentModel.ToolboxItem(false)]
  public class IsirWsPublicService : BaseIsirWebService, IGIsirWsPublicService
  {
    [WebMethod]
    public isirWsPublicData[] getIsirWsPublicPodnetId(long idPodnetu, out isirWsPublicStatus status)
    {
      // status starts as an empty object and is replaced by the client's out value on success.
      status = new isirWsPublicStatus();
      isirWsPublicData[] data = null;
      SetIisirWebConfigValue();

      // uložení požadavků
      if (AibConfigNET48.SaveAllIncomingRequests)
        Logger.PrepareLogFolder("IsirWsPublicService - getIsirWsPublicPodnetId");

      try
      {
        if (IsAllowed())
        {
          Logger.Info("Uživateli byl povolen přístup do AIB pro volání: " + "ISIR - getIsirWsPublicPodnetId");
          UserProcess.Initialize(); // musí tady být
          GInsolvencniRejstrik client = new GInsolvencniRejstrik(UserProcess);
          string isirBaseUrl = getIsirBaseUrl(Logger);
          string url = null;
          int port = -1;
          // When no proxy is configured, this yields a null url and port -1, which are passed to
          // the client unchanged.
          getProxyUrlAndPort(out url, out port);
          Logger.Info("Zavolána výkonná část aplikační logiky.");
          data = client.getIsirWsPublicPodnetIdOnAIB(isirBaseUrl, idPodnetu, out status, url, port, AibConfig.SystemProxyUserName, AibConfig.SystemProxyPassword);
        }
        else
        {
          Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: " + "IsirWsPublicService - getIsirWsPublicPodnetId");
          CreateHttpExc(); // výjimka
        }
      }
      catch (Exception ex)
      {
        Logger.Error(ex);
        // konkrétní chyba - převod na SOAP exception
        throw new GException(23800206, 23850201, ex);
      }

      return data;
    }


    /// <summary>
    /// Parses AibConfig.SystemProxyUrl as host:port, so host:8080 gives host and 8080. A value with
    /// a scheme prefix splits into three parts and throws, and so does a value with no colon. A
    /// non-numeric port throws the other GException. An empty setting leaves null and -1.
    /// </summary>
    private void getProxyUrlAndPort(out string proxyUrl, out int proxyPort)
    {
      proxyUrl = null;
      proxyPort = -1;

      if (!string.IsNullOrEmpty(AibConfig.SystemProxyUrl))
      {
        string[] content = AibConfig.SystemProxyUrl.Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries);

        if (content != null && content.Length == 2)
        {
          proxyUrl = content[0];
          if (!int.TryParse(content[1], out proxyPort))
            throw new GException(23800123, 23850123);
        }
        else
        {
          throw new GException(23800124, 23850124);
        }
      }
    }


    // stáhnutí souboru
    [WebMethod]
    public byte[] stahniSoubor(string url, out string koncovka)
    {
      // koncovka must be assigned before any return, so it starts as null and is overwritten by
      // the client's out value.
      koncovka = null;
      byte[] inArray = null;

      SetIisirWebConfigValue();

      // uložení požadavků
      if (AibConfigNET48.SaveAllIncomingRequests)
        Logger.PrepareLogFolder("IsirPub001 - stahniSoubor");

      try
      {
        if (IsAllowed())
        {
          // příchozí požadavek
          Logger.Info("Uživateli byl povolen přístup do AIB pro volání: " + "ISIR - stahniSoubor");
          UserProcess.Initialize();
          GInsolvencniRizeni client = new GInsolvencniRizeni(UserProcess);

          Logger.Info("Zavolána výkonná část aplikační logiky.");
          // Here the proxy URL is passed along unparsed, together with the proxy type, unlike in
          // getIsirWsPublicPodnetId.
          inArray = client.StahniSoubor(url, AibConfig.SystemProxyType, AibConfig.SystemProxyUserName, AibConfig.SystemProxyPassword, AibConfig.SystemProxyUrl, out koncovka);
        }
        else
        {
          Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: " + "IsirPub001 - stahniSoubor");
          CreateHttpExc(); // výjimka
        }
      }
      catch (Exception ex)
      {
        Logger.Error(ex);                             

        // konkrétní chyba - převod na SOAP exception
        throw new GException(23800138, 23850202, ex);
      }

      Logger.Info("Odpověď odeslána na klienta.");

      return inArray;
    }
  }
}
