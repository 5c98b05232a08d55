/*
 * Takes a MistoSluzebniObsazovanePozadavekType request over SOAP and, when IsAllowed passes, runs
 * it through GIsossCI1 on AIB, returning that handler's CI1Odpoved. The login certificate hash for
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
public class CI1 : BaseIsosspWebService, ICI1_CivilServicePositionPublish_OutBinding
{
    [WebMethod]
    public MistoSluzebniObsazovaneStatusType CI1_CivilServicePositionPublish_Sync(MistoSluzebniObsazovanePozadavekType mistoSluzebniObsazovanePozadavek)
    {
        // Applied first and outside the try, so a failure here is not wrapped into GException.
        SetIsosspWebConfigValue();

        if (AibConfigNET48.SaveAllIncomingRequests)
            Logger.PrepareLogFolder("CI1 - CI1_CivilServicePositionPublish_Sync");

        try
        {
            if (IsAllowed())
            {
                Logger.Info("Uživateli byl povolen přístup do AIB pro volání: ISOSS - CI1_CivilServicePositionPublish_Sync");

                WsConfiguration config = getConfiguration(Logger);
                // Zkratka is cast to IdentifikatorType. A different runtime type, or a null along
                // the path, throws here and ends in the catch.
                config.KryptOtiskCertifTechUziv = getLoginCertificateHash(((IdentifikatorType)mistoSluzebniObsazovanePozadavek.ZpravaInfo.OvmInfo.Zkratka).Value, Logger);

                UserProcess.Initialize();

                GIsossCI1 i = new GIsossCI1(UserProcess);
                i.SetConfig(config);

                Logger.Info("Zavolána výkonná část aplikační logiky.");
                i.ExecuteOnAib(mistoSluzebniObsazovanePozadavek);

                Logger.Info("Odpověď odeslána na klienta.");
                return i.CI1Odpoved;
            }
            else
            {
                Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: ISOSS - CI1_CivilServicePositionPublish_Sync");

                CreateHttpExc();

                Logger.Info("Odpověď odeslána na klienta.");
                return null;
            }
        }
        catch (System.Exception e)
        {
            Logger.Error(e);
            // Logs, then rethrows as GException with the original as the inner exception.
            throw new GException(23800204, 23850198, e);
        }
    }
}
