/*
 * Calls the IKRE InfoOUkonceniDpnSO service and keeps its typed answer. Execute(vstup) logs a
 * header, checks readiness and stores the request. The private Execute() then wraps the request in
 * an envelope, serializes and logs it, and validates the input. According to TestVysledek it calls
 * the real service, returns a simulated or file-based answer, or throws a simulated error.
 * Afterwards the result is logged, the output is validated and, unless an error was recorded, the
 * envelope is cast to the answer type. ExecuteOnAib uses the base AIB flow and only casts its
 * response, while Execute(XmlNode) merely stores raw XML.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
//using Telvovio.Ehpn.DzdpnWsdl.Ikre;
using System.Xml;
using Telvovio.Ehpn.Interface;
using Telvovio.Ehpn.SoWsdl.IkreDpnInfoOUkonceniDpnSO;
using Telvovio.Ehpn.Interface.InfoOUkonceniDpnSO;

namespace Telvovio.Ehpn.Server
{
    /// <summary>
    /// Služba IkreDpnInfoOUkonceniDpn:v1
    /// </summary>
    public class GIkreDpnInfoOUkonceniDpnSO
    : GEhpnServer
        , IGIkreDpnInfoOUkonceniDpnSO
    {
        /// <summary>
        /// Request stored by Execute(vstup) before the private Execute() wraps it in an envelope.
        /// </summary>
        private IkreDpnInfoOUkonceniDpnSOType m_oPozadavek;
        /// <summary>
        /// Typed answer, set only when the call ends without a recorded error.
        /// </summary>
        private IkreDpnInfoOUkonceniDpnSOOdpovedType m_oOdpoved;

        /// <summary>
        /// Metoda služby.
        /// </summary>
        override protected EhpnMetody Metoda
        {
            get { return EhpnMetody.InfoOUkonceniDpnSO; }
        }

        override protected Type _getTypRequest()
        {
            return typeof(IkreDpnInfoOUkonceniDpnSOType);
        }

        override protected Type _getTypResponse()
        {
            return typeof(IkreDpnInfoOUkonceniDpnSOOdpovedType);
        }

        /// <summary>
        /// Responses are deserialized with this service's response type and default namespace (as the
        /// neighbouring IKRE services do; the base reads a DZDPN answer).
        /// </summary>
        public override Object DeserializeResponse(String xml)
        {
            return GEhpnCommon.oDeserializeEnvelope(xml, _getTypResponse(), _getDefaultNS(), "");
        }

        override protected string _getDefaultNS()
        {
            return "urn:cz:isvs:cssz:schemas:IkreDpnInfoOUkonceniDpn:v1";
        }

        override protected bool ElPodpis { get { return false; } }

        /// <summary>
        /// Dotaz služby.
        /// </summary>
        public IkreDpnInfoOUkonceniDpnSOType Dotaz { get { return m_oPozadavek; } }

        /// <summary>
        /// Odpověď služby.
        /// </summary>
        public IkreDpnInfoOUkonceniDpnSOOdpovedType Odpoved { get { return m_oOdpoved; } }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public GIkreDpnInfoOUkonceniDpnSO()
        {
            m_oLogId = LogId.EHPN_INFOOUKONCENIDPN;
        }

        /// <summary>
        /// Only stores the raw XML in m_oPozadavekXml; no call is made here.
        /// </summary>
        public void Execute(XmlNode vratPodaniSO)
        {
            m_oPozadavekXml = vratPodaniSO;
        }

        /// <summary>
        /// Zavolání služby obsluhy EP pro AIB - tohle se volá i z outportu wss!
        /// </summary>
        /// <param name="vstup"></param>
        public void Execute(IkreDpnInfoOUkonceniDpnSOType vstup)
        {
            try
            {
                LogHeader();
                IsEhpnReady();
                m_oPozadavek = vstup;
                Execute();
            }
            catch (Exception exc)
            {
                // Any failure is wrapped with the method name, kept in m_oVyjimka and rethrown. If
                // storing it fails, a different exception carrying that error is thrown in place
                // of the wrapped one.
                GEhpnException except = new GEhpnException(23790048, 24450004, exc, Metoda.ToString());
                try
                {
                    m_oVyjimka = except;
                }
                catch (Exception exc2)
                {
                    throw new GEhpnException(23790053, 24450199, exc, exc2.Message);
                }
                throw except;
            }
        }

        void Execute()
        {
            try
            {
                // m_oEnvelope holds the request envelope at first and the answer after the switch,
                // so the later output validation and type check both see the answer.
                m_oEnvelope = VytvorEnvelope(m_oPozadavek);
                m_oEnvelopeXmlVstup = SerializeEnvelope(m_oEnvelope);
                ZalogujVstupXml();
                Boolean bDemoRezim = IsOffline;
                // Input validation runs in every test mode, before the switch.
                ValidujXml(false, "");

                switch (TestVysledek)
                {
                    case VysledekVolaniTest.Standard:
                        m_oEnvelope = ZavolejSluzbu(false); //InfoOUkonceniDpnSO
                        break;

                    case VysledekVolaniTest.Status:
                        this.m_oEnvelope = this.VratStatusXML_OK();
                        m_oEnvelopeXmlVystup = SerializeEnvelope(m_oEnvelope);
                        break;

                    case VysledekVolaniTest.File:
                        // File mode reads the answer from TestSouborOdpoved and serializes it
                        // again for the output log.
                        m_oEnvelope = VratSoubor(TestSouborOdpoved);
                        this.m_oEnvelopeXmlVystup = SerializeEnvelope(m_oEnvelope);
                        break;

                    // The two exception modes let callers test error handling with a plain
                    // exception or with a GEhpnException carrying IdVolani.
                    case VysledekVolaniTest.Exception:
                        throw new System.Exception("TELVOVIO: simulace exception.");

                    case VysledekVolaniTest.ExceptionEHPN:
                        throw new GEhpnException(23790054, 24450314, IdVolani);

                    default:
                        throw new System.Exception("S tím se nepočítalo - GetConfiguration.TestovaciVysledek = " + TestVysledek.ToString());
                }

                ZalogujVysledek();
                ValidujXml(true, "");

                // A recorded error ends the call and leaves m_oOdpoved unset.
                if (NastalaChyba(false))
                    return;

                // An envelope of any other type is reported as a data exception that names that
                // type.
                if (m_oEnvelope is IkreDpnInfoOUkonceniDpnSOOdpovedType)
                {
                    m_oOdpoved = (IkreDpnInfoOUkonceniDpnSOOdpovedType)m_oEnvelope;
                }
                else
                {
                    throw new GEhpnDataException(23790051, 24450073, m_oEnvelope.GetType().Name);
                }
            }
            catch (System.Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// The base flow performs the call; casting its response to the answer type throws if the
        /// response has another type.
        /// </summary>
        public override void ExecuteOnAib(Object envelope)
        {
            ExecuteOnAibBase(envelope);
            m_oOdpoved = (IkreDpnInfoOUkonceniDpnSOOdpovedType)m_oEnvelopeResponse;
        }

        //====================== TEST ======================

        private Object VratStatusXML_OK()
        {
            // Simulated answer used in Status mode.
            return GIkreDpnInfoOUkonceniDpnSOSimulace._objOdpoved_RES();
        }

    }
}
