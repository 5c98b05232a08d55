/*
 * Takes a ZamestnanecZalozeniPozadavekType request over SOAP and, when IsAllowed passes, runs it
 * through GIsossBI1 on AIB, returning that handler's BI1Odpoved. The login certificate hash for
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
public class BI1 : BaseIsosspWebService, IBI1_CivilServantCreate_OutBinding
{
    [WebMethod]
    public ZamestnanecZalozeniStatusType BI1_CivilServantCreate_Sync(ZamestnanecZalozeniPozadavekType zamestnanecZalozeniPozadavek)
    {
        SetIsosspWebConfigValue();

        if (AibConfigNET48.SaveAllIncomingRequests)
            Logger.PrepareLogFolder("BI1 - BI1_CivilServantCreate_Sync");

        try
        {
            if (IsAllowed())
            {
                Logger.Info("Uživateli byl povolen přístup do AIB pro volání: ISOSS - BI1_CivilServantCreate_Sync");

                WsConfiguration config = getConfiguration(Logger);
                // Zkratka is cast to IdentifikatorType. A different runtime type, or a null
                // anywhere along the path, throws here and is wrapped by the catch.
                config.KryptOtiskCertifTechUziv = getLoginCertificateHash(((IdentifikatorType)zamestnanecZalozeniPozadavek.ZpravaInfo.OvmInfo.Zkratka).Value, Logger);

                UserProcess.Initialize();

                GIsossBI1 i = new GIsossBI1(UserProcess);
                i.SetConfig(config);

                Logger.Info("Zavolána výkonná část aplikační logiky.");
                i.ExecuteOnAib(zamestnanecZalozeniPozadavek);

                Logger.Info("Odpověď odeslána na klienta.");
                return i.BI1Odpoved;
            }
            else
            {
                Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: ISOSS - BI1_CivilServantCreate_Sync");

                CreateHttpExc();

                Logger.Info("Odpověď odeslána na klienta.");
                return null;
            }
        }
        catch (System.Exception e)
        {
            Logger.Error(e);
            // Logs first, then rethrows as GException, keeping the original as the inner
            // exception.
            throw new GException(23800200, 23850197, e);
        }
    }
}
