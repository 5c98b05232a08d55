/*
 * Receives an IISSP envelope over SOAP and, for an allowed caller, runs it through
 * GIisspBSpEkisRez on AIB. The handler gets a WsConfiguration holding login and signing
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
public class B_SP_EKIS_REZ : BaseIisspWebService, ISI_B15_REZData_OUTSyncBinding
{
    [WebMethod]
    public void SI_B15_REZData_OUTSync(ref EnvelopeType envelope)
    {
        SetIisspWebConfigValue();

        if (AibConfigNET48.SaveAllIncomingRequests)
            Logger.PrepareLogFolder("B_SP_EKIS_REZ - SI_B15_REZData_OUTSync");

        try
        {
            if (IsAllowed())
            {
                Logger.Info("Uživateli byl povolen přístup do AIB pro volání: IISSP - SI_B15_REZData_OUTSync");

                WsConfiguration config = getConfiguration(Logger);
                // A null header, sender or item throws here and ends in the catch.
                config.KryptOtiskCertifTechUziv = getLoginCertificateHash(envelope.EnvelopeHeader.Sender.Item.Value, Logger);
                config.AIB_SigningCertificateHash = getSignCertificateHash(envelope.EnvelopeHeader.Sender.Item.Value, Logger);

                UserProcess.Initialize();

                GIisspBSpEkisRez i = new GIisspBSpEkisRez(UserProcess);
                // Both hashes are already set on the config when it is handed over here.
                i.SetConfig(config);

                Logger.Info("Zavolána výkonná část aplikační logiky.");
                i.ExecuteOnAib(ref envelope);
            }
            else
            {
                Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: SI_B15_REZData_OUTSync");

                CreateHttpExc();
            }
        }
        catch (System.Exception e)
        {
            Logger.Error(e);
            // After logging, wraps any failure into GException, keeping the original as the inner
            // exception.
            throw new GException(23800139, 23850132, e);
        }

        Logger.Info("Odpověď odeslána na klienta.");
    }
}
