/*
 * Receives an IISSP envelope over SOAP and, for an allowed caller, runs it through
 * GIisspBSpEkisDstav on AIB. The handler gets a WsConfiguration holding login and signing
 * certificate hashes keyed by the envelope sender. After that configuration is filled in,
 * UserProcess is initialized and the handler is built on it.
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
public class B_SP_EKIS_DSTAV : BaseIisspWebService, ISI_B12_DSTAVRqst_OUTSyncBinding
{
    [WebMethod]
    public void SI_B12_DSTAVRqst_OUTSync(ref EnvelopeType envelope)
    {
        SetIisspWebConfigValue();

        // Prepared only when SaveAllIncomingRequests is set. This happens before the access check,
        // so denied calls get a folder too.
        if (AibConfigNET48.SaveAllIncomingRequests)
            Logger.PrepareLogFolder("B_SP_EKIS_DSTAV - SI_B12_DSTAVRqst_OUTSync");

        try
        {
            if (IsAllowed())
            {
                Logger.Info("Uživateli byl povolen přístup do AIB pro volání: IISSP - SI_B12_DSTAVRqst_OUTSync");

                WsConfiguration config = getConfiguration(Logger);
                config.KryptOtiskCertifTechUziv = getLoginCertificateHash(envelope.EnvelopeHeader.Sender.Item.Value, Logger);
                config.AIB_SigningCertificateHash = getSignCertificateHash(envelope.EnvelopeHeader.Sender.Item.Value, Logger);

                // Runs before the handler is constructed from UserProcess and configured.
                UserProcess.Initialize();

                GIisspBSpEkisDstav i = new GIisspBSpEkisDstav(UserProcess);
                i.SetConfig(config);

                Logger.Info("Zavolána výkonná část aplikační logiky.");
                i.ExecuteOnAib(ref envelope);
            }
            else
            {
                Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: SI_B12_DSTAVRqst_OUTSync");

                // If CreateHttpExc throws, the catch below wraps it like any other failure.
                CreateHttpExc();
            }
        }
        catch (System.Exception e)
        {
            Logger.Error(e);
            throw new GException(23800152, 23850147, e);
        }

        Logger.Info("Odpověď odeslána na klienta.");
    }
}
