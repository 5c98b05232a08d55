using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.Isoss.Interface;
using Telvovio.Isoss.Interface.XsdTypy;

namespace Telvovio.Isoss.Server {
    /// <summary>
    /// Connector for method AI1: builds the request envelope, sends it or takes a test answer,
    /// validates it and keeps the status reply.
    /// </summary>
    public class GIsossAI1 : GIsossServer, IGIsossAI1 {
        /// <summary>
        /// Vstupní XML do služby (pro URL služby používáme URL z IGIsossAI1.konfigurace.ProductionURL nebo IGIsossAI1.konfigurace.TestingURL) a to podle IGIsossAI1.konfigurace.Offline. Objekt typu SystemizaceOrganizaceNavrhPozadavekType musí reflektovat podobu WSDL značky SystemizaceOrganizaceNavrh (vše v jmenném prostoru http://schemas.xmlsoap.org/ws/2002/12/wsse).
        /// </summary>
        private SystemizaceOrganizaceNavrhPozadavekType m_oPozadavek;

        /// <summary>
        /// Instance odpovědi (převodu XML ze služby do C#).
        /// </summary>
        private SystemizaceOrganizaceNavrhStatusType m_oOdpoved;


        /// <summary>
        /// Identifikátor metody ISoSS služby (lze snadněji použít pro interní rozlišení volání metod v obecných voláních).
        /// </summary>
        protected override IsossMetody Metoda => IsossMetody.AI1;

        /// <summary>
        /// Client-side electronic signing is off for AI1, so the PridejElPodpis branch in Execute
        /// never runs here.
        /// </summary>
        protected override bool ElPodpis => false;

        /// <summary>
        /// This is the request last passed to Execute. It stays null until the first call.
        /// </summary>
        public SystemizaceOrganizaceNavrhPozadavekType AI1 {
            get {
                return m_oPozadavek;
            }
        }

        /// <summary>
        /// Only a successful run that passes the type check sets this. After an error reply or an
        /// exception it keeps its previous value.
        /// </summary>
        public SystemizaceOrganizaceNavrhStatusType AI1Odpoved {
            get {
                return m_oOdpoved;
            }
        }

        public GIsossAI1()
            : base() {
            m_oLogId = GIsossBase.LogId.ISOSS_B1;
        }

        /// <summary>
        /// Volá službu podle zadaného vstupního XML.
        /// </summary>
        /// <param name="ai1">Objekt popisující vstupní XML do služby (pro URL služby používáme URL z IGIsossAI1.konfigurace.ProductionURL nebo IGIsossAI1.konfigurace.TestingURL) a to podle IGIsossAI1.konfigurace.Offline. Objekt typu SystemizaceOrganizaceNavrhPozadavekType musí reflektovat podobu WSDL značky SystemizaceOrganizaceNavrh (vše v jmenném prostoru http://schemas.xmlsoap.org/ws/2002/12/wsse).</param>
        public void Execute(XmlNode ai1) {
            // The raw XML must be stored before the call below. The empty typed request only
            // drives the common path.
            m_oPozadavekXml = ai1;
            Execute(new SystemizaceOrganizaceNavrhPozadavekType());
        }

        /// <summary>
        /// Volá službu podle zadaného vstupního XML.
        /// </summary>
        /// <param name="ai1">Objekt popisující vstupní XML do služby (pro URL služby používáme URL z IGIsossAI1.konfigurace.ProductionURL nebo IGIsossAI1.konfigurace.TestingURL) a to podle IGIsossAI1.konfigurace.Offline. Objekt typu SystemizaceOrganizaceNavrhPozadavekType musí reflektovat podobu WSDL značky SystemizaceOrganizaceNavrh (vše v jmenném prostoru http://schemas.xmlsoap.org/ws/2002/12/wsse).</param>
        public void Execute(SystemizaceOrganizaceNavrhPozadavekType ai1) {
            try {
                LogHeader();
                IsIsossReady();
                // Empty metadata is filled in so that building the envelope never meets a null
                // ZpravaMetadata.
                if (ai1.ZpravaMetadata == null) { ai1.ZpravaMetadata = new MetadataType(); }
                m_oPozadavek = ai1;
                Execute();
            }
            catch (Exception e) {
                // Any failure, including the simulated ones, is wrapped into one server exception
                // that carries the method name.
                GIsossServerException e2 = new GIsossServerException(eResult.ISOSSSB1_1, eMessage.ISOSSMO_5, e, Metoda.ToString());
                try {
                    // The wrapped exception is stored on the instance before it is rethrown, so
                    // callers can read it after the catch.
                    m_oVyjimka = e2;
                }
                catch (Exception e3) {
                    throw new GIsossServerException(eResult.ISOSSSB1_2, eMessage.GEN_2, e, e3.Message);
                }
                throw e2;
            }
        }

        /// <summary>
        /// Deserializuje XML ze služby do C#. Tato verze vrací typ <seealso cref="Telvovio.Isoss.Interface.XsdTypy.SystemizaceOrganizaceNavrhStatusType" />.
        /// </summary>
        /// <param name="xml">Přijaté XML ze služby.</param>
        /// <returns>Objekt typu <seealso cref="Telvovio.Isoss.Interface.XsdTypy.SystemizaceOrganizaceNavrhStatusType" /> reprezentuje XML ze služby.</returns>
        protected override object DeserializeOdpoved(string xml) {
            // The serializer is picked from the same xml text that the reader then parses. Both
            // must be the same string.
            StringReader oXmlReader = new StringReader(xml);
            return (SystemizaceOrganizaceNavrhStatusType)_DeserializeEnvelopeCommon(xml, typeof(SystemizaceOrganizaceNavrhStatusType)).Deserialize(oXmlReader);
        }

        /// <summary>
        /// Volá službu dle nastavení konfigurace.
        /// </summary>
        private void Execute() {
            try {
                // The envelope is built from the stored request. Its text form is what gets logged
                // and validated below.
                m_oEnvelope = VytvorEnvelope(m_oPozadavek);
                m_oEnvelopeXmlVstup = SerializeEnvelope(m_oEnvelope);
                if (ElPodpis && SignOnClient) {
                    m_oEnvelopeXmlVstup = PridejElPodpis(m_oEnvelopeXmlVstup, typeof(SystemizaceOrganizaceNavrhPozadavekType));
                }
                // Input is logged before validation, so even a request that fails validation is
                // recorded.
                ZalogujVstupXml();
                // The value is thrown away, so only the act of reading the property matters here.
                _ = IsOffline;
                ValidujXml(false);
                // TestVysledek decides whether the real service is called, a canned or file answer
                // is used, or an error is simulated.
                switch (TestVysledek) {
                    case VysledekVolaniTest.VolatWS_NejdeOTest:
                        m_oEnvelope = ZavolejSluzbu(false);
                        break;
                    case VysledekVolaniTest.Test_OK:
                        // Test answers have no wire text, so they are serialized here. This gives
                        // logging and output validation the same input as a real call.
                        m_oEnvelope = VratStatusXML_OK();
                        m_oEnvelopeXmlVystup = SerializeEnvelope(m_oEnvelope);
                        break;
                    case VysledekVolaniTest.Test_PouzijSoubor:
                        m_oEnvelope = VratSoubor(TestSouborOdpoved);
                        m_oEnvelopeXmlVystup = SerializeEnvelope(m_oEnvelope);
                        break;
                    case VysledekVolaniTest.Test_Exception:
                        // These two cases throw on purpose to exercise the error path. They are
                        // caught and wrapped by the public Execute.
                        throw new Exception("TELVOVIO: simulace exception.");
                    case VysledekVolaniTest.Test_GException:
                        throw new GIsossServerException(eResult.ISOSSSB1_5, eMessage.GEN_314);
                    default:
                        throw new Exception("S tím se nepočítalo - GetConfiguration.TestovaciVysledek = " + TestVysledek.ToString());
                }
                // The result is logged before output validation, so an invalid reply is still
                // recorded.
                ZalogujVysledek();
                ValidujXml(true);
                // On an error reply the method returns without storing a response.
                if (NastalaChyba()) return;
                if (m_oEnvelope is SystemizaceOrganizaceNavrhStatusType) {
                    m_oOdpoved = (SystemizaceOrganizaceNavrhStatusType)m_oEnvelope;
                }
                else {
                    // The reply parsed to an unexpected type. Its type name goes into the data
                    // exception.
                    throw new GIsossDataException(eResult.ISOSSSB1_6, eMessage.ISOSSMO_6, m_oEnvelope.GetType().Name);
                }
            }
            catch (Exception e) {
                throw e;
            }
        }

        /// <summary>
        /// Vrací serializér pro XML ze služby.
        /// </summary>
        /// <param name="xml">Přijaté XML ze služby.</param>
        /// <returns>Serializér pro deserializaci XML ze služby.</returns>
        protected override XmlSerializer DeserializeEnvelopeCommon2(string xml) {
            return (_DeserializeEnvelopeCommon(xml, typeof(SystemizaceOrganizaceNavrhStatusType)));
        }

        public override void ExecuteOnAib(object envelope) {
            this.ExecuteOnAibBase(envelope);

            // The direct cast throws if the AIB response is not a
            // SystemizaceOrganizaceNavrhStatusType.
            this.m_oOdpoved = (SystemizaceOrganizaceNavrhStatusType)m_oEnvelopeResponse;
        }

        /// <summary>
        /// This is the canned answer for the XmlOkTest mode. It goes through the same
        /// deserialization as a real reply.
        /// </summary>
        private object VratStatusXML_OK() {
            string xml = "ZATIM NENI";

            object odpoved = DeserializeOdpoved(xml);
            return odpoved;
        }

    }
}
