/*
 * Receives an IISSP envelope over SOAP and, for an allowed caller, runs it through
 * GIisspBSpEkisCero on AIB. The handler gets a WsConfiguration holding login and signing
 * certificate hashes keyed by the envelope sender. UserProcess is initialized before the handler
 * is built from it.
 */
namespace Telvovio.Ids2.WsProxy.iissp.risre.ws;

using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Services;
using System.ComponentModel;

using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Iissp.Client;
using Telvovio.Iissp.Interface;
using Telvovio.Aib.Server;


[WebService(Namespace = "http://www.telvovio.cz")]
[ToolboxItem(false)]
public class B_SP_EKIS_CERO : BaseIisspWebService, ISI_B17_CERORqst_OUTSyncBinding
{
    [WebMethod]
    public void SI_B17_CERORqst_OUTSync(ref EnvelopeType envelope)
    {
        // Applied before logging and outside the try, so its failures are not wrapped into
        // GException.
        SetIisspWebConfigValue();

        if (AibConfigNET48.SaveAllIncomingRequests)
            Logger.PrepareLogFolder("B_SP_EKIS_CERO - SI_B17_CERORqst_OUTSync");

        try
        {
            if (IsAllowed())
            {
                Logger.Info("Uživateli byl povolen přístup do AIB pro volání: IISSP - SI_B17_CERORqst_OUTSync");

                WsConfiguration config = getConfiguration(Logger);
                config.KryptOtiskCertifTechUziv = getLoginCertificateHash(envelope.EnvelopeHeader.Sender.Item.Value, Logger);
                // Looked up from the same sender value as the login hash above.
                config.AIB_SigningCertificateHash = getSignCertificateHash(envelope.EnvelopeHeader.Sender.Item.Value, Logger);

                UserProcess.Initialize();

                GIisspBSpEkisCero i = new GIisspBSpEkisCero(UserProcess);
                i.SetConfig(config);

                Logger.Info("Zavolána výkonná část aplikační logiky.");
                i.ExecuteOnAib(ref envelope);
            }
            else
            {
                Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: SI_B17_CERORqst_OUTSync");

                CreateHttpExc();
            }
        }
        catch (System.Exception e)
        {
            Logger.Error(e);
            // Logs the failure, then rethrows it as GException with the original kept as the inner
            // exception.
            throw new GException(23800151, 23850146, e);
        }

        // Skipped whenever an exception leaves the try.
        Logger.Info("Odpověď odeslána na klienta.");
    }
}
