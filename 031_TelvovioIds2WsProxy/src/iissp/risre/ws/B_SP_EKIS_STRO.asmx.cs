/*
 * Receives an IISSP envelope over SOAP and, for an allowed caller, runs it through
 * GIisspBSpEkisStro on AIB. The handler gets a WsConfiguration holding login and signing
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
public class B_SP_EKIS_STRO : BaseIisspWebService, ISI_B16_STRORqst_OUTSyncBinding
{
    [WebMethod]
    public void SI_B16_STRORqst_OUTSync(ref EnvelopeType envelope)
    {
        // Applied first and outside the try, so an exception here is not wrapped into GException.
        SetIisspWebConfigValue();

        if (AibConfigNET48.SaveAllIncomingRequests)
            Logger.PrepareLogFolder("B_SP_EKIS_STRO - SI_B16_STRORqst_OUTSync");

        try
        {
            if (IsAllowed())
            {
                Logger.Info("Uživateli byl povolen přístup do AIB pro volání: IISSP - SI_B16_STRORqst_OUTSync");

                WsConfiguration config = getConfiguration(Logger);
                config.KryptOtiskCertifTechUziv = getLoginCertificateHash(envelope.EnvelopeHeader.Sender.Item.Value, Logger);
                config.AIB_SigningCertificateHash = getSignCertificateHash(envelope.EnvelopeHeader.Sender.Item.Value, Logger);

                UserProcess.Initialize();

                GIisspBSpEkisStro i = new GIisspBSpEkisStro(UserProcess);
                i.SetConfig(config);

                Logger.Info("Zavolána výkonná část aplikační logiky.");
                // The envelope is passed by ref, so the reply the client receives is the envelope
                // as the handler leaves it.
                i.ExecuteOnAib(ref envelope);
            }
            else
            {
                Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: SI_B16_STRORqst_OUTSync");

                CreateHttpExc();
            }
        }
        catch (System.Exception e)
        {
            Logger.Error(e);
            throw new GException(23800150, 23850145, e);
        }

        // Reached only when no exception escapes the try.
        Logger.Info("Odpověď odeslána na klienta.");
    }
}
