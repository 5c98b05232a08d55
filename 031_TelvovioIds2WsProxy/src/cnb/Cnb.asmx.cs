/*
 * Forwards a raw XML payload to a caller-given URL through GAbok, after looking up the
 * caller-named certificate by thumbprint in the local certificate store. Access is checked with
 * IsAllowed. Every failure inside the method, including the empty-hash check, is logged and
 * rethrown as one GException.
 */
using Telvovio.Aib.Server;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Int.Client;
using Telvovio.Security.Service;
using System;
using System.Net;
using System.Web;
using System.Web.Services;
using System.Xml;
using static Telvovio.General.GCertStoreCertificateFinderExceptionExtensions;
using static Telvovio.General.GCertStoreExtensions;
using static Telvovio.General.GLogManager;

namespace Telvovio.Ids2.WsProxy.cnb
{
  [WebService(Namespace = "http://www.telvovio.cz/", Name = "CNB")]
  [System.Web.Services.Protocols.SoapDocumentService(
      Use = System.Web.Services.Description.SoapBindingUse.Literal,
      ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
  public class Cnb : BaseCnbWebService
  {
    [WebMethod]
    public XmlElement invokeAbokWebService(string url, string certHash, XmlElement xml)
    {
      XmlElement result = null;

      // uložení požadavků
      Logger.PrepareLogFolder("Cnb - invokeAbokWebService");

      try
      {
        if (IsAllowed())
        {
          // příchozí požadavek
          Logger.Info("Uživateli byl povolen přístup do AIB pro volání: " + "CNB - invokeAbokWebService");
          UserProcess.Initialize();

          GString hashToFindCert = new GString(certHash);
          // An empty or whitespace hash throws here. Because this is inside the try, the caller
          // receives the outer GException, with this one as its inner exception.
          if (string.IsNullOrWhiteSpace(certHash)) 
            throw new GException(23800146, 23850141);

          using (GCertStore store = new GCertStore())
          {
            using (GCertificate cert = store.GetCertByTPrintFrom(certHash))
            {
              // A missing certificate is only logged, and cert is still passed to the client call
              // as null.
              if (cert != null)
                Logger.Info($"Certifikát s hash \"{certHash}\" nalezen v úložišti");
              else
                Logger.Info($"Certifikát s hash \"{certHash}\" NEnalezen v úložišti");

              GAbok client = new GAbok(UserProcess);

              Logger.Info("Zavolána výkonná část aplikační logiky.");
              // This call must finish inside both using blocks, because store and cert are
              // disposed right after it. The TLS protocol set comes from configuration, cast to
              // SecurityProtocolType.
              result = client.InvokeAbokWebServiceAIB(
                  url,
                  certHash,
                  cert,
                  xml,
                  (SecurityProtocolType)(AibConfigNET48.ProtocolSslTls),
                  ProxyParamsNET48.GetGHttpProxyForOcsp());
            }  // using cert
          } // using store          
        }
        else
        {
          Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: " + "CNB - invokeAbokWebService");
          CreateHttpExc(); // výjimka
        }
      }
      catch (Exception ex)
      {
        Logger.Error(ex);
        // konkrétní chyba - převod na SOAP exception
        throw new GException(23800144, 23850140, ex);
      }

      Logger.Info("Odpověď odeslána na klienta.");

      return result;
    }
  }
}
