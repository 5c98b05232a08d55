/*
 * Serves one RPC-style SOAP method that downloads a file from a given URL through
 * GInsolvencniRizeni. It passes along the system proxy settings from AibConfig and returns the
 * file bytes with an extension in koncovka. It follows the same configure, log, access check, run,
 * and wrap-on-error order as the other proxy services.
 */
using System;
using System.Web;
using System.Web.Services;

using Telvovio.Aib.Server;
using Telvovio.General.ApplicationClient;
using Telvovio.Esu.Client;
using Telvovio.General;
using System.Web.Services.Protocols;

namespace Telvovio.Ids2.WsProxy.isir
{
    /// <summary>
    /// Summary description for IsirPub001
    /// </summary>
    [WebService(Namespace = "urn:IsirPub001/types")]

    [System.ComponentModel.ToolboxItem(false)]
    [SoapRpcService(RoutingStyle = SoapServiceRoutingStyle.RequestElement)]

    
    public class IsirPub001 : BaseIsirWebService
    {
        [WebMethod]
        public byte[] stahniSoubor(string url, out string koncovka)
         {
            // Both outputs start null, and that is what a refused caller gets if CreateHttpExc
            // returns.
            koncovka = null;
            byte[] baOut = null;
            // Prepare log-files
            SetIisirWebConfigValue();
            if (AibConfigNET48.SaveAllIncomingRequests)
            {
                Logger.PrepareLogFolder("IsirPub001 - stahniSoubor");
            }
            try
            {
                if (IsAllowed())
                {
                    Logger.Info($"Uživateli byl povolen přístup do AIB pro volání: ISIR - stahniSoubor");
                    UserProcess.Initialize();
                    GInsolvencniRizeni isir = new GInsolvencniRizeni(UserProcess);
					
                    Logger.Info("Zavolána výkonná část aplikační logiky.");

                    // The proxy type, user name, password and URL are passed separately, so
                    // GInsolvencniRizeni does its own proxy handling rather than getting a built
                    // GHTTPProxy.
                    baOut = isir.StahniSoubor(url, AibConfig.SystemProxyType, AibConfig.SystemProxyUserName, AibConfig.SystemProxyPassword, AibConfig.SystemProxyUrl, out koncovka);
                }
                else
                {
                    Logger.Info($"Uživateli byl zamítnut přístup do AIB pro volání: IsirPub001 - stahniSoubor");
                    CreateHttpExc();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                throw new GException(23800207, 23850202, ex);
            }

            Logger.Info("Odpověď odeslána na klienta.");
            return baOut;
         }
    }
}
