/*
 * Takes a ZpracovaniVysledekPozadavekType request over SOAP and, when IsAllowed passes, runs it
 * through GIsossFO2 on AIB, returning that handler's FO2Odpoved. The login certificate hash for
 * the WsConfiguration is looked up from the request's ZpravaInfo.OvmInfo.Zkratka. UserProcess is
 * initialized before the handler is built on it. A refused caller triggers CreateHttpExc and, if
 * that returns, gets null.
 */
namespace Telvovio.Ids2.WsProxy.isoss;

using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Services;
using System.ComponentModel;

using Telvovio.Isoss.Interface;
using Telvovio.Isoss.Interface.XsdTypy;
using Telvovio.Isoss.Client;
using Telvovio.Aib.Server;
using Telvovio.General.ApplicationClient;
using Telvovio.General;

[WebService(Namespace = "urn:cz:mvcr:isoss:schemas:Common:v1")]
[ToolboxItem(false)]
public class FO2 : BaseIsosspWebService, IFO2_GetResult_OutBinding
{
    [WebMethod]
    public ZpracovaniVysledekOdpovedType FO2_GetResult_Sync(ZpracovaniVysledekPozadavekType zpracovaniVysledekPozadavek)
    {
        SetIsosspWebConfigValue();

        if (AibConfigNET48.SaveAllIncomingRequests)
            Logger.PrepareLogFolder("FO2 - FO2_GetResult_Sync");

        try
        {
            if (IsAllowed())
            {
                Logger.Info("Uživateli byl povolen přístup do AIB pro volání: ISOSS - FO2_GetResult_Sync");

                WsConfiguration config = getConfiguration(Logger);
                // A null along the path, or a Zkratka that is not an IdentifikatorType, throws
                // into the catch.
                config.KryptOtiskCertifTechUziv = getLoginCertificateHash(((IdentifikatorType)zpracovaniVysledekPozadavek.ZpravaInfo.OvmInfo.Zkratka).Value, Logger);

                UserProcess.Initialize();

                GIsossFO2 i = new GIsossFO2(UserProcess);
                i.SetConfig(config);

                Logger.Info("Zavolána výkonná část aplikační logiky.");
                i.ExecuteOnAib(zpracovaniVysledekPozadavek);

                Logger.Info("Odpověď odeslána na klienta.");
                // Read only after ExecuteOnAib has run on the same instance.
                return i.FO2Odpoved;
            }
            else
            {
                Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: ISOSS - FO2_GetResult_Sync");

                CreateHttpExc();

                Logger.Info("Odpověď odeslána na klienta.");
                return null;
            }
        }
        catch (System.Exception e)
        {
            Logger.Error(e);
            // Any exception in the try is logged and rethrown as GException, keeping the original
            // as the inner exception.
            throw new GException(23800205, 23850199, e);
        }
    }
}
