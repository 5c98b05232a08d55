/*
 * Submits a DZDPN message to the VREP gateway and returns the correlation ID string that comes
 * back. A caller fills a GVrepSubmitReqDataDto and calls Execute(vstup), which stores it as the
 * request and, in Standard test mode, runs ZavolejSluzbuVrepDzdpnSubmit. On the AIB side,
 * ExecuteOnAib reaches the same method through ExecuteOnAibBaseDZDPN after setting m_bAib. That
 * method decodes b64_data into DZDPN XML and, only on the side chosen by sign_on_aib, adds the
 * encryption certificate and builds the signed, encrypted envelope. It then either forwards the
 * result to the AIB web service or posts it straight to VREP with GVREPSender. The request must be
 * stored before the call, because every step reads it through Dotaz.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ehpn.Interface;
using Telvovio.Ehpn.Server.VREP;

using Telvovio.Ehpn.Interface.DZDPN20V2;
using Telvovio.Ehpn.Interface.VREP;
using Newtonsoft.Json;
using Telvovio.Support.Database;

namespace Telvovio.Ehpn.Server
{
    /// <summary>
    /// Služba DzdpnSubmit (VREP DZDPN)
    /// </summary>
    public class GCsszVrepDzdpnSubmit
    : GEhpnServer
        , IGCsszVrepDzdpnSubmit
    {
        /// <summary>
        /// Request DTO, stored by Execute(vstup) or ExecuteOnAibBaseDZDPN.
        /// ZavolejSluzbuVrepDzdpnSubmit reads its fields through Dotaz, so it must be set before
        /// that call.
        /// </summary>
        private GVrepSubmitReqDataDto m_oPozadavek;
        /// <summary>
        /// Correlation ID returned by the submit. Execute() does not set it when NastalaChyba
        /// reports an error.
        /// </summary>
        private String m_oOdpoved;

        /// <summary>
        /// Metoda služby.
        /// </summary>
        override protected EhpnMetody Metoda
        {
            get { return EhpnMetody.CSSZ_VREP_Submit; }
        }

        override protected Boolean ElPodpis { get { return false; } }

        /// <summary>
        /// Dotaz služby.
        /// </summary>
        public GVrepSubmitReqDataDto Dotaz { get { return m_oPozadavek; } }

        /// <summary>
        /// Odpověď služby.
        /// </summary>
        public String Odpoved { get { return m_oOdpoved; } }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public GCsszVrepDzdpnSubmit()
        {
            m_oLogId = LogId.EHPN_CSSZVREPDZDPN;
        }

        /// <summary>
        /// Returns false, with a resource text in outmsg, when the database parameter
        /// gin_ehpn2_ready is "0". A missing parameter also counts as "0" through the default, so
        /// the check fails until the parameter holds any other value.
        /// </summary>
        public Boolean TestDiagnostika(out string outmsg)
        {
            outmsg = "";

            var configuration = GetConfig();

            if (Configuration.GetDatabaseParameter("gin_ehpn2_ready", "0") == "0")
            {
                outmsg = GResources.GetResourceText(23790026);
            }

            if (outmsg != "")
                return false;
            else
                return true;
        }

        /// <summary>
        /// Entry point outside the AIB. It stamps the variable symbol onto the configuration,
        /// prepares the log time part and header, and checks readiness. It stores the request
        /// before Execute(), because that method and the service call read it. Any failure,
        /// including one already wrapped in GEhpnException, is wrapped again with the same resource
        /// pair.
        /// </summary>
        public void Execute(GVrepSubmitReqDataDto vstup)
        {
            try
            {
                var cc =  GetConfig();
                cc.VREPVariabilniSymbol = (String) vstup.vs;


                // Timestamp in yyMMdd.HHmmss form, used in AIB logging; Execute() sets it again.
                m_sAibDateTimeFilePart = System.DateTime.Now.ToString("yyMMdd.HHmmss");
                LogHeader();
                IsEhpnReady();
                m_oPozadavek = vstup;
                Execute();
            }
            catch (Exception exc)
            {
                throw new GEhpnException(23790164, 23790046, exc);
            }
        }

        override protected Type _getTypRequest()
        {
            return typeof(DzdpnType);
        }

        /// <summary>
        /// The VREP submit answers with a plain correlation ID, so the response type is String, and
        /// Execute() accepts only a string.
        /// </summary>
        override protected Type _getTypResponse()
        {
            return typeof(System.String);
        }

        /// <summary>
        /// Picks the XML root by runtime type: a DzdpnOdpovedType is written as DZDPNOdpoved and
        /// anything else as DZDPN. ZavolejSluzbuVrepDzdpnSubmit relies on this to write a request
        /// out again after injecting the certificate.
        /// </summary>
        public override string SerializeEnvelope(object env)
        {
            return GEhpnDZDPNCommonV2.SerializeEnvelopeMessage(env, env is DzdpnOdpovedType ? "DZDPNOdpoved" : "DZDPN");
        }

        /// <summary>
        /// JSON form of the request DTO, used for the input log in Execute(). An argument that is
        /// not a DTO becomes null through the as-cast and is serialized as JSON null.
        /// </summary>
        private String SerializeEnvelopeVrepSubmitReq(object env)
        {
            return JsonConvert.SerializeObject(env as GVrepSubmitReqDataDto);
        }

        /// <summary>
        /// Reads DZDPN XML into DzdpnType, so the submit can inspect and fill the encryption
        /// certificate.
        /// </summary>
        public override object DeserializeRequest(string xml)
        {
            return GEhpnDZDPNCommonV2.oDeserializeEnvelopeMessage(xml, "DZDPN", typeof(DzdpnType));
        }

        public override object DeserializeResponse(String xml)
        {
            return GEhpnDZDPNCommonV2.oDeserializeEnvelopeMessage(xml, "DZDPNOdpoved", typeof(DzdpnOdpovedType));
        }

        override protected String _getDefaultNS()
        {
            return "http://schemas.cssz.cz/nem/DZDPN20";
        }

        /// <summary>
        /// Performs the actual submit and returns the correlation ID as an object, either from the
        /// AIB web service or from GVREPSender.
        /// </summary>
        protected object ZavolejSluzbuVrepDzdpnSubmit(Boolean test)
        {
            string urlTmp = "null";
            try
            {
                WsConfiguration c = GetConfig();
                // Without AIB, the direct VREP URL is required; with AIB enabled, the target is
                // derived from WsUrl instead.
                if (c.AIB_Enabled == false && String.IsNullOrWhiteSpace(c.WsVrepUrl))
                {
                    throw new GArgumentException(23790221, 23790038);
                }
                EhpnLog("URL po GetConfig={0}", c.WsUrl);

                // Copies the DTO's class, variable symbol, type and signing flag into the
                // configuration before the envelope is built.
                c.VREPClass = (String) Dotaz.elp_class;
                c.VREPVariabilniSymbol = (String) Dotaz.vs;
                c.VREPeType = (String)Dotaz.etype;
                c.VREPZPADISSignOnAib = (Boolean)Dotaz.sign_on_aib;

                AibComment("VREP setup: Class:" + Dotaz.elp_class + " VS:" + Dotaz.vs + " eType:" + Dotaz.etype + " signOnAib:" + Dotaz.sign_on_aib+" ");

                // From here on, request_message_b64 holds the decoded DZDPN text, and the rest of
                // the method works on that text.
                String request_message_b64 = GEhpnStatic.getStringFromBase64((String) Dotaz.b64_data);
                String requestMessageEncWRK = "";
                string csszVrepUrl;
                // With AIB enabled, the target is the AIB web service, whose address UrlSluzby
                // derives from WsUrl with the ehpn/ path and the .asmx suffix; otherwise the
                // direct VREP URL is used.
                if (c.AIB_Enabled)
                    csszVrepUrl = UrlSluzby(c.WsUrl, "ehpn/", ".asmx");
                else
                    csszVrepUrl = c.WsVrepUrl;

                EhpnLog("URL final={0}", csszVrepUrl);
                AibLine();
                AibComment("URL = " + csszVrepUrl);
                AibLine("");
                // Signing and encryption happen on exactly one side, chosen by sign_on_aib: true
                // means on the AIB (m_bAib true), false means on the calling side (m_bAib false).
                // Example: a client with sign_on_aib true skips this block and forwards plain XML
                // for the AIB to sign. On the AIB with sign_on_aib false, the XML passes through
                // unchanged.
                if (((Boolean)Dotaz.sign_on_aib && m_bAib) || (!m_bAib && ((Boolean)Dotaz.sign_on_aib == false)))
                {
                    EhpnLog("ZavolejSluzbuVREP - fyzické volání VREP");

                    String _securityCertHash = c.KryptOtiskCertVrepEnc;
                    DzdpnType request = (DzdpnType)DeserializeRequest(request_message_b64);
                    // An empty SifrovaciCertifikat means the request carries no certificate for
                    // encrypting the reply. It is then taken from the certificate stores by the
                    // configured KryptOtiskCertVrepEnc hash.
                    if (request.SifrovaciCertifikat.Length == 0) // není vyplněn cert CSSZ v requestu
                    {
                        // With no configured hash, the AIB and a client without AIB both fail.
                        // Only a client with AIB enabled continues without a certificate.
                        if (_securityCertHash != "")
                        {
                            System.Security.Cryptography.X509Certificates.X509Certificate2 cert =
                          GEhpnStatic.getCertFromAllStores(_securityCertHash, true);
                            if (cert == null)
                            {
                                EhpnLog("Certifikát pro šifr.odpovědí z VREP s hash \"" + _securityCertHash + "\" nebyl nalezen v úložišti.");
                                throw new GEhpnException(23790104, 23790019, ((_securityCertHash ?? "null")));
                            }
                            // Serializing again puts the raw certificate bytes into the XML, which
                            // replaces the decoded text and is also kept in m_oEnvelopeXmlVstup.
                            request.SifrovaciCertifikat = cert.GetRawCertData();
                            m_oEnvelopeXmlVstup = SerializeEnvelope(request);
                            request_message_b64 = m_oEnvelopeXmlVstup;
                        }
                        else
                        {
                            if (m_bAib)
                            {
                                throw new GEhpnException(23790125, 23790020);
                            }
                            else if (!c.AIB_Enabled)
                            {
                                throw new GEhpnException(23790126, 23790021);
                            }
                        }
                    }

                    String _ProtokolovycisloCertSignEnc = c.KryptOtiskCertVrepSign;
                    String _Url2CertEnc = c.Url2CertVrepEncSubmit;

                    // An empty Url2CertVrepEncSubmit is still passed to VytvorObalkuVREP; only the
                    // log message differs between the two cases.
                    if (_Url2CertEnc!="")
                    {
                        EhpnLog("Certifikát pro kryptování VREP submit se bude stahovat z cesty " + _Url2CertEnc);
                    }
                    else
                    {
                        EhpnLog("Certifikát pro kryptování VREP submit není zadán - systém se ho pokusí stáhnout z URL https://www.cssz.cz/stranky/certifikaty/dis.cssz.aktualni.cer ");
                    }

                    // The signing certificate is required: a hash that no store holds stops the
                    // submit with an exception naming that hash.
                    System.Security.Cryptography.X509Certificates.X509Certificate2 _pCert = GEhpnStatic.getCertFromAllStores(_ProtokolovycisloCertSignEnc, true);
                    if (_pCert == null)
                    {
                        EhpnLog("Certifikát podpisu VREP s hash \"" + _ProtokolovycisloCertSignEnc + "\" nebyl nalezen v úložišti.");
                        if (_pCert == null)
                        {
                            throw new GEhpnException(23790131, 23790011, ((_ProtokolovycisloCertSignEnc ?? "null")));
                        }
                    }
                    else
                    {
                        EhpnLog("Certifikát podpisu VREP s hash \"" + _ProtokolovycisloCertSignEnc + "\" nalezen v úložišti.");
                    }

                    EhpnLog("Vytvářím GOVTALK obálku");
                    // GCsszVREP builds the GovTalk envelope from the XML, the DZDPN20-V2 label,
                    // the signing certificate hash and the encryption certificate location.
                    GCsszVREP csszVrep = new Telvovio.Ehpn.Server.VREP.GCsszVREP();


                    // _mamLogovat decides whether each SOAP/AIB log entry in this method is
                    // written.
                    if (_mamLogovat)
                        ZalogujSoapAibEhpn("REQUEST_VREP_DZDPN", request_message_b64);
                    // The envelope is built from the DZDPN XML, so it includes the
                    // certificate injected above when one was added.
                    requestMessageEncWRK = csszVrep.VytvorObalkuVREP(request_message_b64, "DZDPN20-V2", _ProtokolovycisloCertSignEnc, _Url2CertEnc);


                    EhpnLog("OK. GovTalk obálka podepsána a obsah zašifrován");
                }
                else
                {
                    // Passthrough branch: the decoded XML goes on unsigned, because signing
                    // belongs to the other side.
                    requestMessageEncWRK = request_message_b64;
                }

                if (_mamLogovat)
                    ZalogujSoapAibEhpn("REQUEST_VREP_SUBMIT", requestMessageEncWRK);


                // A client with AIB enabled forwards to the AIB service instead of VREP; the AIB
                // itself and clients without AIB post directly.
                if (c.AIB_Enabled && !m_bAib)
                {
                    EhpnLog("volam CsszVrep.asmx -> ZavolejSluzbuVrepDzdpnSubmit");

                    Telvovio.Ehpn.DzdpnWsdl.CsszVrep.CsszVrep ws = new Ehpn.DzdpnWsdl.CsszVrep.CsszVrep();
                    ws.Url = csszVrepUrl;
                    // The forwarded DTO carries the XML re-encoded to base64, the original
                    // variable symbol and signing flag, and the fixed class CSSZ_DZDPN.
                    GVrepSubmitReqDataDto par = new GVrepSubmitReqDataDto { vs = Dotaz.vs, sign_on_aib = Dotaz.sign_on_aib, b64_data = GEhpnStatic.getBase64FromXmlString(requestMessageEncWRK), elp_class = "CSSZ_DZDPN" };
                    
                    // The AIB answers with the correlation ID as a string, which is logged and
                    // returned unchanged.
                    string responsePostMethod = ws.ZavolejVrepDzdpnSubmit(par);

                    EhpnLog("CorrID=" + responsePostMethod);

                    return responsePostMethod;

                }
                else
                {
                    // GVREPSender posts straight to WsVrepUrl with the configured proxy
                    // credentials and timeout, using the variable symbol stored in the
                    // configuration above.
                    GVREPSender sender = new GVREPSender(c.WsVrepUrl, "CSSZ_DZDPN",
                                                       c.VREPVariabilniSymbol, c.ProxyUrl,
                                                       c.ProxyUserName, c.ProxyPassword, c.WsTimeout);
                    String _outErrText;
                    string _CorrID = sender.SubmitDataXML(requestMessageEncWRK);
                    // The sender's error text is joined with the CorrID and HTML-decoded before it
                    // is logged.
                    _outErrText = sender.OutErrText + "\n\rCorrID: " + _CorrID;
                    if (_mamLogovat)
                        ZalogujSoapAibEhpn("RESPONSE_VREP_SUBMIT", System.Net.WebUtility.HtmlDecode(_outErrText));
                    AibComment("CorrID:" + _CorrID);

                    return _CorrID;
                }
            }
            catch (System.Net.WebException exc)
            {
                // HTTP failures mark the result as WebServicesClosed. Without a response object
                // only the transport error is reported; otherwise the response body is read,
                // logged and carried in the thrown exception. Exceptions thrown in this block are
                // not caught by the general handler below, so they are not wrapped a second time.
                string httpErrorResponse = "";
                m_oVysledek = VysledekVolani.WebServicesClosed;
                if (exc.Response == null)
                {
                    throw new GEhpnException(23790215, 24450082, exc, m_bAib.ToString(), urlTmp);
                }
                try
                {
                    httpErrorResponse = GEhpnStatic.NactiOdpoved((System.Net.HttpWebResponse)exc.Response);
                    if (_mamLogovat)
                        ZalogujSoapAibEhpn("RESPONSERROR", System.Net.WebUtility.HtmlDecode(httpErrorResponse));
                }
                catch (Exception exc2)
                {
                    // If reading the error body itself fails, that message is reported together
                    // with the original WebException.
                    throw new GEhpnException(23790223, 24450066, exc, m_bAib.ToString(), urlTmp, exc2.Message);
                }
                throw new GEhpnException(23790216, 24450065, exc, m_bAib.ToString(), urlTmp, httpErrorResponse);
            }
            catch (Exception exc)
            {
                // Every other failure, including a GEhpnException thrown inside the try block, is
                // wrapped again together with the AIB flag.
                throw new GEhpnException(23790217, 24450062, exc, m_bAib.ToString(), urlTmp);
            }
        }

        /// <summary>
        /// AIB-side entry. It marks the instance as running on the AIB without a database, writes
        /// identifying header lines, decodes the DTO's b64_data as the input XML and runs the
        /// submit. m_bAib must be true before that call, because it decides the signing and
        /// forwarding branches.
        /// </summary>
        protected void ExecuteOnAibBaseDZDPN(Object envelope)
        {
            try
            {
                m_bMamDatabazi = false;
                m_bAib = true;
                AibComment(System.Reflection.Assembly.GetExecutingAssembly().FullName);
                AibComment("Verze rozhraní EHPN: 11");
                AibComment("Verze GINIS AIB klienta: 2");
                System.Diagnostics.FileVersionInfo fvi = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
                string version = fvi.FileVersion;
                AibComment("Verze souboru: " + (version ?? "null"));
                AibComment("Datum a čas: " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));
                m_sAibDateTimeFilePart = System.DateTime.Now.ToString("yyMMdd.HHmmss");
                // A null envelope is rejected before the cast; an envelope of another type fails
                // in the cast and is wrapped below.
                if (envelope == null)
                    throw new GArgumentNullException(23790130, "envelope");
                m_oPozadavek = (GVrepSubmitReqDataDto)envelope;
                m_oEnvelopeXmlVstup = GEhpnStatic.getStringFromBase64((String) m_oPozadavek.b64_data);
                var c = GetConfig();

                m_oEnvelopeResponse = ZavolejSluzbuVrepDzdpnSubmit(false);
            }
            catch (Exception exc)
            {
                // Failures are wrapped, written to the AIB log as ERROR whatever _mamLogovat
                // holds, and rethrown.
                GEhpnException ex = new GEhpnException(23790140, 24450059, exc);
                ZalogujSoapAibEhpn("ERROR", ex.LongMessage);
                throw ex;
            }
        }

        /// <summary>
        /// Shared local flow: logs the JSON input, runs the submit or a simulation according to
        /// TestVysledek, logs the result and publishes the string answer in m_oOdpoved.
        /// </summary>
        void Execute()
        {
            try
            {
                m_sAibDateTimeFilePart = System.DateTime.Now.ToString("yyMMdd.HHmmss");
                m_oEnvelope = m_oPozadavek;

                m_oEnvelopeXmlVstup = SerializeEnvelopeVrepSubmitReq(m_oEnvelope);

                Boolean bDemoRezim = IsOffline;

                ZalogujVstupXml();

                // Only the Standard and Status modes are handled here; any other mode throws.
                switch (TestVysledek)
                {
                    case VysledekVolaniTest.Standard:
                        m_oEnvelopeResponse = ZavolejSluzbuVrepDzdpnSubmit(false);
                        m_oEnvelopeXmlVystup = (string) m_oEnvelopeResponse;
                        break;

                    case VysledekVolaniTest.Status:
                        // Status mode uses a simulated answer, and the output log receives the
                        // serialized request envelope.
                        this.m_oEnvelopeResponse = this.VratStatusXML_OK();
                        m_oEnvelopeXmlVystup = SerializeEnvelope(m_oEnvelope);
                        break;

                    default:
                        throw new System.Exception("S tím se nepočítalo - GetConfiguration.TestovaciVysledek = " + TestVysledek.ToString());
                }

                ZalogujVysledek();

                // When NastalaChyba reports an error, the method returns without setting
                // m_oOdpoved.
                if (NastalaChyba(false))
                    return;

                // Only a string answer is accepted as the correlation ID.
                if (m_oEnvelopeResponse is String)
                {
                    m_oOdpoved = (String) m_oEnvelopeResponse;
                }
                else
                {
                    throw new GEhpnDataException(23790115, 24450073, m_oEnvelope.GetType().Name);
                }
            }
            catch (System.Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Fixed string returned as the test response.
        /// </summary>
        override protected Object getEnvelopeTestResponse()
        {
            return "1234567890";
        }

        /// <summary>
        /// Runs the AIB flow, then exposes the returned string both as Odpoved and as the output
        /// XML for logging.
        /// </summary>
        public override void ExecuteOnAib(Object envelope)
        {
            ExecuteOnAibBaseDZDPN(envelope);
            m_oOdpoved = (String) m_oEnvelopeResponse;
            m_oEnvelopeXmlVystup = (String) m_oEnvelopeResponse;
        }

        /// <summary>
        /// Simulated answer used in Status mode.
        /// </summary>
        private object VratStatusXML_OK()
        {
            return Telvovio.Ehpn.Interface.GCsszVrepDzdpnSimulace._DZDPN_RES_csszfile();
        }
    }
}
