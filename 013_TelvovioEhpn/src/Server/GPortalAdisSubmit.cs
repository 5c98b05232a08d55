/*
 * Sends a filing to the portal and sorts the returned XML into submission results kept in
 * m_oStavPodInfo. The public Execute stamps the log file part, logs the header and checks
 * readiness, then stores the request and the "sign on client" flag before the private Execute
 * runs. The private Execute chooses whether the request is plain XML or base64, calls
 * ZavolejSluzbuPortalAdisSubmit and passes an XmlDocument reply to setStavOdeslani.
 * ZavolejSluzbuPortalAdisSubmit takes one of two routes: a SOAP call to the relay service when the
 * relay is enabled and the code runs on the server, or a direct upload of PKCS#7 bytes, either
 * signed here or passed through already signed. ExecuteOnAib runs the same sequence on the client,
 * where the envelope is always base64.
 */
using System;
using System.Reflection;
using System.Text;
using System.Diagnostics;
using System.Xml;
using Telvovio.General;
using Telvovio.Ehpn.Interface;
using Telvovio.Ehpn.Interface.AdisPortal;
using Telvovio.Ehpn.Interface.XsdZP;
using Telvovio.Ehpn.DzdpnWsdl.CsszVrep;
using System.Security.Cryptography.X509Certificates;
using System.Net;

namespace Telvovio.Ehpn.Server
{
    /// <summary>
    /// Object je zodpovědný za odeslání podání na portál ADIS   
    /// to je pro Ehpn Server 
    /// </summary>
    public class GPortalAdisSubmit : GEhpnServer, IGPortalAdisSubmit
    {
        /// <summary>
        /// Holds the request as received. Depending on the relay and signing mode it is either
        /// plain XML or base64 of UTF-8 XML, and the decoded form is kept in m_oEnvelopeXmlVstup.
        /// </summary>
        private string m_oPozadavek;
        /// <summary>
        /// The portal reply. It is read by setStavOdeslani and copied to m_oEnvelopeXmlVstup's
        /// counterpart m_oEnvelopeXmlVystup as OuterXml.
        /// </summary>
        private XmlDocument m_oOdpoved;
        

        protected override EhpnMetody Metoda
        {
            get { return EhpnMetody.CsszVrep; }
        }
                
        protected override bool ElPodpis
        {
            get { return false; }
        }

        public string Dotaz => m_oPozadavek;

        public XmlDocument Odpoved
        {
            get { return m_oOdpoved; }
        }
        
        /// <summary>
        /// Konstruktor 
        /// </summary>
        public GPortalAdisSubmit()
        {            
            // Both constructors set the same log id, interface label and a fresh status record;
            // the second also presets the request, which Execute or ExecuteOnAib later overwrites.
            m_oLogId = LogId.EHPN_PORTAL_ADIS;
            m_sRozhrani = "EPO-ADIS-SUBMIT";
            m_oStavPodInfo = new GAdisStavPodaniInfo();
        }

        public GPortalAdisSubmit(string req)
        {
            m_oLogId = LogId.EHPN_PORTAL_ADIS;
            m_sRozhrani = "EPO-ADIS-SUBMIT";
            m_oPozadavek = req;
            m_oStavPodInfo = new GAdisStavPodaniInfo();
        }

        /// <summary>
        /// outmsg is set to an empty string and left unchanged, so this returns true unless
        /// GetConfig throws.
        /// </summary>
        public bool TestDiagnostika(out string outmsg)
        {            
            outmsg = "";
            this.GetConfig();

            if (outmsg != "")
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The sign flag must be stored before the private Execute runs, because both the base64
        /// decision and the signing route read VREPZPADISSignOnAib.
        /// </summary>
        public void Execute(string vstup, bool bSignOnAib)
        {
            try
            {
                m_sAibDateTimeFilePart = DateTime.Now.ToString("yyMMdd.HHmmss");

                LogHeader();
                IsEhpnReady();
                m_oPozadavek = vstup;
                this.GetConfig().VREPZPADISSignOnAib = bSignOnAib;
                Execute();
            }
            catch (Exception e)
            {
                // Wraps any failure, keeps it in m_oVyjimka and rethrows it. If storing it fails,
                // an exception carrying that failure's message is thrown instead.
                GEhpnException ohne = new GEhpnException(23790178, 24450004, e, Metoda.ToString());
                try { m_oVyjimka = ohne; }
                catch (Exception e1) { throw new GEhpnException(23790179, 24450199, e, e1.Message); }
                throw ohne;
            }
        }

        protected override Type _getTypRequest()
        {
            return typeof(Komunikace);
        }

        protected override Type _getTypResponse()
        {
            return typeof(Komunikace);
        }

        private void Execute()
        {            
            try
            {                
                WsConfiguration oConfig = this.GetConfig();
                m_sAibDateTimeFilePart = DateTime.Now.ToString("yyMMdd.HHmmss");

                // nadstavím obalku jako v ruznych konverzich letitych EHPN ( typicky jiz v otoci pomocí oGetObjectFromXml )
                // podle ZPad 11 je obalka pripojena v clientské casti
                m_oEnvelope = m_oPozadavek;
                // A do dalsich tříd proměnných dam XML. Snad to není tragédie ;-)
                // ale protože tady kod pracuji rozdilne pokud je OK a disponuji s klientovskym prostredim
                // tedy je potreba abych tu chvili pracoval s base64xml s jejím dekodovanym tvarem 

                m_oEnvelopeXmlVstup = ((!oConfig.AIB_Enabled || (oConfig.AIB_Enabled && m_bAib == false && oConfig.VREPZPADISSignOnAib)) ? m_oPozadavek : System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(m_oPozadavek)));

                // The input logged here is the request as is when the relay is off, or when
                // running on the server with signing on the client. For example, with the relay
                // on, running on the server and signing off, the request is base64-decoded as
                // UTF-8 first.
                ZalogujVstupXml();

                // Only the real call is supported; every test mode other than Vrat_Skutecnost
                // throws.
                if (TestVysledek == VysledekVolaniTest.Vrat_Skutecnost)
                {
                    m_oEnvelopeResponse = this.ZavolejSluzbuPortalAdisSubmit(false);
                }
                else
                {
                    throw new Exception("S tím se nepočítalo - GetConfiguration.TestovaciVysledek = " + TestVysledek.ToString());
                }

                // When an error has been recorded, Odpoved, the status record and the output XML
                // are left untouched.
                if (NastalaChyba(false)) { return; }

                // zpracovani odpovedi - kopie z otoce
                if (m_oEnvelopeResponse is XmlDocument)
                {
                    // The reply is classified before its text is copied to the output XML.
                    m_oOdpoved = (XmlDocument) m_oEnvelopeResponse;
                    // v první verzi jen testuji jestli mohu zpracovat protokol : Pisemnost, Chyba apod...
                    setStavOdeslani();
                    // pro ucely dalsich casoven ulzijme vystup zmenené xml ulozim, ačkoliv sme to ještě zpracovat muzeme
                    m_oEnvelopeXmlVystup = m_oOdpoved.OuterXml;
                }
                else
                {
                    throw new GEhpnDataException(23790185, 23790040, m_oEnvelope.GetType().Name);
                }                
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        


        /// <summary>
        /// metoda slouží pro vygenerování testovací reakce na typ datové obálky
        /// </summary>
        /// <returns></returns>
        protected override object getEnvelopeTestResponse()
        {
            return "1234567890";
        }
        #region AIB

        /// <summary>
        /// metoda se vola, kdyz jsem na AIB (klient)
        /// </summary>
        /// <param name="envelope"></param>
        public override void ExecuteOnAib(object envelope)
        {
            // m_oOdpoved is filled by the inner call. If that call throws, this method ends before
            // the output XML is set.
            ExecuteOnAibPortalAdisSubmit(envelope);
            // pro ucely dalsich casoven ulzijme vystup zmenené xml ulozim, ačkoliv sme to ještě zpracovat muzeme
            m_oEnvelopeXmlVystup = m_oOdpoved.OuterXml;
        }

        protected void ExecuteOnAibPortalAdisSubmit(object envelope)
        {            
            // abych poznal, ze jsem na klientovi
            try
            {
                // With no database and m_bAib set, ZavolejSluzbuPortalAdisSubmit takes the direct
                // route and lets VREPZPADISSignOnAib decide whether to sign here.
                m_bMamDatabazi = false;
                m_bAib = true;

                // vypíšu na AIB informaci o aktuálním STAVU aplikace   
                AibComment(System.Reflection.Assembly.GetExecutingAssembly().FullName);
                // These lines only write diagnostics about the running assembly, its file version
                // and the current time to the client log.
                AibComment("Verze rozhraní: 11");
                AibComment("Verze GINIS AIB klienta: 2");                
                FileVersionInfo oVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
                AibComment("Verze souboru: " + (oVersionInfo.FileVersion ?? "null"));
                AibComment("Datum a čas: " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));

                m_sAibDateTimeFilePart = DateTime.Now.ToString("yyMMdd.HHmmss");

                m_oPozadavek = (string)envelope;
                // On the client the envelope must be base64 of UTF-8 XML; a string that is not
                // valid base64 throws, and the catch below wraps that failure.
                m_oEnvelopeXmlVstup = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(m_oPozadavek));

                this.GetConfig();
                m_oOdpoved = this.ZavolejSluzbuPortalAdisSubmit(false);
                // v první verzi jen testuji jestli mohu zpracovat protokol : Pisemnost, Chyba apod...
                setStavOdeslani();
            }
            catch (Exception e)
            {
                // The error is written to the client log under "ERROR" before being rethrown.
                GEhpnException ohne = new GEhpnException(23790184, 23790039, e);
                ZalogujSoapAibEhpn("ERROR", ohne.LongMessage);
                throw ohne;
            }
        }
        #endregion

        #region komunikační metody
        
        protected XmlDocument ZavolejSluzbuPortalAdisSubmit(bool test)
        {
            string sUrlInfo = "null";
            try
            {
                WsConfiguration oConfig = this.GetConfig();
                // A portal URL is required only without the relay. This exception is itself caught
                // by the general catch below and wrapped again.
                if (!oConfig.AIB_Enabled && string.IsNullOrWhiteSpace(oConfig.AdisPortalUrl))
                {
                    throw new GArgumentException(23790186, 23790032);
                }
                // This appends to the URL stored in the configuration object itself; both callers
                // in this file pass false.
                if (test == true) oConfig.AdisPortalUrl += "&test=1";

                // Running through the relay on the server targets the relay's asmx endpoint;
                // otherwise the configured portal URL is used directly.
                string sAdisUrlPortal = ((oConfig.AIB_Enabled && !m_bAib) ? UrlSluzby(oConfig.WsUrl, "ehpn/", ".asmx") : oConfig.AdisPortalUrl);

                EhpnLog("URL final={0}", sAdisUrlPortal);
                AibComment("URL = " + sAdisUrlPortal);
                AibComment(string.Format("ADIS setup: signOnAib:{0} ", oConfig.VREPZPADISSignOnAib));
                sUrlInfo = sAdisUrlPortal;


                XmlDocument oOdpoved;
                // The relay route re-encodes the request as base64 of its UTF-8 bytes, sends it
                // together with the portal URL and the sign flag, and uses the returned document
                // as is.
                if (oConfig.AIB_Enabled && !m_bAib)
                {
                    EhpnLog("volam CsszVrep.asmx -> ZavolejZpPortalSubmit");                    
                    if (_mamLogovat) { ZalogujSoapAibEhpn("REQ_ADIS_XML", m_oEnvelopeXmlVstup); }
                    CsszVrep oProxy = new CsszVrep() { Url = UrlSluzby(oConfig.WsUrl, "ehpn/", ".asmx") };
                    oOdpoved = oProxy.ZavolejAdisPortalSubmit(oConfig.AdisPortalUrl, Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(m_oPozadavek)), oConfig.VREPZPADISSignOnAib);
                    if (_mamLogovat) { ZalogujSoapAibEhpn("LOC2AIB_RES", oOdpoved.OuterXml); }
                }
                else
                {
                    EhpnLog("ZavolejSluzbuPortalAdisSubmit - fyzické volání ADIS portalu  (podpis na AIB: " + (oConfig.VREPZPADISSignOnAib ? "ANO" : "NE"));
                    byte[] reqFile;
                    // The request is signed here when there is no relay, or when running on the
                    // client with signing on the client. The remaining case on this route is relay
                    // on, on the client, signing off, where the request already holds signed bytes
                    // in base64.
                    if ((oConfig.VREPZPADISSignOnAib && m_bAib) || !oConfig.AIB_Enabled)
                    {
                        // Builds a PKCS#7 message over the UTF-8 bytes of the decoded XML, using
                        // the certificate identified by the configured thumbprint value.
                        reqFile = GAdisPortalCommon.VytvoritPKCS7Req2Adis(oConfig.KryptOtiskCertAdisSign, System.Text.Encoding.UTF8.GetBytes(m_oEnvelopeXmlVstup));
                    }
                    else
                    {
                        // uz je podepsan na AIB ze SOAP.InnerText je base64 encoded
                        reqFile = Convert.FromBase64String(m_oPozadavek);
                    }
                    if (_mamLogovat) { ZalogujSoapAibEhpn("REQUEST_OBALKA", m_oEnvelopeXmlVstup); }

                    EhpnLog("Start komunikace s ADIS... ");
                    // The same upload call is used whether the bytes were signed here or passed
                    // through.
                    XmlDocument oAdisOdpoved = GAdisPortalCommon.SendAdisP7SFile2Website2(sAdisUrlPortal, reqFile);
                    
                    if (_mamLogovat) { ZalogujSoapAibEhpn("RESPONSE", oAdisOdpoved.OuterXml); }
                    oOdpoved = oAdisOdpoved;
                }

                return oOdpoved;
            }
            catch (WebException e)
            {
                // dotaz WEBservice nedoskacal kvuli http chybě    to se netyká toho že Adis vrátil request v xml na kterém bych ziskal informace
                string adis_err_reason = "";
                // An HTTP-level failure marks the result as an API error. If a response body
                // exists, it is read, logged HTML-decoded and put into the exception text; if
                // reading it fails, that failure's message is used instead.
                m_oVysledek = VysledekVolani.VolaniAPIError;
                if (e.Response != null)
                {
                    try
                    {
                        adis_err_reason = GEhpnStatic.NactiOdpoved((HttpWebResponse)e.Response);
                        if (_mamLogovat) { ZalogujSoapAibEhpn("RESPONSERROR", WebUtility.HtmlDecode(adis_err_reason)); }
                    }
                    catch (Exception e1)
                    {
                        throw new GEhpnException(23790181, 24450066, e, m_bAib.ToString(), sUrlInfo, e1.Message);
                    }
                    throw new GEhpnException(23790182, 24450065, e, m_bAib.ToString(), sUrlInfo, adis_err_reason);
                }
                else
                {
                    throw new GEhpnException(23790180, 24450082, e, m_bAib.ToString(), sUrlInfo);
                }
            }
            // dotaz Webservice nedoskacal by a Adis web nespustil aplikační chybu webservice                
            catch (Exception e)
            {
                // Any other exception, including the missing-URL argument exception above, is
                // wrapped together with the client flag and the URL reached so far.
                throw new GEhpnException(23790183, 24450062, e, m_bAib.ToString(), sUrlInfo);
            }
        }

        #endregion komunikační metody

        #region Pomocné metody
                
        /// <summary>
        /// The checks run in order and the first one that matches decides the result. If the reply
        /// deserializes as a written document but has no Cislo attribute, the method returns
        /// without setting VysledekPodani and skips the later checks. If nothing matches,
        /// VysledekPodani keeps its previous value.
        /// </summary>
        private void setStavOdeslani()
        {           
            // 1. PRIPAD
            m_oStavPodInfo.m_XmlPisemnost = GAdisPortalCommon.oDeserializeAdisPisemnost(Odpoved.OuterXml);
            if (m_oStavPodInfo.m_XmlPisemnost != null)
            {                
                // PripadPodani - Pisemnost                    
                XmlNode node_cislo = Odpoved.SelectSingleNode("/Pisemnost/Podani/@Cislo");
                if (node_cislo != null)
                {
                    m_oStavPodInfo.VysledekPodani = GPortalAdisVyslPodaniEnum.PodaniZpracovano;
                    m_oStavPodInfo.ID_podpred = node_cislo.Value;
                    m_oStavPodInfo.PSW_podpred = Odpoved.SelectSingleNode("/Pisemnost/Podani/@Heslo").Value;
                    return;
                }
            }
            else
            {
                // 2. PRIPAD
                // osetřeni chyby (protokolu) které nastávají na straně ADIS
                m_oStavPodInfo.m_XmlChyby = GAdisPortalCommon.oDeserializeAdisChyby(Odpoved.OuterXml);
                if (m_oStavPodInfo.m_XmlChyby != null)
                {
                    // An error protocol only sets the result; no ID or password is stored.
                    m_oStavPodInfo.VysledekPodani = GPortalAdisVyslPodaniEnum.PodaniSChybami;
                    return;
                }

                // 3. PRIPAD
                // spojeneo je ok
                XmlNode node_podani = Odpoved.SelectSingleNode("/Odpoved/Potvrzeni/@ID_Predani");            
                // An accepted submission stores the ID_Predani and Heslo attributes of the
                // confirmation element as the submission's id and password.
                if (node_podani != null)
                {
                    m_oStavPodInfo.VysledekPodani = GPortalAdisVyslPodaniEnum.PodaniZarazeno;
                    m_oStavPodInfo.ID_podpred = node_podani.Value;
                    m_oStavPodInfo.PSW_podpred = Odpoved.SelectSingleNode("/Odpoved/Potvrzeni/@Heslo").Value;
                }
            }
        }

        /// <summary>
        /// Returns a new document with no content.
        /// </summary>
        private object VratStatusXML_OK()
        {
            return new XmlDocument();
        }

        #endregion
    }
}
