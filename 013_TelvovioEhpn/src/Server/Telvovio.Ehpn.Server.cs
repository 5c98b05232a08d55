/*
 * Three handlers built on GEhpnServer send requests to external services: GPortalZpSubmit passes a
 * Komunikace envelope to the ZP/SZ portal, GCsszVrepSubmit passes a VREP request DTO (serialized
 * as JSON) and returns a string result, and GIkreDpnInfoOPrevzetiPodaniSO calls the
 * IkreDpnInfoOPrevzetiPodaniSO service. A public Execute logs a header, checks readiness, stores
 * the request and calls a private Execute. The private Execute serializes and logs the input,
 * picks a real or simulated response from TestVysledek, logs the result, checks for errors and
 * casts the response into Odpoved. For the first two handlers, when AIB is enabled the local side
 * forwards to a local service, and the AIB side (ExecuteOnAib sets m_bAib) sends the request
 * itself and may sign it there.
 */
namespace Telvovio.Ehpn.Server
{
    #region Imports
    using System;
    using System.Xml;
    using System.Xml.XPath;
    using System.Xml.Xsl;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.IO.Compression;
    using System.Diagnostics;
    using System.Reflection;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Net;
    using System.Net.Security;
    using Telvovio.General;
    //using GDut = Telvovio.General.GDebug;
    //using GSut = Telvovio.General.GStatic;
    //using GIclex = Telvovio.General.GXmlInDaoRowCollectionExecutor;
    //using GGxmlout = Telvovio.General.GXmlOutput;
    using System.ServiceModel;
    using Telvovio.General.ApplicationServer;
    using GInterface = Telvovio.Ehpn.Interface;
    //using GCertifikat = Telvovio.Security.Service.GCertCache;
    //using GCacheProxy = Telvovio.Support.Database.GXmlInCache;
    #endregion

    /// <summary>
    /// Implementace rozhraní <B>PORTALZP-SUBMIT</B>. Umožňuje komunikovat s ZP/SZ. 
    /// K dispozici pro klienta (proxy) - pro knihovnu ..\Interface\bin\Release\Telvovio.Ehpn.Interface.dll
    /// </summary>
    public class GPortalZpSubmit : GEhpnServer, GInterface.IGPortalZpSubmit
    {
        #region private local atributy
        /// <summary>
        /// Request envelope. It is set by the second constructor, by Execute(vstup) or by the cast
        /// in ExecuteOnAibPortalZpSubmit. ZavolejSluzbuPortalZpSubmit replaces it with the signed
        /// envelope when signing happens on the AIB side.
        /// </summary>
        private GInterface.XsdZP.Komunikace m_oPozadavek;
        /// <summary>
        /// Filled by the private Execute only when NastalaChyba reports no error and the response
        /// is a Komunikace, or directly by the AIB path. Otherwise it keeps its previous value,
        /// which is null on a fresh instance.
        /// </summary>
        private GInterface.XsdZP.Komunikace m_oOdpoved;
        #endregion
        #region implementace IGAppLogic
        /// <summary>
        /// Reports the same method value as GCsszVrepSubmit. Execute puts Metoda.ToString() into
        /// the wrapping exception.
        /// </summary>
        protected override GInterface.EhpnMetody Metoda
        {
            get { return GInterface.EhpnMetody.VREPSUBMIT; }
        }
        protected override bool ElPodpis
        {
            get { return false; }
        }
        #endregion
        #region public propertis
        /// <summary>
        /// vstupní parametry
        /// </summary>
        public GInterface.XsdZP.Komunikace Dotaz
        {
            get { return m_oPozadavek; }
        }
        /// <summary>
        /// výstupní deserializovaný XML
        /// </summary>
        public GInterface.XsdZP.Komunikace Odpoved
        {
            get { return m_oOdpoved; }
        }
        #endregion
        #region constructor
        /// <summary>
        /// standardní inicializace atributů a ini-souboru
        /// </summary>
        public GPortalZpSubmit()
        {
            // Only the log id and interface name are set here, so Dotaz stays null until Execute
            // or the AIB path assigns a request.
            m_oLogId = GEhpnB2BBase.LogId.EHPN_PORTAL_ZP;
            m_sRozhrani = "PORTALZP-SUBMIT";
        }
        public GPortalZpSubmit(GInterface.XsdZP.Komunikace req)
        {
            m_oLogId = GEhpnB2BBase.LogId.EHPN_PORTAL_ZP;
            m_sRozhrani = "PORTALZP-SUBMIT";
            // Storing req lets Dotaz return a value before any call. Execute(vstup) later
            // overwrites it with its own argument.
            m_oPozadavek = req;
        }
        #endregion
        #region public methods
        /// <summary>
        /// test rozhraní - metoda TestDiagnostika
        /// </summary>
        public bool TestDiagnostika(out string outmsg)
        {
            // outmsg is set to empty and nothing here changes it, so the method returns true
            // whenever GetConfig completes. An exception from GetConfig propagates to the caller.
            outmsg = "";
            GetConfig();
            if (outmsg != "") return false;
            return true;
        }
        /// <summary>
        /// Odešle dávku na portál ZP/SZ.
        /// </summary>
        public void Execute(GInterface.XsdZP.Komunikace vstup, GString zpUrl, bool bSignOnAib)
        {
            try
            {
                // The pattern yyMMdd.HHmmss gives a 13-character stamp: six digits of date, a dot,
                // then six digits of 24-hour time.
                m_sAibDateTimeFilePart = System.DateTime.Now.ToString("yyMMdd.HHmmss");
                LogHeader();
                IsEhpnReady();
                m_oPozadavek = vstup;
                // The caller's portal URL and sign flag are written onto the object GetConfig
                // returns before the inner Execute runs. ZavolejSluzbuPortalZpSubmit reads
                // c.ZpPortalUrl and c.VREPZPADISSignOnAib from GetConfig() again when choosing the
                // URL, the branch and whether to sign.
                var c = GetConfig();
                c.ZpPortalUrl = (string)zpUrl;
                c.VREPZPADISSignOnAib = bSignOnAib;
                // zpracování dotazu
                Execute();
            }
            catch (System.Exception ex)
            {
                // Any failure is wrapped with the method name and kept in m_oVyjimka before being
                // rethrown. If storing it throws, a different exception carrying that second
                // message is thrown instead.
                var e = new GEhpnException(23790169, 24450004, ex, Metoda.ToString());
                try
                {
                    m_oVyjimka = e;
                }
                catch (System.Exception ex2)
                {
                    throw new GEhpnException(23790170, 24450199, ex, ex2.Message);
                }
                throw e;
            }
        }
        #endregion
        #region ehpn metoda Execute - implementace ABSTRACT GEhpnServer
        //vrací typ vepisovaný do <eh:Request>
        protected override Type _getTypRequest()
        {
            // The same Komunikace type serves as both request and response, because the portal
            // returns the same envelope type it receives.
            return typeof(GInterface.XsdZP.Komunikace);
        }
        //vrací typ vepisovaný do <eh:Response>
        protected override Type _getTypResponse()
        {
            return typeof(GInterface.XsdZP.Komunikace);
        }
        private void Execute()
        {
            try
            {
                // The stamp is taken again here, so it marks the start of processing instead of
                // the public call.
                m_sAibDateTimeFilePart = System.DateTime.Now.ToString("yyMMdd.HHmmss");
                // komunikační obálka na vstupu = obálka na výstupu
                m_oEnvelope = m_oPozadavek;
                // The serialized input is kept in m_oEnvelopeXmlVstup. Besides ZalogujVstupXml,
                // the local AIB branch logs it again as REQ_ZP_XML.
                m_oEnvelopeXmlVstup = GInterface.ZpPortal.GZpPortalCommon.SerializeZpObalku(m_oPozadavek, true);
                ZalogujVstupXml();
                // NEKONTROLOVAT performs the real call and OK substitutes a simulated response.
                // Every other TestVysledek value throws, which the public Execute wraps.
                switch (TestVysledek)
                {
                    case GInterface.VysledekVolaniTest.NEKONTROLOVAT:
                        m_oEnvelopeResponse = ZavolejSluzbuPortalZpSubmit(false);
                        
                        // The real response is serialized back into output XML with the same
                        // helper that serialized the input.
                        m_oEnvelopeXmlVystup = GInterface.ZpPortal.GZpPortalCommon.SerializeZpObalku((GInterface.XsdZP.Komunikace)m_oEnvelopeResponse, true);
                        break;
                    case GInterface.VysledekVolaniTest.OK:
                        // The simulated object is stored in m_oEnvelopeResponse, so the type check
                        // below decides whether it can become Odpoved.
                        m_oEnvelopeResponse = VratStatusXML_OK();
                        m_oEnvelopeXmlVystup = SerializeEnvelope(m_oEnvelope);
                        break;
                    default:
                        throw new System.Exception("S tím se nepočítalo - GetConfiguration.TestovaciVysledek = " + TestVysledek.ToString());
                }
                // If NastalaChyba(false) reports an error, the method returns without throwing and
                // m_oOdpoved keeps its previous value.
                ZalogujVysledek();
                //kontrola chyb
                if (NastalaChyba(false)) return;
                //kontrola typu odpovědi
                if (m_oEnvelopeResponse is GInterface.XsdZP.Komunikace)
                    m_oOdpoved = (GInterface.XsdZP.Komunikace)m_oEnvelopeResponse;
                else
                    throw new GEhpnDataException(23790171, 24450073, m_oEnvelope.GetType().Name);
            }
            catch (System.Exception ex)
            {
                // Rethrown unchanged, so the public Execute does the wrapping.
                throw ex;
            }
        }
        #endregion
        #region Simulace AIB
        protected override object getEnvelopeTestResponse()
        {
            // The simulated AIB response is a fixed ten-digit string.
            return "1234567890"; 
        }
        #endregion

        #region ExecuteOnAib

        /// <summary>
        /// The output is serialized from m_oOdpoved only after the call succeeds. If the call
        /// throws, m_oEnvelopeXmlVystup is not touched.
        /// </summary>
        public override void ExecuteOnAib(object envelope)
        {
            ExecuteOnAibPortalZpSubmit(envelope);
            m_oEnvelopeXmlVystup = GInterface.ZpPortal.GZpPortalCommon.SerializeZpObalku(m_oOdpoved, true);
        }

        protected void ExecuteOnAibPortalZpSubmit(object envelope)
        {
            try
            {
                // Setting m_bAib to true sends ZavolejSluzbuPortalZpSubmit down its direct branch,
                // which posts to the portal and may sign the envelope.
                m_bMamDatabazi = false;
                m_bAib = true;
                // The AIB comments record the assembly name, fixed interface and client version
                // numbers, the file version ("null" when absent) and the current time.
                AibComment(System.Reflection.Assembly.GetExecutingAssembly().FullName);
                AibComment("Verze rozhraní: 11");
                AibComment("Verze GINIS AIB klienta: 2");
                var fVers = FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
                AibComment("Verze souboru: " + (fVers.FileVersion ?? "null"));
                AibComment("Datum a čas: " + System.DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));
                m_sAibDateTimeFilePart = System.DateTime.Now.ToString("yyMMdd.HHmmss");
                // načtu vstupní dotaz
                m_oPozadavek = (GInterface.XsdZP.Komunikace)envelope;
                // vytvořím konfiguraci služby
                GetConfig();

                // zpracování dotazu
                m_oOdpoved = ZavolejSluzbuPortalZpSubmit(false);
            }
            catch (Exception ex)
            {
                // The wrapped exception is logged as ERROR with its long message before it is
                // thrown.
                var ex2 = new GEhpnException(23790158, 23790045, ex);
                this.ZalogujSoapAibEhpn("ERROR", ex2.LongMessage);
                throw ex2;
            }
        }
        /// <summary>
        /// Metoda zavolá službu PortalZpSubmit ZP, SZ
        /// </summary>
        protected GInterface.XsdZP.Komunikace ZavolejSluzbuPortalZpSubmit(bool test)
        {
            // Starting at "null" means errors raised before a URL is chosen report "null" as the
            // URL.
            string sUrlVolana = "null";
            try
            {
                var c = GetConfig();
                //validace URL
                if (!c.AIB_Enabled && String.IsNullOrWhiteSpace(c.ZpPortalUrl))
                    throw new GArgumentException(23790138, 23790032);
                //komunikace
                EhpnLog("URL po GetConfig={0}", c.WsUrl);
                // With AIB enabled, sUrl points at the local service, except on the AIB side itself,
                // where the direct branch further down posts to the portal URL.
                string sUrl = c.AIB_Enabled && !m_bAib ? UrlSluzby(c.WsUrl, "ehpn/", ".asmx") : c.ZpPortalUrl;
                EhpnLog("URL final={0}", sUrl);
                AibComment("URL = " + sUrl);
                AibComment(string.Format("ZP setup: signOnAib:{0} ", c.VREPZPADISSignOnAib));
                sUrlVolana = sUrl;
                //
                if (c.AIB_Enabled && !m_bAib)
                {
                    //lokální volání - zpracování proběhlo AIB klientskou službou vrep.asmx
                    EhpnLog("volam CsszVrep.asmx -> ZavolejZpPortalSubmit");
                    // _mamLogovat gates each SOAP log entry in this method.
                    if (_mamLogovat)
                        this.ZalogujSoapAibEhpn("REQ_ZP_XML", m_oEnvelopeXmlVstup);

                    // call ws implementation in wsdl.cssz.VREP.CSSZVREP (this will call CsszVrep.asmx in loop for sign)
                    GInterface.XsdZP.Komunikace l_oRes = new Telvovio.Ehpn.DzdpnWsdl.CsszVrep.CsszVrep() { Url = UrlSluzby(c.WsUrl, "ehpn/", ".asmx") }.ZavolejZpPortalSubmit(c.ZpPortalUrl, c.VREPZPADISSignOnAib, this.m_oPozadavek);
                    EhpnLog("CorrID=" + l_oRes);
                    if (_mamLogovat)
                        this.ZalogujSoapAibEhpn("LOC2AIB_RES", GInterface.ZpPortal.GZpPortalCommon.SerializeZpObalku(l_oRes, true));
                    return l_oRes;
                } 
                
                EhpnLog("ZavolejSluzbuPortalZpSubmit - fyzické volání ZP portalu  (podpis na AIB: " + (c.VREPZPADISSignOnAib ? "ANO" : "NE"));
                // Signing needs both the flag and the AIB side. It uses the certificate whose
                // thumbprint is KryptOtiskCertZpSign and replaces m_oPozadavek with the signed
                // envelope.
                if (c.VREPZPADISSignOnAib && m_bAib)
                {
                    this.m_oPozadavek = GInterface.ZpPortal.GZpPortalCommon.podepsatDavkuZP(this.m_oPozadavek, (GString)c.KryptOtiskCertZpSign);
                }
                // Serialization comes after signing, so the signed envelope is what gets logged
                // and posted.
                string dataProOdeslani = GInterface.ZpPortal.GZpPortalCommon.SerializeZpObalku(this.m_oPozadavek, true);
                if (_mamLogovat)
                {
                    this.ZalogujSoapAibEhpn("REQUEST_OBALKA", dataProOdeslani);
                }
                EhpnLog("Start komunikace s ZP... ");
                // The proxy password is logged as *** whenever it is non-empty, and as empty text
                // otherwise.
                EhpnLog("Proxy URL: {0}, usr: {1}, psw: {2}", c.ProxyUrl, c.ProxyUserName, String.IsNullOrEmpty(c.ProxyPassword) ? "" : "***");
                // odeslání
                string odpovedXml = GInterface.ZpPortal.GZpPortalCommon.OdeslatRequestZpKomBrana(sUrl, dataProOdeslani);
                if (_mamLogovat)
                {
                    this.ZalogujSoapAibEhpn("RESPONSE", odpovedXml);
                }
                // návrat odpovědi 
                GInterface.XsdZP.Komunikace l_oRes2 = GInterface.ZpPortal.GZpPortalCommon.deSerializeZpObalku(odpovedXml, true);
                return l_oRes2;
            }
            catch (WebException ex)
            {
                var responsestream = "";
                this.m_oVysledek = GInterface.VysledekVolani.CHYBA;
                if (ex.Response == null)
                    throw new GEhpnException(23790160, 24450082, ex, m_bAib.ToString(), sUrlVolana);
                try
                {
                    //zachycená chybová strana
                    responsestream = GInterface.GEhpnStatic.NactiOdpoved((HttpWebResponse)ex.Response);
                    if (_mamLogovat)
                        this.ZalogujSoapAibEhpn("RESPONSERROR", System.Net.WebUtility.HtmlDecode(responsestream));
                }
                catch (System.Exception ex2)
                {
                    //pokud selže načtení z chybové strany (NEmělo by se stát) dáme pouze chybu "nedostupný webserver"
                    throw new GEhpnException(23790173, 24450066, ex, m_bAib.ToString(), sUrlVolana, ex2.Message);
                }
                //místo dosažení služby OK - detailní chyba
                throw new GEhpnException(23790174, 24450065, ex, m_bAib.ToString(), sUrlVolana, responsestream);
            }
            catch (System.Exception ex)
            {
                throw new GEhpnException(23790172, 24450062, ex, m_bAib.ToString(), sUrlVolana);
            }
        }
        #endregion

        #region simulace
        /// <summary>
        /// Returns the same simulated object as GCsszVrepSubmit.
        /// </summary>
        private object VratStatusXML_OK()
        {
            return GInterface.GCsszVrepDzdpnSimulace._DZDPN_RES_csszfile(); 
        }
        #endregion
    }
    /// <summary>
    /// Implementace rozhraní <B>VREP-SUBMIT</B>. Umožňuje komunikovat s CSSZ VREP. 
    /// K dispozici pro klienta (proxy) - pro knihovnu ..\Interface\bin\Release\Telvovio.Ehpn.Interface.dll
    /// </summary>
    public class GCsszVrepSubmit : GEhpnServer, GInterface.IGCsszVrepSubmit
    {
        #region private local atributy
        /// <summary>
        /// The request DTO. ZavolejSluzbuVrepSubmit reads elp_class, vs, etype, sign_on_aib and
        /// b64_data from it through Dotaz.
        /// </summary>
        private GInterface.VREP.GVrepSubmitReqDataDto m_oPozadavek;
        /// <summary>
        /// Holds the string result of the call: either what the local service returned or what the
        /// VREP sender returned.
        /// </summary>
        private string m_oOdpoved;
        #endregion
        #region implementace IGAppLogic
        protected override GInterface.EhpnMetody Metoda
        {
            get { return GInterface.EhpnMetody.VREPSUBMIT; }
        }
        protected override bool ElPodpis
        {
            get { return false; }
        }
        #endregion
        #region public propertis
        /// <summary>
        /// vstupní parametry
        /// </summary>
        public GInterface.VREP.GVrepSubmitReqDataDto Dotaz
        {
            get { return m_oPozadavek; }
        }
        /// <summary>
        /// výstupní deserializovaný XML
        /// </summary>
        public string Odpoved
        {
            get { return m_oOdpoved; }
        }
        #endregion
        #region constructor
        /// <summary>
        /// standardní inicializace atributů a ini-souboru
        /// </summary>
        public GCsszVrepSubmit()
        {
            m_oLogId = GEhpnB2BBase.LogId.EHPN_CSSZVREP;
            m_sRozhrani = "VREP-SUBMIT";
        }
        /// <summary>
        /// Storing req makes Dotaz usable before Execute, which vytvorObalku relies on when it
        /// reads Dotaz.etype.
        /// </summary>
        public GCsszVrepSubmit(GInterface.VREP.GVrepSubmitReqDataDto req)
        {
            m_oLogId = GEhpnB2BBase.LogId.EHPN_CSSZVREP;
            m_sRozhrani = "VREP-SUBMIT";
            m_oPozadavek = req;
        }
        #endregion
        #region public methods
        /// <summary>
        /// test rozhraní - metoda TestDiagnostika
        /// </summary>
        public bool TestDiagnostika(out string outmsg)
        {
            // After GetConfig, the database parameter gin_ehpn2_ready decides the result. A
            // missing value defaults to "0", which sets outmsg to a resource text and returns
            // false. Any other value returns true.
            outmsg = "";
            GetConfig();
            //pokud je pomocna tabulka pro ks2 nenakonfigurovana
            if (Configuration.GetDatabaseParameter("gin_ehpn2_ready", "0") == "0")
                outmsg = GResources.GetResourceText(23790026); //ws_diag_ehpn_interface_ks2
            if (outmsg != "") return false;
            return true;
        }
        /// <summary>
        /// Odešle podání do VREP ČSSZ.
        /// </summary>
        public void Execute(GInterface.VREP.GVrepSubmitReqDataDto vstup)
        {
            try
            {
                // Same 13-character timestamp format as the other handlers.
                m_sAibDateTimeFilePart = System.DateTime.Now.ToString("yyMMdd.HHmmss");
                LogHeader();
                IsEhpnReady();
                m_oPozadavek = vstup;
                // zpracování dotazu
                Execute();
            }
            catch (System.Exception ex)
            {
                // Wraps like GPortalZpSubmit.Execute, with this interface's own error codes.
                var e = new GEhpnException(23790074, 24450004, ex, Metoda.ToString());
                try
                {
                    m_oVyjimka = e;
                }
                catch (System.Exception ex2)
                {
                    throw new GEhpnException(23790075, 24450199, ex, ex2.Message);
                }
                throw e;
            }
        }
        #endregion
        #region ehpn metoda Execute - implementace ABSTRACT GEhpnServer
        //vrací typ vepisovaný do <eh:Request>
        protected override Type _getTypRequest()
        {
            // The request is the DTO and the response a plain string, so the envelope hooks below
            // are overridden for JSON.
            return typeof(GInterface.VREP.GVrepSubmitReqDataDto);
        }
        //vrací typ vepisovaný do <eh:Response>
        protected override Type _getTypResponse()
        {
            return typeof(string);
        }

        /// <summary>
        /// The `as` cast turns any non-DTO argument into null, which Json.NET serializes as the
        /// text "null".
        /// </summary>
        public override string SerializeEnvelope(object env)
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(env as GInterface.VREP.GVrepSubmitReqDataDto);
        }

        /// <summary>
        /// Parses JSON back into the request DTO.
        /// </summary>
        public override object DeserializeRequest(string json)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<GInterface.VREP.GVrepSubmitReqDataDto>(json);
        }

        /// <summary>
        /// The response is already a string, so it passes through unchanged.
        /// </summary>
        public override object DeserializeResponse(string vrepresult)
        {
            return vrepresult;
        }

        private void Execute()
        {
            try
            {
                m_sAibDateTimeFilePart = System.DateTime.Now.ToString("yyMMdd.HHmmss");
                // komunikační obálka na vstupu = obálka na výstupu
                m_oEnvelope = m_oPozadavek;
                // Although stored in the Xml-named field, the input here is the JSON text of the
                // DTO.
                m_oEnvelopeXmlVstup = SerializeEnvelope(m_oEnvelope);
                ZalogujVstupXml();
                switch (TestVysledek)
                {
                    case GInterface.VysledekVolaniTest.NEKONTROLOVAT:
                        m_oEnvelopeResponse = ZavolejSluzbuVrepSubmit(false); //false=nejedná se o test AIB klienta
                        // The string result is used directly as the output text.
                        m_oEnvelopeXmlVystup = (string)m_oEnvelopeResponse;
                        break;
                    case GInterface.VysledekVolaniTest.OK:
                        m_oEnvelopeResponse = VratStatusXML_OK();
                        // In the OK simulation, the output is the request serialized as JSON.
                        m_oEnvelopeXmlVystup = SerializeEnvelope(m_oEnvelope);
                        break;
                    default:
                        throw new System.Exception("S tím se nepočítalo - GetConfiguration.TestovaciVysledek = " + TestVysledek.ToString());
                }
                ZalogujVysledek();
                //kontrola chyb
                if (NastalaChyba(false)) return;
                //kontrola typu odpovědi
                if (m_oEnvelopeResponse is string)
                    m_oOdpoved = (string)m_oEnvelopeResponse;
                else
                    throw new GEhpnDataException(23790157, 24450073, m_oEnvelope.GetType().Name);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Simulace AIB
        protected override object getEnvelopeTestResponse()
        {
            return "1234567890"; 
        }
        #endregion

        #region ExecuteOnAib

        public override void ExecuteOnAib(object envelope)
        {
            // The output text is copied from m_oOdpoved only after the call succeeds.
            ExecuteOnAibBaseVrepSubmit(envelope);
            // On the AIB side the output is read from m_oOdpoved, where this path holds the
            // result of the call.
            m_oEnvelopeXmlVystup = m_oOdpoved;
        }

        protected void ExecuteOnAibBaseVrepSubmit(object envelope)
        {
            try
            {
                // As in the portal handler, setting m_bAib to true enables the direct send and
                // AIB-side envelope creation in ZavolejSluzbuVrepSubmit.
                m_bMamDatabazi = false;
                m_bAib = true;
                AibComment(System.Reflection.Assembly.GetExecutingAssembly().FullName);
                AibComment("Verze rozhraní EHPN: 11");
                AibComment("Verze GINIS AIB klienta: 2");
                var fVers = FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
                AibComment("Verze souboru: " + (fVers.FileVersion ?? "null"));
                m_sAibDateTimeFilePart = System.DateTime.Now.ToString("yyMMdd.HHmmss");
                // načtu vstupní dotaz
                m_oPozadavek = (GInterface.VREP.GVrepSubmitReqDataDto)envelope;
                // vytvořím konfiguraci služby
                GetConfig();

                // zpracování dotazu
                m_oOdpoved = (string)ZavolejSluzbuVrepSubmit(false);
            }
            catch (Exception ex)
            {
                // The wrapped exception is logged as ERROR before it is thrown.
                var ex2 = new GEhpnException(23790176, 23790044, ex); 
                this.ZalogujSoapAibEhpn("ERROR", ex2.LongMessage);
                throw ex2;
            }
        }
        /// <summary>
        /// Vyhledá certifikát pro podpis VREP v úložišti (případně nabídne jeho výběr), formulář podepíše
        /// a zašifruje do GovTalk obálky.
        /// </summary>
        public string vytvorObalku(string l_sVrepData)
        {
            // Reads the signing thumbprint and the location of the encryption certificate. An
            // empty location only changes the log message, and the empty value is still passed on
            // to VytvorObalkuVREP.
            GInterface.WsConfiguration o = GetConfig();
            string l_sSignHash = o.KryptOtiskCertVrepSign;
            string EncCertUrl = o.Url2CertVrepEncSubmit;
            if (EncCertUrl != "")
            {
                EhpnLog("Certifikát pro kryptování VREP submit se bude stahovat z cesty " + EncCertUrl);
            }
            else
            {
                EhpnLog("Certifikát pro kryptování VREP submit není zadán - systém se ho pokusí stáhnout z URL https://www.cssz.cz/stranky/certifikaty/dis.cssz.aktualni.cer ");
            }

            // The certificate is looked up by thumbprint across the certificate stores.
            X509Certificate2 l_oCertificateSign = GInterface.GEhpnStatic.getCertFromAllStores(l_sSignHash, true);
            if (l_oCertificateSign == null)
            {
                EhpnLog("Certifikát podpisu VREP s hash \"" + l_sSignHash + "\" nebyl nalezen v úložišti.");
                // On the AIB side no dialog is shown, so a missing certificate fails at once with
                // the configured hash.
                if (!m_bAib)
                {
                    // v LOKÁLNÍ klientské aplikaci vyber certifikat bude provádět až ON-AIB aplikace
                    l_oCertificateSign = l_oCertificateSign = GInterface.GEhpnStatic.getCertDlgSelectionMY();
                }
                // pokud stále žádný nemám
                if (l_oCertificateSign == null)
                {
                    throw new GEhpnException(23790159, 23790011, l_sSignHash ?? "null");
                }
                // The chosen certificate's thumbprint replaces the configured one for logging and
                // envelope creation.
                l_sSignHash = l_oCertificateSign.Thumbprint;
            }
            EhpnLog("Certifikát podpisu VREP s hash \"" + l_sSignHash + "\" nalezen v úložišti.");
            // Dotaz must already be set: VytvoritVrepObalku assigns it first, and the submit path
            // has it from Execute or ExecuteOnAib.
            EhpnLog("Vytvářím GOVTALK obálku " + " eType:" + Dotaz.etype + " class:" + Dotaz.elp_class);

            var l_xDataPro_CbKZdKa_zabal = new Telvovio.Ehpn.Server.VREP.GCsszVREP();
            // GCsszVREP builds the GovTalk envelope from the form data, eType, signing thumbprint
            // and encryption certificate location, and returns it as a string.
            string s = l_xDataPro_CbKZdKa_zabal.VytvorObalkuVREP(l_sVrepData, (string)Dotaz.etype, l_sSignHash, EncCertUrl);
            EhpnLog("OK. GovTalk obálka podepsána a obsah zašifrován");
            return s;
        }
        /// <summary>
        /// Metoda zavolá službu VrepSubmit CSSZ
        /// </summary>
        protected object ZavolejSluzbuVrepSubmit(bool test)
        {
            // "null" is reported as the URL for failures that occur before the URL is chosen.
            string sUrlVolana = "null";
            try
            {
                var c = GetConfig();
                //validace URL
                if (!c.AIB_Enabled && String.IsNullOrWhiteSpace(c.WsVrepUrl))
                    throw new GArgumentException(23790175, 23790032);
                //komunikace
                EhpnLog("URL po GetConfig={0}", c.WsUrl);
                // Unlike the portal handler, this selects the local service URL whenever AIB is
                // enabled, even on the AIB side. The direct branch builds its sender from
                // c.WsVrepUrl, so on that path sUrl is used only for logs and error messages.
                string sUrl = c.AIB_Enabled ? UrlSluzby(c.WsUrl, "ehpn/", ".asmx") : c.WsVrepUrl;
                EhpnLog("URL final={0}", sUrl);
                AibComment("URL = " + sUrl);
                // The DTO's class, variable symbol, eType and sign flag are copied onto the
                // configuration before branching. The direct branch reads the sign flag back from
                // c.
                c.VREPClass = (String)Dotaz.elp_class;
                c.VREPVariabilniSymbol = (String)Dotaz.vs;
                c.VREPeType = (String)Dotaz.etype;
                c.VREPZPADISSignOnAib = (Boolean)Dotaz.sign_on_aib;
                AibComment(string.Format("VREP setup: Class:{0} VS:{1} eType:{2} signOnAib:{3} ", Dotaz.elp_class, Dotaz.vs, Dotaz.etype, Dotaz.sign_on_aib));
                // Decoding happens before the branch, so malformed b64_data fails the local path
                // too, even though that path sends the whole DTO.
                var l_sVrepData = GInterface.GEhpnStatic.getStringFromBase64((string)Dotaz.b64_data);
                sUrlVolana = sUrl;

                //
                if (c != null && c.AIB_Enabled == true && m_bAib == false)
                {
                    //lokální volání - zpracování proběhlo AIB klientskou službou vrep.asmx
                    EhpnLog("volam CsszVrep.asmx -> ZavolejSluzbuVrepSubmit");
                    var l_oSrv = new Telvovio.Ehpn.DzdpnWsdl.CsszVrep.CsszVrep();
                    l_oSrv.Url = UrlSluzby(c.WsUrl, "ehpn/", ".asmx");
                    // The configured WsTimeout applies to the local proxy as well as to the direct
                    // sender.
                    l_oSrv.Timeout = c.WsTimeout;
                    if (_mamLogovat)
                        this.ZalogujSoapAibEhpn("LOC2AIB_REQ", "");
                    // call ws implementation in wsdl.cssz.VREP.CSSZVREP (this will call CsszVrep.asmx in loop for sign)
                    var l_sGINISID = l_oSrv.ZavolejVrepSubmit(Dotaz);
                    EhpnLog("Komunikace OK - CorrID=" + l_sGINISID);
                    if (_mamLogovat)
                        this.ZalogujSoapAibEhpn("LOC2AIB_RES", l_sGINISID);
                    return l_sGINISID;
                } 
                
                if (_mamLogovat)
                {
                    this.ZalogujSoapAibEhpn("REQUEST_DATA2SEND", l_sVrepData);
                }
                AibCommentClean();
                EhpnLog("ZavolejSluzbuVrepSubmit - fyzické volání VREP  (podpis na AIB: " + (c.VREPZPADISSignOnAib ? "ANO" : "NE"));
                AibCommentT("Vytvareni obalky " + System.DateTime.Now.ToString());

                string sData;
                // An envelope is built only on the AIB side with signing enabled. Otherwise the
                // decoded data is sent unchanged.
                if (c.VREPZPADISSignOnAib && m_bAib)
                {
                    sData = vytvorObalku(l_sVrepData);
                } else {
                    sData = l_sVrepData;
                }

                AibCommentT("Obalka vytvorena " + System.DateTime.Now.ToString());
                // REQUEST_OBALKA is logged only when an envelope was built, because then it
                // differs from the raw data.
                if (_mamLogovat && l_sVrepData != sData)
                {
                    this.ZalogujSoapAibEhpn("REQUEST_OBALKA", sData);
                }

                AibCommentClean();
                EhpnLog("Start komunikace s VREP... ");
                EhpnLog("Proxy URL: {0}, usr: {1}, psw: {2}", c.ProxyUrl, c.ProxyUserName, String.IsNullOrEmpty(c.ProxyPassword) ? "" : "***");
                // The sender gets the VREP URL, class, variable symbol, proxy settings and
                // timeout. Its SubmitDataXML result is returned as the call's result.
                var l_xSender = new Telvovio.Ehpn.Server.VREP.GVREPSender((GString)c.WsVrepUrl, Dotaz.elp_class, Dotaz.vs, (GString)c.ProxyUrl, (GString)c.ProxyUserName, (GString)c.ProxyPassword, c.WsTimeout);
                var  vratRetezecZeSouboru = l_xSender.SubmitDataXML(sData);
                AibCommentT("Stop komunikace OK - CorrID:" + vratRetezecZeSouboru);
                if (_mamLogovat)
                {
                    this.ZalogujSoapAibEhpn("RESPONSE", vratRetezecZeSouboru);
                }
                return vratRetezecZeSouboru;
            }
            catch (WebException ex)
            {
                var responsestream = "";
                this.m_oVysledek = GInterface.VysledekVolani.CHYBA;
                if (ex.Response == null)
                    throw new GEhpnException(23790177, 24450082, ex, m_bAib.ToString(), sUrlVolana);
                try
                {
                    //zachycená chybová strana
                    responsestream = GInterface.GEhpnStatic.NactiOdpoved((HttpWebResponse)ex.Response);
                    if (_mamLogovat) 
                        this.ZalogujSoapAibEhpn("RESPONSERROR", System.Net.WebUtility.HtmlDecode(responsestream));
                }
                catch (System.Exception ex2)
                {
                    //pokud selže načtení z chybové strany (NEmělo by se stát) dáme pouze chybu "nedostupný webserver"
                    throw new GEhpnException(23790163, 24450066, ex, m_bAib.ToString(), sUrlVolana, ex2.Message);
                }
                //místo dosažení služby OK - detailní chyba
                throw new GEhpnException(23790161, 24450065, ex, m_bAib.ToString(), sUrlVolana, responsestream);
            }
            catch (System.Exception ex)
            {
                // Any exception other than WebException is wrapped with the AIB flag and the URL
                // being called.
                throw new GEhpnException(23790162, 24450062, ex, m_bAib.ToString(), sUrlVolana);
            }
        }

        /// <summary>
        /// Použito v rozhraní crepsubmit - po zavolání vrepsubmit. V tomto případě se nemá 
        /// obálka obložit XML podpisem - ta je v požadavku k httppost (je FormURLEncoded).
        /// </summary>
        public string VytvoritVrepObalku(GInterface.VREP.GVrepSubmitReqDataDto req)
        {
            //Do globební proměnné pro další operace adeptní na naplnění globáních parametrů
            m_oPozadavek = req;

            string obsah_formulare = GInterface.GEhpnStatic.getStringFromBase64((string)req.b64_data); //Z Base 64 a UTF-8

            // Envelope creation follows the same certificate rules as on the submit path: a dialog
            // appears only when not on the AIB side.
            return vytvorObalku(obsah_formulare);
        }

        #endregion

        #region simulace
        /// <summary>
        /// Shares its simulated object with GPortalZpSubmit.
        /// </summary>
        private object VratStatusXML_OK()
        {
            return GInterface.GCsszVrepDzdpnSimulace._DZDPN_RES_csszfile(); 
        }
        #endregion
    }
    /// <summary>
    /// Implementace rozhraní <B>IkreDpnInfoOPrevzetiPodaniSO</B>. Umožňuje informovat SO, že došlo k převzetí podání. 
    /// K dispozici pro klienta (proxy) - pro knihovnu ..\Interface\bin\Release\Telvovio.Ehpn.Interface.dll
    /// </summary>
    public class GIkreDpnInfoOPrevzetiPodaniSO : GEhpnServer, GInterface.InfoOPrevzetiPodaniSO.IGIkreDpnInfoOPrevzetiPodaniSO
    {
        #region private local atributy
        /// <summary>
        /// Request sent to IkreDpnInfoOPrevzetiPodaniSO. It is wrapped by VytvorEnvelope in the
        /// private Execute.
        /// </summary>
        private Telvovio.Ehpn.SoWsdl.IkreDpnInfoOPrevzetiPodaniSO.IkreDpnInfoOPrevzetiPodaniSOType m_oPozadavek;
        /// <summary>
        /// Set only when the envelope left after the call or simulation has the response type and
        /// NastalaChyba reports no error, or by ExecuteOnAib.
        /// </summary>
        private Telvovio.Ehpn.SoWsdl.IkreDpnInfoOPrevzetiPodaniSO.IkreDpnInfoOPrevzetiPodaniSOOdpovedType m_oOdpoved;
        #endregion
        #region implementace IGAppLogic
        protected override GInterface.EhpnMetody Metoda
        {
            get { return GInterface.EhpnMetody.SO_IKREDPNINFOOPREVZETIPODANISO; }
        }
        protected override bool ElPodpis
        {
            get { return false; }
        }
        #endregion
        #region GEhpnServer
        //vrací typ vepisovaný do <eh:Request>
        protected override Type _getTypRequest()
        {
            // The request and response types also drive deserialization: DeserializeResponse
            // passes _getTypResponse() and _getDefaultNS().
            return typeof(Telvovio.Ehpn.SoWsdl.IkreDpnInfoOPrevzetiPodaniSO.IkreDpnInfoOPrevzetiPodaniSOType);
        }
        //vrací typ vepisovaný do <eh:Response>
        protected override Type _getTypResponse()
        {
            return typeof(Telvovio.Ehpn.SoWsdl.IkreDpnInfoOPrevzetiPodaniSO.IkreDpnInfoOPrevzetiPodaniSOOdpovedType);
        }
        //vrací defaultní namespace rozhraní
        protected override string _getDefaultNS()
        {
            // This namespace is passed to oDeserializeEnvelope when reading responses.
            return @"urn:cz:isvs:cssz:schemas:IkreDpnInfoOPrevzetiPodaniSO:v1";
        }
        #endregion
        #region public propertis
        /// <summary>
        /// vstupní parametry
        /// </summary>
        public Telvovio.Ehpn.SoWsdl.IkreDpnInfoOPrevzetiPodaniSO.IkreDpnInfoOPrevzetiPodaniSOType Dotaz
        {
            get { return m_oPozadavek; }
        }
        /// <summary>
        /// výstupní deserializovaný XML
        /// </summary>
        public Telvovio.Ehpn.SoWsdl.IkreDpnInfoOPrevzetiPodaniSO.IkreDpnInfoOPrevzetiPodaniSOOdpovedType Odpoved
        {
            get { return m_oOdpoved; }
        }
        #endregion
        #region constructor
        /// <summary>
        /// standardní inicializace atributů a ini-souboru
        /// </summary>
        public GIkreDpnInfoOPrevzetiPodaniSO()
        {
            // Only the log id is set here.
            m_oLogId = GEhpnB2BBase.LogId.EHPN_INFOOUKONCENIDPN;
        }
        #endregion
        #region public methods
        /// <summary>
        /// Uloží vstupní XML požadavku - DEPRECATED !
        /// </summary>
        /// <param name="vratPodaniSO">vstupní XML</param>
        public void Execute(System.Xml.XmlNode vratPodaniSO)
        {
            // This overload only stores the node in m_oPozadavekXml; no service call is made.
            m_oPozadavekXml = vratPodaniSO;
        }
        /// <summary>
        /// Volá metodu <B>IkreDpnInfoOPrevzetiPodaniSO</B>. Informuje SO, že došlo k převzetí podání.
        /// </summary>
        public void Execute(Telvovio.Ehpn.SoWsdl.IkreDpnInfoOPrevzetiPodaniSO.IkreDpnInfoOPrevzetiPodaniSOType vstup)
        {
            try
            {
                LogHeader();
                IsEhpnReady();
                m_oPozadavek = vstup;
                // zpracování dotazu
                Execute();
            }
            catch (System.Exception ex)
            {
                var e = new GEhpnException(23790047, 24450004, ex, Metoda.ToString());
                try
                {
                    m_oVyjimka = e;
                }
                catch (System.Exception ex2)
                {
                    throw new GEhpnException(23790052, 24450199, ex, ex2.Message);
                }
                throw e;
            }
        }
        #endregion
        #region ehpn metoda Execute - implementace ABSTRACT GEhpnServer
        private void Execute()
        {
            try
            {
                // obálka na vstupu
                m_oEnvelope = VytvorEnvelope(m_oPozadavek);
                // obálka na výstupu - již zde obsahuje echo value
                m_oEnvelopeXmlVstup = SerializeEnvelope(m_oEnvelope);
                ZalogujVstupXml();
                // ValidujXml runs once with false before any call and once with true after the
                // result is logged.
                ValidujXml(false, "");
                switch (TestVysledek)
                {
                    case GInterface.VysledekVolaniTest.NEKONTROLOVAT:
                        // The real call's result replaces m_oEnvelope, so the type check below
                        // tests that result.
                        m_oEnvelope = ZavolejSluzbu(false);
                        break;
                    case GInterface.VysledekVolaniTest.OK:
                        m_oEnvelope = VratStatusXML_OK();
                        m_oEnvelopeXmlVystup = SerializeEnvelope(m_oEnvelope);
                        break;
                    case GInterface.VysledekVolaniTest.JINY_SOUBOR:
                        // JINY_SOUBOR loads the response from the file named by TestSouborOdpoved.
                        m_oEnvelope = VratSoubor(TestSouborOdpoved);
                        m_oEnvelopeXmlVystup = SerializeEnvelope(m_oEnvelope);
                        break;
                    // SIM_EXCEPTION and SIM_GEHPNEXCEPTION throw on purpose to exercise error
                    // handling; the public Execute wraps both.
                    case GInterface.VysledekVolaniTest.SIM_EXCEPTION:
                        throw new Exception("TELVOVIO: simulace exception.");
                    case GInterface.VysledekVolaniTest.SIM_GEHPNEXCEPTION:
                        throw new GEhpnException(23790050, 24450314, IdVolani);
                    default:
                        throw new Exception("S tím se nepočítalo - GetConfiguration.TestovaciVysledek = " + TestVysledek.ToString());
                }
                ZalogujVysledek();
                ValidujXml(true, "");
                //kontrola chyb
                if (NastalaChyba(false)) return;
                //kontrola typu odpovědi
                if (m_oEnvelope is Telvovio.Ehpn.SoWsdl.IkreDpnInfoOPrevzetiPodaniSO.IkreDpnInfoOPrevzetiPodaniSOOdpovedType)
                    m_oOdpoved = (Telvovio.Ehpn.SoWsdl.IkreDpnInfoOPrevzetiPodaniSO.IkreDpnInfoOPrevzetiPodaniSOOdpovedType)m_oEnvelope;
                else
                    throw new GEhpnDataException(23790056, 24450073, m_oEnvelope.GetType().Name);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region AIB Execute
        public override void ExecuteOnAib(object envelope)
        {
            // After the base AIB run, m_oEnvelopeResponse is cast. A different type throws
            // InvalidCastException, and null passes through as null.
            ExecuteOnAibBase(envelope);
            m_oOdpoved = (Telvovio.Ehpn.SoWsdl.IkreDpnInfoOPrevzetiPodaniSO.IkreDpnInfoOPrevzetiPodaniSOOdpovedType)m_oEnvelopeResponse;
        }
        #endregion
        #region simulace
        private object VratStatusXML_OK()
        {
            // Simulated response used for the OK test result.
            return GInterface.InfoOPrevzetiPodaniSO.GIkreDpnInfoOPrevzetiPodaniSOSimulace._objOdpoved_RES(); 
        }
        #endregion
        #region deserializace
        //deserializuje odpověď do IkreDpnInfoOPrevzetiPodaniSOOdpovedType
        public override object DeserializeResponse(string xml)
        {
            // Deserializes with this interface's response type and namespace, and an empty last
            // argument.
            return GInterface.GEhpnCommon.oDeserializeEnvelope(xml, _getTypResponse(), _getDefaultNS(), ""); 
        }
        #endregion
    }
}
