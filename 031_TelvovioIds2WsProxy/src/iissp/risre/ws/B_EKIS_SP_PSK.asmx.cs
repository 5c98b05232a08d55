/*
 * Receives an IISSP envelope over SOAP and, for an allowed caller, runs it through
 * GIisspBEkisSpPsk on AIB. The handler gets a WsConfiguration holding login and signing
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
public class B_EKIS_SP_PSK : BaseIisspWebService, ISI_B25_PSKData_OUTSyncBinding
{
    [WebMethod]
    public void SI_B25_PSKData_OUTSync(ref EnvelopeType envelope)
    {
        // Runs outside the try, so a failure here reaches the client without being wrapped.
        SetIisspWebConfigValue();

        if (AibConfigNET48.SaveAllIncomingRequests)
            Logger.PrepareLogFolder("B_EKIS_SP_PSK - SI_B25_PSKData_OUTSync");

        try
        {
            if (IsAllowed())
            {
                Logger.Info("Uživateli byl povolen přístup do AIB pro volání: IISSP - SI_B25_PSKData_OUTSync");

                WsConfiguration config = getConfiguration(Logger);
                // A null header, sender or item throws here and ends in the catch below.
                config.KryptOtiskCertifTechUziv = getLoginCertificateHash(envelope.EnvelopeHeader.Sender.Item.Value, Logger);
                config.AIB_SigningCertificateHash = getSignCertificateHash(envelope.EnvelopeHeader.Sender.Item.Value, Logger);

                UserProcess.Initialize();

                GIisspBEkisSpPsk i = new GIisspBEkisSpPsk(UserProcess);
                i.SetConfig(config);

                Logger.Info("Zavolána výkonná část aplikační logiky.");
                // The envelope is passed by ref, so what the handler leaves in it is sent back as
                // the reply.
                i.ExecuteOnAib(ref envelope);
            }
            else
            {
                Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: SI_B25_PSKData_OUTSync");

                CreateHttpExc();
            }
        }
        catch (System.Exception e)
        {
            Logger.Error(e);
            // Any exception in the try is logged and rethrown as GException, with the original
            // kept as the inner exception.
            throw new GException(23800147, 23850142, e);
        }

        Logger.Info("Odpověď odeslána na klienta.");
    }
}
