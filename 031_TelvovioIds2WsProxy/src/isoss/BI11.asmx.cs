/*
 * Receives the ISOSS BI11 employee-change request over ASMX, checks access and forwards it to a
 * GIsossBI11 client that runs it on AIB and exposes the reply. Config values are set first, and a
 * log folder is prepared only when SaveAllIncomingRequests is set. Within one try block the client
 * is configured with the base configuration and a certificate hash found from the request's office
 * Zkratka. A denied caller gets null after CreateHttpExc. Any exception is logged and rethrown as
 * a GException that carries the action name.
 */
using Telvovio.Aib.Server;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Ids2.WsProxy;
using Telvovio.Isoss.Client;
using Telvovio.Isoss.Interface;
using Telvovio.Isoss.Interface.XsdTypy;
using System;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Web.UI;

namespace Telvovio.Ids2.WsProxy.isoss
{

    [WebService(Namespace = "urn:cz:mvcr:isoss:schemas:Common:v1")]
    [System.ComponentModel.ToolboxItem(false)]
    public class BI11 : BaseIsosspWebService, Isoss.Interface.XsdTypy.IBI11_EmployeeChange_OutBinding
    {
        [WebMethod]
        public ZamestnanecPomerPracovniZmenaStatusType BI11_EmployeeChange_Sync(ZamestnanecPomerPracovniZmenaPozadavekType pozadavek)
        {
            // This one name feeds both access log lines, the log folder label and the GException,
            // so the operation name is kept in one place.
            string actionName = "BI11_EmployeeChange_Sync";
            SetIsosspWebConfigValue();

            if (AibConfigNET48.SaveAllIncomingRequests)
            {
                Logger.PrepareLogFolder("BI11 - " + actionName);
            }
            try
            {
                if (IsAllowed())
                {
                    Logger.Info("Uživateli byl povolen přístup do AIB pro volání: ISOSS - " + actionName);
                    Isoss.Interface.WsConfiguration isosspWsConfiguration = getConfiguration(Logger);
                    // The hash depends on the request body, so a missing ZpravaInfo, OvmInfo or
                    // Zkratka throws here and ends up in the catch.
                    isosspWsConfiguration.KryptOtiskCertifTechUziv = getLoginCertificateHash(pozadavek.ZpravaInfo.OvmInfo.Zkratka.Value, Logger);
                    // Initialize runs before the client is constructed because the client takes
                    // this same UserProcess.
                    UserProcess.Initialize();
                    GIsossBI11 gIsossBI11 = new GIsossBI11(UserProcess);

                    gIsossBI11.SetConfig(isosspWsConfiguration);

                    Logger.Info("Zavolána výkonná část aplikační logiky.");
                    // The reply is read from BI11Odpoved only after this call, and SetConfig has
                    // already supplied the certificate hash.
                    gIsossBI11.ExecuteOnAib(pozadavek);
                    Logger.Info("Odpověď odeslána na klienta.");
                    return gIsossBI11.BI11Odpoved;
                }
                else
                {
                    Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: ISOSS - " + actionName);
                    CreateHttpExc();
                    Logger.Info("Odpověď odeslána na klienta.");
                    // Null reaches the caller only when CreateHttpExc returns without throwing.
                    return null;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                // 23380005 differs for each BI endpoint, while 23380003 and actionName follow the
                // same pattern in all of them.
                throw new GException(23380005, 23380003, ex, actionName);
            }
        }
    }

}
