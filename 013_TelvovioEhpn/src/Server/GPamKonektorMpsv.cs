/*
 * Sends an income-provision request to MPSV over HTTP and reports connector health for pings.
 * PoskytnutiPrijmu stores the request in m_req and hands ProcessRequest a query builder plus two
 * factories: one wraps a parsed success body, the other an MPSV problem document. ProcessRequest
 * calls GET_Response, which reads m_req to decide on signing and delegates the HTTP exchange to
 * GGovtalkMessageUtil. It then classifies the reply by status code and media type. Ping checks the
 * signing certificate, the configured URL and network reach.
 */
using System;
using System.Net.Http;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ehpn.Interface;
using System.Net.Http.Headers;

namespace Telvovio.Ehpn.Server
{
	internal sealed class GPamKonektorMpsv : GAppLogicExternal<GMpsvKonektorConfiguration>, IGPamKonektorMpsv
	{
		private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        /// <summary>
        /// Holds the request between PoskytnutiPrijmu and GET_Response; each call overwrites it, so
        /// GET_Response must only run after PoskytnutiPrijmu has set it.
        /// </summary>
        private GPamMpsvPoskytnutiPrijmuRequest m_req;

        private IGSystemConfiguration SystemConfiguration
        {
            get { return GComponentCatalog.Mediate<IGSystemConfiguration>(false); }
        }


        private string Faze
        {
            get { return SystemConfiguration.GetSystemParameter("Faze", "???"); }
        }

        private bool JsemNaAIB
        {
            // An exact comparison with the Faze system parameter; the ??? default for a missing
            // value gives false.
            get { return Faze == "GWSIDS02"; }
        }

        private ICertificateSecret GetClientCertificate()
        {
            return Vault.GetCertificateSecret("pam_mpsv_ei_cer");
        }

        GPamMpsvPoskytnutiPrijmuResponse IGPamKonektorMpsv.PoskytnutiPrijmu(GPamMpsvPoskytnutiPrijmuRequest request)
        {
            m_req = request;
            return ProcessRequest<GPamMpsvPoskytnutiPrijmuResponse, Interface.PoskytnutiPrijmuResponse>(
                new GMpsvQueryBuilder.PoskytnutiPrijmu(Config),
                parsedResponse => new GPamMpsvPoskytnutiPrijmuResponse(parsedResponse, null),
                statusDTO => new GPamMpsvPoskytnutiPrijmuResponse(null, statusDTO)
            );
        }

        /// <summary>
        /// J is the type the XML body is deserialized into and T is the caller's result; T comes
        /// from responseBuilder on success and from onSoftError for an XML problem reply.
        /// </summary>
        private T ProcessRequest<T, J>(GMpsvQueryBuilder queryBuilder, Func<J, T> responseBuilder, Func<Interface.Mpsv.problem, T> onSoftError)
        {
            using (HttpResponseMessage resp = GET_Response(queryBuilder.BuildUrl))
            {
                string sResponseBody = resp.Content.ReadAsStringAsync().Result;
                // Both conditions must hold, so a 200 with text/html or a 400 with application/xml
                // goes to the else branch.
                if (resp.IsSuccessStatusCode && resp.Content.Headers.ContentType.MediaType == "application/xml")
                {
                    LOG.Info($"MPSV xml-response[{resp.StatusCode}]");
                    try
                    {
                        J _temp = GGovtalkMessageUtil.DeserializeResponseXml<J>(sResponseBody);
                        LOG.Info("MPSV xml-response: {statusCode}, PARSED: {bytes} bytes", resp.StatusCode, sResponseBody.Length);
                        // Failures while deserializing or building are logged with the status and
                        // full body, then rethrown as non-fatal.
                        return responseBuilder(ValidateResponse(_temp));
                    }
                    catch (Exception ex)
                    {
                        string logMessage = string.Format("MPSV xml-response: {0} {1}", resp.StatusCode, sResponseBody);
                        LOG.Error(logMessage);
                        throw new GNonFatalException(logMessage, ex);
                    }
                }
                else
                {
                    try
					{
                        // Only XML error bodies are parsed as a problem document; for example, a
                        // 400 with an application/xml problem becomes a soft-error result whose
                        // ProblemStatus the caller turns into an exception.
                        if (resp.Content.Headers.ContentType.MediaType == "application/xml")
                        {
                            Interface.Mpsv.problem problemStatusResponse = GGovtalkMessageUtil.DeserializeResponseXml<Interface.Mpsv.problem>(sResponseBody);
                            LOG.Warn("MPSV - Kod={Kod}.{SubKod} {Popis}", problemStatusResponse.status, problemStatusResponse.code, problemStatusResponse.detail);
                            return onSoftError(problemStatusResponse);
                        }
                    }
					catch (Exception ex)
					{
						// A body that fails to parse is only logged here, so control falls through
						// to the generic error below.
						LOG.Error(ex, $"Unexepected mpsv response - {sResponseBody}");
					}

					string logMessageBad = string.Format("Unexpected-MPSV-STATUS[{0}] EXPECTED: [200 + application/xml], {1}", resp.StatusCode, sResponseBody);
					LOG.Error(logMessageBad);
					throw new GNonFatalException(logMessageBad);
				}
			}
		}

		private HttpResponseMessage GET_Response(string requestUrl)
        {
            LOG.Debug("MPSV-GET {requestUrl}", requestUrl);

            string fingerprint = "";
            // Signing is on when signOnAib matches whether this server is in the AIB phase: the
            // true/AIB and false/non-AIB cases sign, and the mixed cases do not.
            bool doSigning = (m_req.ReqDataV1.signOnAib && JsemNaAIB) || (!JsemNaAIB && !m_req.ReqDataV1.signOnAib);
            if (doSigning)
            {
                ICertificateSecret certificate = Vault.GetCertificateSecret("pam_mpsv_ei_cer");
                // A missing certificate aborts before any HTTP call, and the null-conditional
                // keeps the message build from failing when the vault returns null.
                if (certificate == null || !certificate.Exists)
                {
                    throw new GException(23744007, 23790056, certificate?.Path);
                }
                fingerprint = certificate.Certificate.Thumbprint;
            }

            GGovtalkMessageUtil util = new GGovtalkMessageUtil(m_req.ReqDataV1.senderEmail, m_req.ReqDataV1.senderIco, fingerprint, "MPSV", m_req.ReqDataV1.appName, m_req.ReqDataV1.sXmlBody, m_req.ReqDataV1.apiKey, requestUrl, m_req.ReqDataV1.testCaseID);
            // With signing, the utility gets the thumbprint and an empty body argument; without
            // it, it gets an empty thumbprint and sXmlBody passed explicitly.
            return util.sendGovtalkToMPSVgetHttpResponse(doSigning ? "" : m_req.ReqDataV1.sXmlBody);
        }


        private T ValidateResponse<T>(T responseObject)
        {
            return responseObject;
        }

        #region PING
        GAibPingResponse IGAppLogicExternal.Ping(GAibPingRequest request)
        {
            // Only the exact text signOnAib=1, as produced by PingAibMpsv, selects the report with
            // certificate checks.
            bool ic = request.Message == "signOnAib=1";
            if (ic)
            {
                const string DEFAULT_LENGTH = "Error";

                // Stays Error unless the certificate exists, has a private key, and reading its
                // size and algorithm succeeds.
                string certPKeySize = DEFAULT_LENGTH;
                ICertificateSecret cert = GetClientCertificate();
                if (cert.Exists && cert.Certificate.HasPrivateKey)
                {
                    try
                    {
                        certPKeySize = string.Format("Length: {0}, Sig: {1}", cert.Certificate.PrivateKey.KeySize, cert.Certificate.PrivateKey.SignatureAlgorithm);
                    }
                    catch (Exception ex)
                    {
                        LOG.Error(ex, "Private key is not valid");
                    }
                }
                

                return new GAibPingResponse(
                    new GAibPingResponse.StatusItem("Podpis na AIB: ", true),
                    new GAibPingResponse.StatusItem("Podpisový cert. existuje", cert.Exists),
                    new GAibPingResponse.StatusItem("Podpisový cert. je validní datum", cert.Exists && cert.IsCertificateDateValid),
                    new GAibPingResponse.StatusItem("Podpisový cert. privátní klíč", cert.Exists && cert.Certificate.HasPrivateKey),
                    new GAibPingResponse.StatusItem("Podpisový cert. PrivateKeyInfo", certPKeySize),
                    new GAibPingResponse.StatusItem("MPSV.je Url", Config.Url),
                    new GAibPingResponse.StatusItem("MPSV.je server v dosahu", IsNetworkOK()),
                    new GAibPingResponse.StatusItem("MPSV.Verze", "1.0"));
            }
            else
            {
                return new GAibPingResponse(
                    new GAibPingResponse.StatusItem("Podpis na AIB: ", false),
                    new GAibPingResponse.StatusItem("MPSV.je Url", Config.Url),
                    new GAibPingResponse.StatusItem("MPSV.je server v dosahu", IsNetworkOK()),
                    new GAibPingResponse.StatusItem("MPSV.Verze", "1.0"));
            }
        }

        private string IsNetworkOK()
        {
            try
            {
                using (HttpClient client = BuildHttpClient())
                {
                    LOG.Debug("Checking network: {url}", Config.Url);
                    // Protože nezáleží na výsledku, jen zkoušíme dosah
                    using (var resp = client.GetAsync(Config.Url).Result)
                    {
                        LOG.Debug("Network: {url} reachable", Config.Url);
                        // Any completed response counts as reachable whatever its status code;
                        // only an exception gives false.
                        return "true";
                    }
                }
            }
            catch (Exception ex)
            {
                LOG.Error(ex, "Cannot reach MPSV network");
            }

            return "false";
        }

        #endregion

        #region Config

        protected override GMpsvKonektorConfiguration CreateConfig(IGSystemConfiguration cfg)
        {
            GMpsvKonektorConfiguration result = new GMpsvKonektorConfiguration();

            // A missing pam_mpsv_ei_url system parameter falls back to a built-in default base
            // URL.
            result.Url = cfg.GetSystemParameter("pam_mpsv_ei_url", "https://b2b.mpsv.cz/empinc/reference/v1");

            return result;
        }

        #endregion

        #region HTTPCLIENT_CODE
        private IGHttpClientFactory HttpClientFactory
        {
            get
            {
                return GServiceCatalog.Mediate<IGHttpClientFactory>();
            }
        }

        private HttpClient BuildHttpClient()
        {
            // The factory receives the base URL; the client is built for each check and disposed
            // by the caller's using block.
            return HttpClientFactory.CreateHttpClient(Config.Url);
        }
        #endregion
    }
}
