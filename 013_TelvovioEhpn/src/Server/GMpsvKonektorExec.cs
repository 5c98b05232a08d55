/*
 * Prepares an income-provision XML request for MPSV, sends it through the connector service and
 * turns the reply into a return value or an exception. PoslatPoskytnutiPrijmu builds the request
 * from the caller's strings and database parameters, then calls IGPamKonektorMpsv. As an
 * IGExternalLogicObjectModifier, ModifyRequest can sign that request's XML body before it travels.
 * PingAibMpsv forwards the pam_mpsv_sgnaib database flag to the connector's Ping as the text
 * signOnAib=1 or signOnAib=0.
 */
using System;
using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.App.Core;
using Telvovio.Ehpn.Interface;

namespace Telvovio.Ehpn.Server
{
    public class GMpsvKonektorExec : GAppLogic, IGExternalLogicObjectModifier
    {
        /// <summary>
        /// Requests of any other type come back untouched, and the same object is returned even
        /// after its body is replaced.
        /// </summary>
        GAibMethodRequest IGExternalLogicObjectModifier.ModifyRequest(GAibMethodRequest request)
        {
            GPamMpsvPoskytnutiPrijmuRequest reqObj = request as GPamMpsvPoskytnutiPrijmuRequest;
            if (reqObj != null)
            {
                IGSystemConfiguration sysConfig = SystemConfiguration;


                // Signing happens here only when signOnAib is false and the Faze parameter is not
                // the AIB value; the signData4Ext output then replaces sXmlBody in place.
                if (!reqObj.ReqDataV1.signOnAib && !JsemNaAIB)
                {
                    ICertificateSecret certificate = GetClientCertificate();
                    // This reads the API key from system parameters, whereas
                    // PoslatPoskytnutiPrijmu reads it from database parameters.
                    string pam_mpsv_ei_key = sysConfig.GetSystemParameter("pam_mpsv_ei_key", "");
                    GGovtalkMessageUtil util = new GGovtalkMessageUtil(reqObj.ReqDataV1.senderEmail, reqObj.ReqDataV1.senderIco, certificate.Certificate.Thumbprint, "MPSV", reqObj.ReqDataV1.appName, reqObj.ReqDataV1.sXmlBody, pam_mpsv_ei_key, "", reqObj.ReqDataV1.testCaseID);
                    reqObj.ReqDataV1.sXmlBody = util.signData4Ext();
                }
            }
            return request;
        }

        GAibMethodResponse IGExternalLogicObjectModifier.ModifyResponse(GAibMethodResponse response)
        {
            return response;
        }

        private IGSystemConfiguration SystemConfiguration
        {
            get { return GComponentCatalog.Mediate<IGSystemConfiguration>(false); }
        }

        private string Faze
        {
            get { return SystemConfiguration.GetSystemParameter("Faze", "???"); }
        }

        /// <summary>
        /// True only when the Faze system parameter matches exactly; a missing parameter yields the
        /// default ??? and so false.
        /// </summary>
        private bool JsemNaAIB
        {
            get { return Faze == "GWSIDS02"; }
        }

        private ICertificateSecret GetClientCertificate ()
        {
            return Vault.GetCertificateSecret("pam_mpsv_ei_cer");
        }


        public GAibPingResponse PingAibMpsv()
        {
            // The flag becomes the ping message text, which the connector's Ping compares with
            // signOnAib=1 to choose the detailed certificate report.
            bool pam_mpsv_sgnaib = this.Configuration.GetDatabaseParameter("pam_mpsv_sgnaib", false);
            return GServiceCatalog.Mediate<IGPamKonektorMpsv>(this, default(GAibRequestSecrets)).Ping(new GAibPingRequest { Message = "signOnAib=" + (pam_mpsv_sgnaib ? "1" : "0") });
        }

        public PoskytnutiPrijmuResponse PoslatPoskytnutiPrijmu(GString senderIco, GString senderEmail, GString xmlPoskytnutiPrijmuRequest, GString testCaseId, GString appName)
        {
            string dumpShortened = "";
            string errorMessage = "";
            string errorDetailUnique = "";
            try
            {
                IGPamKonektorMpsv proxyMpsv = GServiceCatalog.Mediate<IGPamKonektorMpsv>(this, default(GAibRequestSecrets));

                bool signOnAib = this.Configuration.GetDatabaseParameter("pam_mpsv_sgnaib", false);

                // Načíst API klíč
                string pam_mpsv_ei_key = this.Configuration.GetDatabaseParameter("pam_mpsv_ei_key", "");

                // An empty or absent key stops the call before any request is built; the exception
                // raised here is still caught by the handlers below.
                if (string.IsNullOrEmpty(pam_mpsv_ei_key) )
                {
                    throw new GException(23744013, 23790051);
                }

                GPamMpsvPoskytnutiPrijmuRequest req = new GPamMpsvPoskytnutiPrijmuRequest
                {
                    ReqDataV1 = new GMpsvRequestDataDTO
                    {
                        senderIco = senderIco,
                        senderEmail = senderEmail,
                        sXmlBody = xmlPoskytnutiPrijmuRequest,
                        apiKey = pam_mpsv_ei_key,
                        testCaseID = testCaseId,
                        appName = appName,
                        signOnAib = signOnAib,
                    },
                };

                GPamMpsvPoskytnutiPrijmuResponse response = proxyMpsv.PoskytnutiPrijmu(req);

                if (response != null)
                {
                    if (response.DataV1_0 != null)
                    {
                        // Any status other than exactly OK is reported as non-fatal, carrying the
                        // status and all error texts joined by spaces.
                        if (response.DataV1_0.status != "OK")
                        {
                            throw new GNonFatalException(23744004, 23790052, response.DataV1_0.status, String.Join(" ", response.DataV1_0.chyby));
                        }
                        else
                        {
                            return response.DataV1_0;
                        }
                    }

                    // Reached only when DataV1_0 is null; the connector fills ProblemStatus when
                    // MPSV answered with an XML problem document.
                    if (response.ProblemStatus != null)
                    {
                        throw new GNonFatalException(23744014, 23790053, response.ProblemStatus.status, response.ProblemStatus.code, response.ProblemStatus.detail);
                    }
                }

                // A null response, or one with neither part set, ends here.
                throw new GException(23744010, 23790057);
            }
            catch (GNonFatalException nonFatalException)
            {
                // Non-fatal errors from the checks above leave unchanged instead of falling into
                // the general handler.
                throw nonFatalException;
            }
            catch (Exception ex)
            {
                if (errorMessage != "" || errorDetailUnique != "")
                {
                    throw new GNonFatalException(23744005, 23790054, errorMessage, errorDetailUnique, dumpShortened);
                }
                else
                {
                    throw new GNonFatalException(23744006, 23790055, ex, dumpShortened, ex.Message);
                }
            }
        }
    }
}
