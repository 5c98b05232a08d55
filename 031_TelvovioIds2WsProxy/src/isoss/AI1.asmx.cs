/*
 * Receives the ISOSS AI1 request over ASMX, checks the caller's access and forwards the request to
 * a GIsossAI1 client that runs it on AIB and holds the reply. Web config values are set first, and
 * a request log folder is prepared only when SaveAllIncomingRequests is on. Inside one try block
 * the client gets the base configuration plus a certificate hash looked up from the sending
 * office's Zkratka. When access is denied, CreateHttpExc is called and the method returns null.
 * Any exception is logged and rethrown as a GException.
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

namespace Telvovio.Ids2.WsProxy.isoss
{

    [WebService(Namespace = "urn:cz:mvcr:isoss:schemas:Common:v1")]
    [System.ComponentModel.ToolboxItem(false)]
    public class AI1 : BaseIsosspWebService, Isoss.Interface.XsdTypy.IAI1_SystemizationOrganizationConceptPropose_Out
    {
        [WebMethod]
        public SystemizaceOrganizaceNavrhStatusType AI1_SystemizationOrganizationConceptPropose_Out(SystemizaceOrganizaceNavrhPozadavekType systemizaceOrganizaceNavrhPozadavek)
        {
            SetIsosspWebConfigValue();
            if (AibConfigNET48.SaveAllIncomingRequests)
            {
                Logger.PrepareLogFolder("AI1 - AI1_SystemizationOrganizationConceptPropose_Out");
            };
            try
            {
                if (IsAllowed())
                {
                    Logger.Info("Uživateli byl povolen přístup do AIB pro volání: ISOSS - AI1_SystemizationOrganizationConceptPropose_Out");
                    Isoss.Interface.WsConfiguration isosspWsConfiguration = getConfiguration(Logger);
                    // A null ZpravaInfo, OvmInfo or Zkratka throws here, and the catch below turns
                    // that into the GException.
                    isosspWsConfiguration.KryptOtiskCertifTechUziv = getLoginCertificateHash(systemizaceOrganizaceNavrhPozadavek.ZpravaInfo.OvmInfo.Zkratka.Value, Logger);
                    // The client is built on the shared UserProcess, so it is initialized before
                    // the constructor receives it.
                    UserProcess.Initialize();
                    GIsossAI1 gIsossAI1 = new GIsossAI1(UserProcess);

                    gIsossAI1.SetConfig(isosspWsConfiguration);

                    Logger.Info("Zavolána výkonná část aplikační logiky.");
                    // SetConfig must come before this call, so that the configuration and the
                    // certificate hash are in place when the request runs.
                    gIsossAI1.ExecuteOnAib(systemizaceOrganizaceNavrhPozadavek);
                    Logger.Info("Odpověď odeslána na klienta.");
                    return gIsossAI1.AI1Odpoved;
                }
                else
                {
                    Logger.Info("Uživateli byl zamítnut přístup do AIB pro volání: ISOSS - AI1_SystemizationOrganizationConceptPropose_Out");
                    CreateHttpExc();
                    Logger.Info("Odpověď odeslána na klienta.");
                    // If CreateHttpExc returns normally, the caller gets null. If it throws, the
                    // catch below logs and wraps the exception.
                    return null;
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                // Every failure in the try block, from the access check to ExecuteOnAib, leaves as
                // this GException with ex passed along.
                throw new GException(23800226, 23850218, ex);
            }
        }
    }

}
