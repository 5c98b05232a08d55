/*
 * Takes a ZamestnanecVymazPozadavekType request over SOAP and, when IsAllowed passes, runs it
 * through GIsossBI5 on AIB, returning that handler's BI5Odpoved. The login certificate hash for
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
public class BI5 : BaseIsosspWebService, IBI5_CivilServantDelete_OutBinding
{
    [WebMethod]
    public ZamestnanecVymazStatusType BI5_CivilServantDelete_Sync(ZamestnanecVymazPozadavekType zamestnanecVymazPozadavek)
    {
        SetIsosspWebConfigValue();

        if (AibConfigNET48.SaveAllIncomingRequests)
            Logger.PrepareLogFolder("BI5 - IBI5_CivilServantDelete_OutBinding");

        try
        {
            if (IsAllowed())
            {
                Logger.Info("Uživateli byl povolen přístup do AIB pro volání: ISOSS - IBI5_CivilServantDelete_OutBinding");

                WsConfiguration config = getConfiguration(Logger);
                // Zkratka is cast to IdentifikatorType. A different runtime type, or a null
                // anywhere along the path, throws here and is wrapped by the catch.
                config.KryptOtiskCertifTechUziv = getLoginCertificateHash(((IdentifikatorType)zamestnanecVymazPozadavek.ZpravaInfo.OvmInfo.Zkratka).Value, Logger);

                UserProcess.Initialize();

                GIsossBI5 i = new GIsossBI5(UserProcess);
                i.SetConfig(config);

                Logger.Info("Zavolána výkonná část aplikační logiky.");
                i.ExecuteOnAib(zamestnanecVymazPozadavek);

                Logger.Info("Odpověď odeslána na klienta.");
                return i.BI5Odpoved;
            }
            else
            {
                Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: ISOSS - IBI5_CivilServantDelete_OutBinding");

                CreateHttpExc();

                Logger.Info("Odpověď odeslána na klienta.");
                return null;
            }
        }
        catch (System.Exception e)
        {
            Logger.Error(e);
            // Logs, then rethrows as GException with the original kept as the inner exception.
            throw new GException(23800201, 23850196, e);
        }
    }
}
