/*
 * Receives the ISOSS BI9 employee-create request over ASMX, checks the caller's access and
 * forwards it to a GIsossBI9 client that runs it on AIB and holds the reply. Config values are set
 * first, and a log folder is prepared only when SaveAllIncomingRequests is enabled. In one try
 * block the client is configured with the base configuration and a certificate hash derived from
 * the request's office Zkratka. When access is denied, CreateHttpExc runs and null is returned.
 * Any exception is logged and rethrown as a GException with the action name.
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
    public class BI9 : BaseIsosspWebService, Isoss.Interface.XsdTypy.IBI9_EmployeeCreate_OutBinding
    {
        [WebMethod]
        public ZamestnanecPomerPracovniZalozeniStatusType BI9_EmployeeCreate_Sync(ZamestnanecPomerPracovniZalozeniPozadavekType pozadavek)
        {
            // Shared by the log folder label, both access log lines and the thrown GException, so
            // the operation name is kept in one place.
            string actionName = "BI9_EmployeeCreate_Sync";
            SetIsosspWebConfigValue();

            if (AibConfigNET48.SaveAllIncomingRequests)
            {
                Logger.PrepareLogFolder("BI9 - " + actionName);
            }
            try
            {
                if (IsAllowed())
                {
                    Logger.Info("Uživateli byl povolen přístup do AIB pro volání: ISOSS - " + actionName);
                    Isoss.Interface.WsConfiguration isosspWsConfiguration = getConfiguration(Logger);
                    // The lookup key comes from the request body, so a missing ZpravaInfo, OvmInfo
                    // or Zkratka throws here and reaches the catch.
                    isosspWsConfiguration.KryptOtiskCertifTechUziv = getLoginCertificateHash(pozadavek.ZpravaInfo.OvmInfo.Zkratka.Value, Logger);
                    // Initialized before the client is built on it.
                    UserProcess.Initialize();
                    GIsossBI9 gIsossBI9 = new GIsossBI9(UserProcess);

                    gIsossBI9.SetConfig(isosspWsConfiguration);

                    Logger.Info("Zavolána výkonná část aplikační logiky.");
                    // SetConfig must come first so that the request runs with the certificate
                    // hash. BI9Odpoved is read from the client only afterwards.
                    gIsossBI9.ExecuteOnAib(pozadavek);
                    Logger.Info("Odpověď odeslána na klienta.");
                    return gIsossBI9.BI9Odpoved;
                }
                else
                {
                    Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: ISOSS - " + actionName);
                    CreateHttpExc();
                    Logger.Info("Odpověď odeslána na klienta.");
                    // Null is returned only if CreateHttpExc does not throw.
                    return null;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                // 23380004 marks BI9. 23380003 and actionName are passed the same way in the other
                // BI endpoints.
                throw new GException(23380004, 23380003, ex, actionName);
            }
        }
    }

}
