using Telvovio.Ehpn.DzdpnWsdl.CsszVrep;
using Telvovio.Ehpn.Interface;
using Telvovio.Ehpn.Interface.AdisPortal;
using Telvovio.General;
using System;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;

namespace Telvovio.Ehpn.Server
{
    /// <summary>
    /// Object je zodpovědný za dotaz na stav podání na portálu ADIS   
    /// to je pro Ehpn Server 
    /// </summary>
    public class GPortalAdisStavPodani : GEhpnServer, IGPortalAdisStavPodani
    {
        private string m_oPozadavek;
        private XmlDocument m_oOdpoved;
        
        protected override Type _getTypRequest()
        {
            return typeof(string);
        }

        protected override Type _getTypResponse()
        {
            return typeof(XmlDocument);
        }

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
        public GPortalAdisStavPodani()
        {            
            m_oLogId = LogId.EHPN_PORTAL_ADIS_STAVPODANI;
            // Interface name that is passed into the exception messages.
            m_sRozhrani = "EPO-ADIS-STAV";
            m_oStavPodInfo = new GAdisStavPodaniInfo();            
        }

        public GPortalAdisStavPodani(string req)
        {
            m_oLogId = LogId.EHPN_PORTAL_ADIS_STAVPODANI;
            m_sRozhrani = "EPO-ADIS-STAV";
            m_oStavPodInfo = new GAdisStavPodaniInfo();
            m_oPozadavek = req;
        }

        /// <summary>
        /// Only loads the configuration; outmsg is never set, so this currently always returns
        /// true.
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
        ///  Execute - varianta bez certu u odesilani
        /// </summary>
        /// <param name="vstup"></param>
        public void Execute(string vstup)
        {
            try
            {
                // The request has the form "check#C#H"; the leading number selects the check kind.
                // A non-numeric first part throws here, before the header is logged.
                m_AdisStavPodani = (GAdisStavPodani2Check)Convert.ToInt32(vstup.Split('#')[0]);
                m_sAibDateTimeFilePart = DateTime.Now.ToString("yyMMdd.HHmmss");
                LogHeader();
                IsEhpnReady();
                m_oPozadavek = vstup;                

                GetConfig();
                Execute();
                // Skipped when Execute returned early on a recorded error; Odpoved is then unset.
                if (!NastalaChyba(false)) { setStavPoDotazuNaStavPodani(); }
            }
            catch (Exception e)
            {                
                GEhpnException ohne = new GEhpnException(23790189, 24450004, e, m_sRozhrani);
                try { m_oVyjimka = ohne; }
                catch (Exception e1) { throw new GEhpnException(23790188, 24450199, e, e1.Message); }
                throw ohne;
            }
        }

        private void Execute()
        {            
            try
            {
                // Overwrites the timestamp already set in the public Execute.
                m_sAibDateTimeFilePart = DateTime.Now.ToString("yyMMdd.HHmmss");

                // nadstavím obalku jako v ruznych konverzich letitych EHPN ( typicky jiz v otoci pomocí oGetObjectFromXml )
                // podle ZPad 11 je obalka pripojena v clientské casti
                m_oEnvelope = m_oPozadavek;                
                // A do dalsich tříd proměnných dam XML. Snad to není tragédie ;-)   
                m_oEnvelopeXmlVstup = m_oPozadavek;

                ZalogujVstupXml();

                // Status queries have no test mode; anything but a real call throws.
                if (TestVysledek == VysledekVolaniTest.Vrat_Skutecnost)
                {
                    m_oEnvelopeResponse = this.ZavolejSluzbuPortalAdisStavPodani(false);
                }
                else
                {
                    throw new Exception("S tím se nepočítalo - GetConfiguration.TestovaciVysledek = " + TestVysledek.ToString());
                }

                // When an error has already been recorded, Odpoved stays unset.
                if (NastalaChyba(false)) { return; }

                // zpracovani odpovedi - kopie z otoce
                if (m_oEnvelopeResponse is XmlDocument)
                {
                    m_oOdpoved = (XmlDocument)m_oEnvelopeResponse;
                    // pro ucely dalsich casoven ulzijme vystup zmenené xml ulozim, ačkoliv sme to ještě zpracovat muzeme
                    m_oEnvelopeXmlVystup = m_oOdpoved.OuterXml;
                }
                else
                {
                    throw new GEhpnDataException(23790196, 23790040, m_oEnvelope.GetType().Name);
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
            this.ExecuteOnAibPortalAdisStavPodani(envelope);
            // pro ucely dalsich casoven ulzijme vystup zmenené xml ulozim, ačkoliv sme to ještě zpracovat muzeme
            m_oEnvelopeXmlVystup = m_oOdpoved.OuterXml;
        }

        protected void ExecuteOnAibPortalAdisStavPodani(object envelope)
        {            
            // abych poznal, ze jsem na klientovi
            try
            {
                // Marks this instance as the relay client. This flag decides the direct-call
                // branch in ZavolejSluzbuPortalAdisStavPodani.
                m_bMamDatabazi = false;
                m_bAib = true;

                // vypíšu na AIB informaci o aktuálním STAVU aplikace   
                AibComment(System.Reflection.Assembly.GetExecutingAssembly().FullName);
                // Version lines written to the relay output for diagnostics.
                AibComment("Verze rozhraní: 11");
                AibComment("Verze GINIS AIB klienta: 2");                
                FileVersionInfo oVersionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
                AibComment("Verze souboru: " + (oVersionInfo.FileVersion ?? "null"));
                AibComment("Datum a čas: " + DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));

                m_sAibDateTimeFilePart = DateTime.Now.ToString("yyMMdd.HHmmss");
                m_oPozadavek = (string)envelope;

                this.GetConfig();
                m_oOdpoved = this.ZavolejSluzbuPortalAdisStavPodani(false);
                setStavPoDotazuNaStavPodani();
            }
            catch (Exception e)
            {
                GEhpnException ohne = new GEhpnException(23790195, 23790039, e);
                ZalogujSoapAibEhpn("ERROR", ohne.LongMessage);
                throw ohne;
            }
        }
        #endregion

        #region komunikační metody
        
        protected XmlDocument ZavolejSluzbuPortalAdisStavPodani(bool test)
        {
            string sUrlInfo = "null";
            try
            {
                WsConfiguration oConfig = this.GetConfig();
                // A direct call needs the portal URL; through the relay, the URL is forwarded
                // instead.
                if (!oConfig.AIB_Enabled && string.IsNullOrWhiteSpace(oConfig.AdisPortalUrl))
                {
                    throw new GArgumentException(23790190, 23790041, m_sRozhrani);    
                }

                // On the server side through the relay the target is the relay's asmx endpoint;
                // otherwise it is the configured portal URL.
                string sAdisUrlPortal = ((oConfig.AIB_Enabled && !m_bAib)?UrlSluzby(oConfig.WsUrl, "ehpn/", ".asmx"):oConfig.AdisPortalUrl);

                // DUvod proc je pres UrlSluzby ve formatu WSDL: vsechna volani jsou vedena na dve ruzny adresy
                //   jedna pro SOAP rozhrani 
                //   druha pro REST rozhrani( prihodena na konec jako requestparametery)
                if (!oConfig.AIB_Enabled || m_bAib)
                {
                    // Needs at least three '#'-separated parts; parts 1 and 2 become the C and H
                    // query parameters. For example, "1#abc#xyz" gives "?C=abc&H=xyz".
                    string[] sTmp1 = m_oPozadavek.Split('#');
                    if (sTmp1.Length < 3) { throw new GException(23790012, 23790010, m_oPozadavek); }

                    sAdisUrlPortal = sAdisUrlPortal + "?C=" + sTmp1[1] + "&H=" + sTmp1[2];
                }
                EhpnLog("URL final={0}", sAdisUrlPortal);
                AibComment("URL = " + sAdisUrlPortal);
                sUrlInfo = sAdisUrlPortal;

                System.Xml.XmlDocument oOdpoved;
                // The server side with the relay enabled forwards the query over SOAP. On the
                // relay client itself, or with the relay disabled, the portal is called directly.
                if (oConfig.AIB_Enabled && !m_bAib)
                {
                    EhpnLog("volam CsszVrep.asmx -> ZavolejAdisPortalStavPodani");
                    if (_mamLogovat) { ZalogujSoapAibEhpn("REQ_ADIS_STAV_REQ", m_oEnvelopeXmlVstup); }
                    CsszVrep oProxy = new CsszVrep() { Url = UrlSluzby(oConfig.WsUrl, "ehpn/", ".asmx") };
                    oOdpoved = oProxy.ZavolejAdisPortalStavPodani(oConfig.AdisPortalUrl, m_oPozadavek);
                    if (_mamLogovat) { ZalogujSoapAibEhpn("LOC2AIB_RES", oOdpoved.OuterXml); }
                }
                else
                {                    
                    EhpnLog("ZavolejSluzbuPortalAdisStavPodani - fyzické volání ADIS portalu ");

                    if (_mamLogovat) { ZalogujSoapAibEhpn("REQUEST_OBALKA", m_oPozadavek); }
                    XmlDocument oAdisOdpoved = GAdisPortalCommon.SendAdisStavPodaniReq2(sAdisUrlPortal);
                    if (_mamLogovat) { ZalogujSoapAibEhpn("RESPONSE", oAdisOdpoved.OuterXml); }
                    oOdpoved = oAdisOdpoved;
                }   
                return oOdpoved;

            }
            catch (WebException e)
            {
                string adis_err_reason = "";
                m_oVysledek = VysledekVolani.VolaniAPIError;
                // An HTTP error that has a body is read and logged. If reading the body fails,
                // that failure is reported instead.
                if (e.Response != null)
                {
                    try
                    {
                        adis_err_reason = GEhpnStatic.NactiOdpoved((HttpWebResponse)e.Response);
                        if (_mamLogovat) { ZalogujSoapAibEhpn("RESPONSERROR", WebUtility.HtmlDecode(adis_err_reason)); }
                    }
                    catch (Exception e1)
                    {
                        throw new GEhpnException(23790192, 24450066, e, m_bAib.ToString(), sUrlInfo, e1.Message);
                    }
                    throw new GEhpnException(23790193, 24450065, e, m_bAib.ToString(), sUrlInfo, adis_err_reason);
                }
                else
                {
                    throw new GEhpnException(23790191, 24450082, e, m_bAib.ToString(), sUrlInfo);
                }
            }
            catch (Exception e)
            {
                // Also catches the GArgumentException and GException thrown above and wraps them
                // again.
                throw new GEhpnException(23790194, 24450062, e, m_bAib.ToString(), sUrlInfo);
            }
        }

        #endregion komunikační metody

        #region Pomocné metody
                
        /// <summary>
        /// Nastav stav podání podle odpovědi na dotaz na stav podání
        /// </summary>
        private void setStavPoDotazuNaStavPodani()
        {
            // Clears any message left over from an earlier evaluation.
            m_oStavPodInfo.StavZpracObecnyChyba = "";

            // 1. PRIPAD
            // v odpovědi z ADIS je písemnost
            m_oStavPodInfo.m_XmlPisemnost = GAdisPortalCommon.oDeserializeAdisPisemnost(Odpoved.OuterXml);
            // If a filing document is present but has no Cislo, the method falls through without
            // setting a result.
            if (m_oStavPodInfo.m_XmlPisemnost != null)
            {                
                XmlNode node_cislo = Odpoved.SelectSingleNode("/Pisemnost/Podani/@Cislo");
                if (node_cislo != null)
                {
                    m_oStavPodInfo.VysledekStavOdpoved = GAdisStavOdpovedEnum.PisemnostOdpoved;
                    m_oStavPodInfo.ID_podpred = node_cislo.Value;
                    // Assumes that Heslo exists whenever Cislo does; a missing Heslo throws a
                    // NullReferenceException.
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
                    m_oStavPodInfo.VysledekStavOdpoved = GAdisStavOdpovedEnum.OdpovedSChybovymProtokolem;
                    m_oStavPodInfo.StavZpracObecnyChyba = "Dotaz na stav podání vrátil chybový protokol viz příloha";
                    return;
                }
                // 3. PRIPAD
                // v XML protokolu jsou přítomny informace o stavu zpracování
                XmlNode node_stav = Odpoved.SelectSingleNode("/Stav/stav_podapl");
                if (node_stav != null)
                {
                    // na AdisPortal v poradku zpracovano
                    m_oStavPodInfo.VysledekStavOdpoved = GAdisStavOdpovedEnum.UspesnyOdpoved;
                    // Expects a numeric text node; an empty or non-numeric value throws.
                    m_oStavPodInfo.StavZpracObecny = int.Parse(node_stav.FirstChild.Value);
                    m_oStavPodInfo.Stav_PodApl = (GAdisStavPodAplEnum)m_oStavPodInfo.StavZpracObecny;
                    // A missing stav_podapl_text element throws.
                    m_oStavPodInfo.StavZpracObecnyChyba = Odpoved.SelectSingleNode("/Stav/stav_podapl_text").FirstChild.Value;
                    return;            
                }

                XmlNode node_stav_chyby = Odpoved.SelectSingleNode("/StavZpracovani/@Stav");
                // 4. PRIPAD
                // v XML protokolu jsou přítomny informace o stavu zpracování a to konrekni hodonoty (2 - ceka se, 3 - chyba v podani.....)
                if (node_stav_chyby != null)
                {
                    m_oStavPodInfo.VysledekStavOdpoved = GAdisStavOdpovedEnum.StavZpracovaniOdpoved;
                    // Stav is an attribute, so FirstChild is its text node. Value 3 marks an error
                    // in the filing; other values leave the message empty.
                    m_oStavPodInfo.StavZpracObecny = int.Parse(node_stav_chyby.FirstChild.Value);
                    if (m_oStavPodInfo.StavZpracObecny == 3)
                    {
                        // v XML protokolu jsou chyby xml souboru nemuzu z xml vycist stav podani.Ale beru to jako prohry
                        m_oStavPodInfo.StavZpracObecnyChyba = "Chyby v XML protokolu";
                    }                
                }
                else 
                {
                    // 5. PRIPAD
                    //  něco jsme nedokázali určit (nemám dostatek informací co je v obálce), ale zdá se mi, že
                    m_oStavPodInfo.VysledekStavOdpoved = GAdisStavOdpovedEnum.NepodchyceneOdpovedStatus;
                    // -1 marks an unrecognized reply; the caller is pointed to the returned file.
                    m_oStavPodInfo.StavZpracObecny = -1;
                    m_oStavPodInfo.StavZpracObecnyChyba = "Nebylo možné identifikovat návratový status - viz návratový soubor";
                }
            }
        }

        private object VratStatusXML_OK()
        {
            return new XmlDocument();
        }

        #endregion
    }
}
