/*
 * Serves the getStatusNespolehlivyPlatce RPC operation by passing the supplied DIČ values to
 * GEkosdic and retrying against successive ADIS addresses held in a shared RozhraniCRPDPHContext.
 * The first instance to be constructed also registers a server-certificate check under the name
 * AIB_ADIS. A static flag makes later instances skip that registration. Proxy settings are read
 * from AibConfig on every attempt.
 */
using System.Net;
using System.Net.Security;
using System.Web;
using System.Web.Services;
using System.Xml.XPath;
using Telvovio.Aib.Server;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Esu.Client;
using Telvovio.Esu.Interface;
using Telvovio.Esu.Interface.GrozhraniCRPDPHTypes;
using static Telvovio.General.IGActionExecutorExtensions;

#pragma warning disable IDE0060 // Odeberte nepoužitý parametr
namespace Telvovio.Ids2.WsProxy.adis
{
  [WebService(Name = "rozhraniCRPDPHSOAP", Namespace = "http://adis.mfcr.cz/rozhraniCRPDPH/")]
  [System.Web.Services.Protocols.SoapRpcService(RoutingStyle = System.Web.Services.Protocols.SoapServiceRoutingStyle.RequestElement)]
  [System.ComponentModel.ToolboxItem(false)]
  public class rozhraniCRPDPH : BaseAdisWebService, IGrozhraniCRPDPH
  {
    /// <summary>
    /// Because this flag is static, the certificate check is registered once per application domain
    /// rather than once per request instance.
    /// </summary>
    private static bool Registered;

    /// <summary>
    /// This field hides the inherited logger inside this class, so base.Logger is written out
    /// explicitly where the inherited logger is wanted.
    /// </summary>
    private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();
    /// <summary>
    /// Ctx is static and shared by all requests, so the URL position that Ctx.Next() moves stays in
    /// place between calls.
    /// </summary>
    private static readonly RozhraniCRPDPHContext Ctx = new RozhraniCRPDPHContext(AdisBaseUrl);
    private static IGActionExecutor ActionExecutor => GComponentCatalog.Mediate<IGActionExecutor>(false);

    [WebMethod]
    [AibException(23800140, 23850133)]
    public StatusType getStatusNespolehlivyPlatce(string[] dic, out InformaceOPlatciType[] statusPlatceDPH)
    {

      if (!IsAllowed())
        CreateHttpExc();

      StatusType outStatus = null;
      statusPlatceDPH = null;
      InformaceOPlatciType[] outResult = null;

      UserProcess.Initialize();
      base.Logger.Info("Zavolána výkonná část aplikační logiky.");

      // The retry callback stops after the last URL and otherwise advances Ctx. For example, with
      // three URLs, failures at n=0 and n=1 switch to the next address, while at n=2 it logs the
      // error and returns false.
      var resultStatus = ActionExecutor.RepeatUntil<StatusType, GNonFatalException>(() =>
      {
        Logger.Info("ADIS Url => {Url}, systemProxyType={SystemProxyType}", Ctx.Url, AibConfig.SystemProxyType);

        // The lambda captures outResult, so it holds what the last attempt wrote. It is copied to
        // the out parameter only after RepeatUntil returns.
        return Client.GetNespolehlivyPlatce(new System.Collections.Generic.List<string>(dic),
          Ctx.Url,
          AibConfig.SystemProxyType,
          AibConfig.SystemProxyUrl,
          AibConfig.SystemProxyUserName,
          AibConfig.SystemProxyPassword,
          out outResult);
      },
      (ex, n) =>
      {
        if (n == Ctx.UrlCount() - 1)
        {
          Logger.Error(ex, "Maximum retry reached: {n}", n);
          return false;
        }

        Ctx.Next();
        return true;
      }
      );
      statusPlatceDPH = outResult;
      outStatus = resultStatus;
      Logger.Info("Odpověď [{StatusCode}] odeslána na klienta.", outStatus == null ? "null" : outStatus.statusCode.ToString());
      return outStatus;
    }

    #region Methods
    public rozhraniCRPDPH()
    {
      if (Registered) return;


      GHttpClientCertificateValidator.RegisterServerCertValidation("AIB_ADIS",
      (host, requestObject, certificate, chain, policyErrors) =>
      {
        if (requestObject is HttpWebRequest request && Ctx.IsADISUri(request.RequestUri))
        {
          Logger.Info("AIB_ADIS {RequestUri} subject: {Subject} => {policyErrors}", request.RequestUri, certificate.Subject, policyErrors);
        }
        else
        {
          Logger.Info("AIB_ADIS subject: {Subject} => {PolicyErrors}", certificate.Subject, policyErrors);
        }
        // The certificate is accepted only when the platform reported no policy errors. The two
        // branches above differ only in whether the request URI is logged.
        return policyErrors == SslPolicyErrors.None; // výsledek ověření certifikátu platformou
      });

      Registered = true;
    }

    /// <summary>
    /// Each access builds a new GEkosdic bound to the current UserProcess.
    /// </summary>
    private GEkosdic Client => new GEkosdic(UserProcess);

    #endregion
  }
}
