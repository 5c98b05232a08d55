/*
 * Calls the IKRE VratPodaniSO service and stores its typed answer. Execute(vratPodaniSO) logs a
 * header, checks readiness and stores the request. The private Execute() wraps the request in an
 * envelope, logs it, and validates it only when a real call follows. According to TestVysledek it
 * then calls the service, loads a simulated or file answer, or throws a test error. Afterwards the
 * answer is logged and validated and, if no error was recorded, cast into Odpoved. ExecuteOnAib
 * uses the base AIB flow, and getEnvelopeTestResponse supplies the same simulated answer as Status
 * mode.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ehpn.SoWsdl.IkreDpnVratPodaniSO;
using Telvovio.Ehpn.Interface.VratPodaniSO;
using System.Xml;
using Telvovio.Ehpn.Interface;

namespace Telvovio.Ehpn.Server
{
    /// <summary>
    /// Služba IkreDpnVratPodaniSO
    /// </summary>
    public class GIkreDpnVratPodaniSO
    : GEhpnServer
        , IGIkreDpnVratPodaniSO
    {
        /// <summary>
        /// Request stored by Execute(vratPodaniSO); the private Execute() builds the envelope from
        /// it.
        /// </summary>
        private IkreDpnVratPodaniSOType m_oPozadavek;
        /// <summary>
        /// Typed answer, set only when no error was recorded.
        /// </summary>
        private IkreDpnVratPodaniSOOdpovedType m_oOdpoved;

        /// <summary>
        /// Metoda služby.
        /// </summary>
        override protected EhpnMetody Metoda
        {
            get { return EhpnMetody.IkreVratPodaniSO; }
        }

        override protected Boolean ElPodpis { get { return false; } }

        /// <summary>
        /// Dotaz služby.
        /// </summary>
        public IkreDpnVratPodaniSOType Dotaz { get { return m_oPozadavek; } }

        /// <summary>
        /// Odpověď služby.
        /// </summary>
        public IkreDpnVratPodaniSOOdpovedType Odpoved { get { return m_oOdpoved; } }

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public GIkreDpnVratPodaniSO()
        {
            m_oLogId = LogId.EHPN_VRATPODANISO;
        }

        /// <summary>
        /// Only stores the raw XML in m_oPozadavekXml; no call is made here.
        /// </summary>
        public void Execute(XmlNode vratPodaniSO)
        {
            m_oPozadavekXml = vratPodaniSO;
        }

        /// <summary>
        /// Zavolání služby obsluhy EP pro AIB - tohle se volá i z /bin metod  - tohle se volá i z outportu wss!
        /// </summary>
        /// <param name="vratPodaniSO"></param>
        public void Execute(IkreDpnVratPodaniSOType vratPodaniSO)
        {
            try
            {
                LogHeader();
                IsEhpnReady();
                m_oPozadavek = vratPodaniSO;
                Execute();
            }
            catch (Exception exc)
            {
                // Failures are wrapped with the method name, kept in m_oVyjimka and rethrown. If
                // storing fails, an exception carrying that error is thrown instead.
                GEhpnException poj = new GEhpnException(23790042, 24450004, exc, Metoda.ToString());
                try
                {
                    m_oVyjimka = poj;
                }
                catch (Exception exc2)
                {
                    throw new GEhpnException(23790049, 24450199, exc, exc2.Message);
                }
                throw poj;
            }
        }

        /// <summary>
        /// Answers are read into IkreDpnVratPodaniSOOdpovedType within this service's default
        /// namespace.
        /// </summary>
        public override Object DeserializeResponse(String xml)
        {
            return GEhpnCommon.oDeserializeEnvelope(xml, _getTypResponse(), _getDefaultNS(), "");
        }

        protected override Type _getTypRequest()
        {
            return typeof(IkreDpnVratPodaniSOType);
        }

        override protected Type _getTypResponse()
        {
            return typeof(IkreDpnVratPodaniSOOdpovedType);
        }

        protected override String _getDefaultNS()
        {
            return "urn:cz:isvs:cssz:schemas:IkreDpnVratPodaniSO:v1";
        }

        void Execute()
        {
            try
            {
                // m_oEnvelope holds the request first and is replaced by the answer in the switch.
                m_oEnvelope = VytvorEnvelope(m_oPozadavek);
                m_oEnvelopeXmlVstup = SerializeEnvelope(m_oEnvelope);
                ZalogujVstupXml();

                Boolean bDemoRezim = IsOffline;
                // Input validation runs only before a real call, so the simulated modes skip it;
                // the output is validated after the switch in every mode that gets that far.
                if (TestVysledek == VysledekVolaniTest.Standard)
                    ValidujXml(false, "");

                switch (TestVysledek)
                {
                    case VysledekVolaniTest.Standard:
                        m_oEnvelope = ZavolejSluzbu(false); //VratPodaniSO
                        break;

                    case VysledekVolaniTest.Status:
                        this.m_oEnvelope = this.VratStatusXML_OK();
                        m_oEnvelopeXmlVystup = SerializeEnvelope(m_oEnvelope);
                        break;

                    case VysledekVolaniTest.File:
                        // File mode loads the answer from TestSouborOdpoved and serializes it for
                        // the output log.
                        m_oEnvelope = VratSoubor(TestSouborOdpoved);
                        m_oEnvelopeXmlVystup = SerializeEnvelope(m_oEnvelope);
                        break;

                    case VysledekVolaniTest.Exception:
                        throw new System.Exception("TELVOVIO: simulace exception.");

                    // Simulated EHPN error carrying IdVolani, for testing the error path.
                    case VysledekVolaniTest.ExceptionEHPN:
                        throw new GEhpnException(23790055, 24450314, IdVolani);

                    default:
                        throw new System.Exception("S tím se nepočítalo - GetConfiguration.TestovaciVysledek = " + TestVysledek.ToString());
                }

                ZalogujVysledek();
                ValidujXml(true, "");

                // A recorded error ends the call and leaves m_oOdpoved unset.
                if (NastalaChyba(false))
                    return;
                
                // An envelope of any other type raises a data exception that names it.
                if (m_oEnvelope is IkreDpnVratPodaniSOOdpovedType)
                {
                    m_oOdpoved = (IkreDpnVratPodaniSOOdpovedType)m_oEnvelope;
                }
                else
                {
                    throw new GEhpnDataException(23790057, 24450073, m_oEnvelope.GetType().Name);
                }
            }
            catch (System.Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Test response supplied to the base flow, identical to the Status-mode answer.
        /// </summary>
        override protected Object getEnvelopeTestResponse()
        {
            return GIkreDpnVratPodaniSOSimulace._objOdpoved_RES();
        }

        public override void ExecuteOnAib(Object envelope)
        {
            // Casting the base response to the answer type throws if it has another type.
            ExecuteOnAibBase(envelope);
            m_oOdpoved = (IkreDpnVratPodaniSOOdpovedType)m_oEnvelopeResponse;
        }

        //====================== TEST ======================

        private Object VratStatusXML_OK()
        {
            return GIkreDpnVratPodaniSOSimulace._objOdpoved_RES();
        }

    }
}
