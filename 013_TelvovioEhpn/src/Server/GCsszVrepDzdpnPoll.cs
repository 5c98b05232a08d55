/*
 * Sends a request string to the CsszVrep service, or takes a canned reply in test mode, and keeps
 * the reply either as raw XML or as a DzdpnOdpovedType. The public Execute hands the variable
 * symbol and the sign flag to the configuration, stamps the log file part, logs the header and
 * checks readiness before storing the request. The private Execute then uses that same string as
 * both the envelope and the input XML, obtains a response, serializes it for logging and stores it
 * by its runtime type. Failures are wrapped in GEhpnException, kept in m_oVyjimka and rethrown.
 * ExecuteOnAib is the client-side path and fills only OdpovedXml.
 */
using System;
using System.Security.Cryptography;
using Telvovio.General;
using Telvovio.Ehpn.Interface;
using Telvovio.Ehpn.Interface.DZDPN20V2;

namespace Telvovio.Ehpn.Server
{
    /// <summary>
    /// Object je zodpovědný za komunikaci s CSSZ prostřednictvím služby CsszVrep
    /// https://wwwinfo.cssz.cz/info/nem/vrep/CsszVrep.asmx
    /// </summary>
    public class GCsszVrepDzdpnPoll : GEhpnServer, IGCsszVrepDzdpnPoll
    {
        /// <summary>
        /// The request exactly as given to Execute; the private Execute reuses it unchanged as both
        /// m_oEnvelope and m_oEnvelopeXmlVstup.
        /// </summary>
        private string m_oPozadavek;

        /// <summary>
        /// Only one of m_oOdpoved and m_oOdpovedXml is set by a call, depending on whether the
        /// response is a DzdpnOdpovedType or a string.
        /// </summary>
        private DzdpnOdpovedType m_oOdpoved;
        private string m_oOdpovedXml;

        protected override EhpnMetody Metoda
        {
            get { return EhpnMetody.CsszVrep; }
        }

        protected override bool ElPodpis
        {
            get { return false; }
        }

        public string Dotaz => m_oPozadavek;

        public DzdpnOdpovedType Odpoved
        {
            get { return m_oOdpoved; }
        }

        public string OdpovedXml => m_oOdpovedXml;

        public GCsszVrepDzdpnPoll()
        {
            // Log patří do této třídy
            m_oLogId = LogId.EHPN_CSSZVREPDZDPN;
        }

        /// <summary>
        /// The configuration values are written before IsEhpnReady and the service call, so they
        /// are already in place when the call runs.
        /// </summary>
        public void Execute(string vstup, string vs, bool signonaib)
        {
            try
            {
                this.GetConfig().VREPVariabilniSymbol = vs;
                this.GetConfig().VREPZPADISSignOnAib = signonaib;
                // The pattern yields 13 characters: a two-digit year, month and day, then a dot,
                // then hours (24-hour), minutes and seconds.
                m_sAibDateTimeFilePart = DateTime.Now.ToString("yyMMdd.HHmmss");

                LogHeader();
                IsEhpnReady();
                m_oPozadavek = vstup;                

                Execute();
            }
            catch (Exception e)
            {
                // Any failure is caught here, including one from IsEhpnReady. It is kept in
                // m_oVyjimka before being rethrown, and if that assignment itself throws, a second
                // exception carrying its message is thrown instead.
                GEhpnException ohne = new GEhpnException(23790219, 24450004, e, Metoda.ToString());
                try { m_oVyjimka = ohne; }
                catch (Exception e1) { throw new GEhpnException(23790218, 24450199, e, e1.Message); }
                throw ohne;
            }
        }


        #region Attributy potřebné pro obecný kód GEhpnServer

        protected override Type _getTypRequest()
        {
            return typeof(string);
        }

        protected override Type _getTypResponse()
        {
            return typeof(DzdpnOdpovedType);
        }

        public override string SerializeEnvelope(object env)
        {
           // The root element name follows the runtime type: a DzdpnOdpovedType gets
           // "DZDPNOdpoved", and anything else, including a plain string, gets "DZDPN".
           return GEhpnDZDPNCommonV2.SerializeEnvelopeMessage(env, env is DzdpnOdpovedType ? "DZDPNOdpoved" : "DZDPN");
        }

        public override object DeserializeRequest(string xml)
        {
            return GEhpnDZDPNCommonV2.oDeserializeEnvelopeMessage(xml, "DZDPN", typeof(string));
        }

        public override object DeserializeResponse(string xml)
        {            
            return GEhpnDZDPNCommonV2.oDeserializeEnvelopeMessage(xml, "DZDPNOdpoved", typeof(DzdpnOdpovedType));
        }

        protected override string _getDefaultNS()
        {
            return "http://schemas.cssz.cz/nem/DZDPN20";
        }
        #endregion

        private void Execute()
        {            
            try
            {                
                // nadstavím obalku jako v ruznych konverzich letitych EHPN ( typicky jiz v otoci pomocí oGetObjectFromXml )
                m_oEnvelope = m_oPozadavek;
                // A do dalsich tříd proměnných dam XML. Snad to není tragédie ;-)
                m_oEnvelopeXmlVstup = m_oPozadavek;

                ZalogujVstupXml();
                // Only two test modes are handled: the real service call or the canned CSSZ-file
                // reply. Any other TestVysledek value throws.
                switch(TestVysledek)
                {
                    case VysledekVolaniTest.Vrat_Skutecnost:
                        m_oEnvelopeResponse = this.ZavolejSluzbuVrepDzdpnPoll(false);
                        m_oEnvelopeXmlVystup = SerializeEnvelope(m_oEnvelopeResponse);
                    break;
                    case VysledekVolaniTest.Vrat_Konstatni:
                        // v testu vracim string (XML) ve stejnem tvaru, jako je skutecne vra
                        m_oEnvelopeResponse = VratStatusXML_OK();
                        m_oEnvelopeXmlVystup = SerializeEnvelope(m_oEnvelopeResponse);
                        break;
                    default:
                        throw new Exception("S tím se nepočítalo - GetConfiguration.TestovaciVysledek = " + TestVysledek.ToString());
                }                

                ZalogujVysledek();
                // When an error has been recorded, the method returns before the response is
                // stored, so Odpoved and OdpovedXml keep their previous values.
                if (NastalaChyba(false)) return;

                // zpracovani odpovedi - kopie z otoce
                if (m_oEnvelopeResponse is string)
                {
                    m_oOdpovedXml = (string)m_oEnvelopeResponse;
                }
                else if (m_oEnvelopeResponse is DzdpnOdpovedType)
                {
                    m_oOdpoved = (DzdpnOdpovedType) m_oEnvelopeResponse;           
                }
                else
                {
                    throw new GEhpnDataException(23790220, 24450073, m_oEnvelope.GetType().Name);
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
            return GCsszVrepDzdpnSimulace._DZDPN_RES("12345678");
        }

        /// <summary>
        /// metoda se vola, kdyz jsem na AIB (klient)
        /// </summary>
        /// <param name="envelope"></param>
        public override void ExecuteOnAib(object envelope)
        {
            // After the base handling, a string response is taken as the XML directly; any other
            // response falls back to the serialized output XML.
            this.ExecuteOnAibBaseDZDPNPoll(envelope);
            if (m_oEnvelopeResponse is string)
            {
                m_oOdpovedXml = (string)m_oEnvelopeResponse;
            }
            else
            {
                m_oOdpovedXml = m_oEnvelopeXmlVystup;
            }
        }

        /// <summary>
        /// testovací odpověď ve tvaru souboru CSSZ
        /// </summary>
        /// <returns></returns>
        private object VratStatusXML_OK()
        {
            //vracim oby jen jednoduse    
            return GCsszVrepDzdpnSimulace._DZDPN_RES_csszfile();
        }
    }
}
