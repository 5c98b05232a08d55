/*
 * Receives an IISSP envelope over SOAP and, for an allowed caller, runs it through
 * GIisspBEkisSpSbuv on AIB. The WsConfiguration gets only the login certificate hash, looked up
 * from the envelope sender. UserProcess is then initialized, and the handler is built on it.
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
public class B_EKIS_SP_SBUV : BaseIisspWebService, ISI_B27_SBUVData_OUTSyncBinding
{
    [WebMethod]
    public void SI_B27_SBUVData_OUTSync(ref EnvelopeType envelope)
    {
        SetIisspWebConfigValue();

        if (AibConfigNET48.SaveAllIncomingRequests)
            Logger.PrepareLogFolder("B_EKIS_SP_SBUV - SI_B27_SBUVData_OUTSync");

        try
        {
            if (IsAllowed())
            {
                Logger.Info("Uživateli byl povolen přístup do AIB pro volání: IISSP - SI_B27_SBUVData_OUTSync");

                WsConfiguration config = getConfiguration(Logger);
                // A null header, sender or item throws here and is wrapped by the catch.
                config.KryptOtiskCertifTechUziv = getLoginCertificateHash(envelope.EnvelopeHeader.Sender.Item.Value, Logger);

                UserProcess.Initialize();

                GIisspBEkisSpSbuv i = new GIisspBEkisSpSbuv(UserProcess);
                i.SetConfig(config);

                Logger.Info("Zavolána výkonná část aplikační logiky.");
                // The ref envelope carries the handler's result back to the client.
                i.ExecuteOnAib(ref envelope);
            }
            else
            {
                Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: SI_B27_SBUVData_OUTSync");

                // If CreateHttpExc returns instead of throwing, control falls through to the final
                // log line.
                CreateHttpExc();
            }
        }
        catch (System.Exception e)
        {
            Logger.Error(e);
            throw new GException(23800244, 23850235, e);
        }

        Logger.Info("Odpověď odeslána na klienta.");
    }
}
