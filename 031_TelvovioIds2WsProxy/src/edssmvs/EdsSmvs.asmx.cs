/*
 * Relays one named method call with its text input for a given IČO to GCEdsSmvs. First it loads
 * the EDS/SMVS configuration and attaches the certificate hash found for that IČO. Failures are
 * logged and rethrown as GException carrying the method name.
 */
using Telvovio.Aib.Server;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Client;
using Telvovio.Iissp.Interface;
using System;
using System.Web;
using System.Web.Services;

namespace Telvovio.Ids2.WsProxy.edssmvs
{
  [WebService(Namespace = "http://www.telvovio.cz")]
  [System.ComponentModel.ToolboxItem(false)]
  public class EdsSmvs : BaseEdsSmvsWebService
  {
    [WebMethod]
    public string Call(string ico, string metoda, string input)
    {
      // ScriptTimeout is measured in seconds, so a request may run for up to 30 minutes.
      HttpContext.Current.Server.ScriptTimeout = 1800;

      SetEdsSmvsWebConfigValue();

      // uložení požadavků
      if (AibConfigNET48.SaveAllIncomingRequests)
        Logger.PrepareLogFolder("EdsSmvs - " + metoda);

      try
      {
        if (IsAllowed())
        {
          // příchozí požadavek
          Logger.Info("Uživateli byl povolen přístup do AIB pro volání: " + "EdsSmvs - " + metoda);

          GEdsWsConfiguration eser = getConfiguration(Logger);

          // hash certifikátu protistrany (plátce)
          eser.ClientCertificateHash = getLoginCertificateHash(ico, Logger);

          // UserProcess must be initialized before GCEdsSmvs is built from it.
          UserProcess.Initialize();
          GCEdsSmvs client = new GCEdsSmvs(UserProcess);
          Logger.Info("Zavolána výkonná část aplikační logiky.");
          return client.ZavolejWsAib(metoda, ico, input, eser);
        }
        else
        {
          Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: " + "EdsSmvs - " + metoda);
          CreateHttpExc(); // výjimka
        }
      }
      catch (Exception ex)
      {
        Logger.Error(ex);
        // konkrétní chyba - převod na SOAP exception
        throw new GException(23800156, 23850151, ex, metoda);
      }
      Logger.Info("Odpověď odeslána na klienta.");
 
      // This line is reached only when access is denied and CreateHttpExc returns normally.
      return null;
   }
  }
}
