/*
 * Takes a ZamestnanecZmenaPozadavekType request over SOAP and, when IsAllowed passes, runs it
 * through GIsossBI3 on AIB, returning that handler's BI3Odpoved. The login certificate hash for
 * the WsConfiguration is looked up from the request's ZpravaInfo.OvmInfo.Zkratka. UserProcess is
 * initialized before the handler is built on it. Exceptions inside the try are logged and rethrown
 * as GException.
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
public class BI3 : BaseIsosspWebService, IBI3_CivilServantChange_OutBinding
{
    [WebMethod]
    public ZamestnanecZmenaStatusType BI3_CivilServantChange_Sync(ZamestnanecZmenaPozadavekType zamestnanecZmenaPozadavek)
    {
        // Outside the try, so a failure here reaches the client without being wrapped.
        SetIsosspWebConfigValue();

        if (AibConfigNET48.SaveAllIncomingRequests)
            Logger.PrepareLogFolder("BI3 - BI3_CivilServantChange_Sync");

        try
        {
            if (IsAllowed())
            {
                Logger.Info("Uživateli byl povolen přístup do AIB pro volání: ISOSS - BI3_CivilServantChange_Sync");

                WsConfiguration config = getConfiguration(Logger);
                // A null along ZpravaInfo.OvmInfo.Zkratka, or a Zkratka that is not an
                // IdentifikatorType, throws into the catch.
                config.KryptOtiskCertifTechUziv = getLoginCertificateHash(((IdentifikatorType)zamestnanecZmenaPozadavek.ZpravaInfo.OvmInfo.Zkratka).Value, Logger);

                UserProcess.Initialize();

                GIsossBI3 i = new GIsossBI3(UserProcess);
                i.SetConfig(config);

                Logger.Info("Zavolána výkonná část aplikační logiky.");
                i.ExecuteOnAib(zamestnanecZmenaPozadavek);

                Logger.Info("Odpověď odeslána na klienta.");
                // Read only after ExecuteOnAib has run on the same instance.
                return i.BI3Odpoved;
            }
            else
            {
                Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: ISOSS - BI3_CivilServantChange_Sync");

                CreateHttpExc();

                Logger.Info("Odpověď odeslána na klienta.");
                // Refused callers get null if CreateHttpExc returns instead of throwing.
                return null;
            }
        }
        catch (System.Exception e)
        {
            Logger.Error(e);
            throw new GException(23800202, 23850200, e);
        }
    }
}
