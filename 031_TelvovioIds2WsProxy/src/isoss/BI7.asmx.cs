/*
 * Takes a PrukazSluzebniCisloPozadavekType request over SOAP and, when IsAllowed passes, runs it
 * through GIsossBI7 on AIB, returning that handler's BI7Odpoved. The login certificate hash for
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
public class BI7 : BaseIsosspWebService, IBI7_ServiceCardNumberGet_OutBinding
{
    [WebMethod]
    public PrukazSluzebniCisloStatusType BI7_ServiceCardNumberGet_Out(PrukazSluzebniCisloPozadavekType prukazSluzebniCisloPozadavek)
    {
        SetIsosspWebConfigValue();

        if (AibConfigNET48.SaveAllIncomingRequests)
            Logger.PrepareLogFolder("BI7 - BI7_ServiceCardNumberGet_Out");

        try
        {
            // The access check sits inside the try, so any exception it raises is wrapped as well.
            if (IsAllowed())
            {
                Logger.Info("Uživateli byl povolen přístup do AIB pro volání: ISOSS - BI7_ServiceCardNumberGet_Out");

                WsConfiguration config = getConfiguration(Logger);
                // A null along the path, or a Zkratka that is not an IdentifikatorType, throws
                // here into the catch.
                config.KryptOtiskCertifTechUziv = getLoginCertificateHash(((IdentifikatorType)prukazSluzebniCisloPozadavek.ZpravaInfo.OvmInfo.Zkratka).Value, Logger);

                UserProcess.Initialize();

                GIsossBI7 i = new GIsossBI7(UserProcess);
                i.SetConfig(config);

                Logger.Info("Zavolána výkonná část aplikační logiky.");
                i.ExecuteOnAib(prukazSluzebniCisloPozadavek);

                Logger.Info("Odpověď odeslána na klienta.");
                // Read only after ExecuteOnAib has run on this instance.
                return i.BI7Odpoved;
            }
            else
            {
                Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: ISOSS - BI7_ServiceCardNumberGet_Out");

                CreateHttpExc();

                Logger.Info("Odpověď odeslána na klienta.");
                return null;
            }
        }
        catch (System.Exception e)
        {
            Logger.Error(e);
            throw new GException(23380001, 23850196, e);
        }
    }
}
