/*
 * Asks for the state of a DZNP submission and keeps both the request and the reply for the caller.
 * Execute writes the variable symbol and signing flag into the shared configuration, logs, checks
 * readiness, records the request in the base class's envelope fields and calls
 * ZavolejSluzbuVrepDznp25Poll. It then sorts the reply: text goes to OdpovedXml and a parsed
 * object goes to Odpoved. ExecuteOnAib is the AIB-side path and always fills OdpovedXml. The
 * serialize and deserialize overrides tell the base class which root element names and types the
 * messages use.
 */
using System;
using Telvovio.Ehpn.Interface;
using Telvovio.Ehpn.Interface.DZPN25;

namespace Telvovio.Ehpn.Server
{
    /// <summary>
    /// Dotaz na stav podání DZNP 2.5 ve VREP ČSSZ (podle korelačního id), jako <see cref="GCsszVrepDzdpnPoll"/>
    /// pro DZDPN: volání a čtení odpovědi jsou v GEhpnServer (ZavolejSluzbuVrepDznp25Poll, ExecuteOnAibBaseDZNP25Poll).
    /// </summary>
    public class GCsszVrepDznpPoll : GEhpnServer, IGCsszVrepDznpPoll
    {
        /// <summary>
        /// Request text; the same string also serves as the envelope and as the logged input.
        /// </summary>
        private string m_oPozadavek;
        /// <summary>
        /// Set only when the reply arrives as a parsed object; otherwise it stays null and
        /// OdpovedXml holds the reply.
        /// </summary>
        private DznpOdpovedType m_oOdpoved;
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

        public DznpOdpovedType Odpoved
        {
            get { return m_oOdpoved; }
        }

        public string OdpovedXml => m_oOdpovedXml;

        public GCsszVrepDznpPoll()
        {
            m_oLogId = LogId.EHPN_CSSZVREPDZNP;
            // Execute throws for any other value, so changing this default stops every real call.
            TestVysledek = VysledekVolaniTest.Vrat_Skutecnost;
        }

        public void Execute(string vstup, string vs, bool signonaib)
        {
            try
            {
                // ZavolejSluzbuVrepDznp25Poll takes only a flag, so these values are placed in the
                // configuration returned by GetConfig before the call.
                this.GetConfig().VREPVariabilniSymbol = vs;
                this.GetConfig().VREPZPADISSignOnAib = signonaib;
                // Time stamp in yyMMdd.HHmmss form, at one-second resolution, used in the file
                // names of this call's logs.
                m_sAibDateTimeFilePart = DateTime.Now.ToString("yyMMdd.HHmmss");
                LogHeader();
                IsEhpnReady();
                m_oPozadavek = vstup;
                m_oEnvelope = m_oPozadavek;
                m_oEnvelopeXmlVstup = m_oPozadavek;
                ZalogujVstupXml();
                if (TestVysledek != VysledekVolaniTest.Vrat_Skutecnost)
                {
                    throw new Exception("S tím se nepočítalo - GetConfiguration.TestovaciVysledek = " + TestVysledek.ToString());
                }
                m_oEnvelopeResponse = this.ZavolejSluzbuVrepDznp25Poll(false);
                ZalogujVysledek();
                // On a reported error the method returns early, leaving Odpoved and OdpovedXml as
                // they were.
                if (NastalaChyba(false)) return;
                // The base call may hand back either raw text or a parsed reply object; any other
                // type ends in a data exception.
                if (m_oEnvelopeResponse is string)
                {
                    m_oOdpovedXml = (string)m_oEnvelopeResponse;
                }
                else if (m_oEnvelopeResponse is DznpOdpovedType)
                {
                    m_oOdpoved = (DznpOdpovedType)m_oEnvelopeResponse;
                }
                else
                {
                    throw new GEhpnDataException(23790225, 24450073, m_oEnvelope.GetType().Name);
                }
            }
            catch (Exception e)
            {
                // Every failure, including the data exception above, is wrapped once more and kept
                // in m_oVyjimka before being rethrown. Callers therefore see a GEhpnException with
                // the cause as its inner exception.
                GEhpnException ohne = new GEhpnException(23790224, 24450004, e, Metoda.ToString());
                m_oVyjimka = ohne;
                throw ohne;
            }
        }

        protected override Type _getTypRequest()
        {
            return typeof(string);
        }

        protected override Type _getTypResponse()
        {
            return typeof(DznpOdpovedType);
        }

        public override string SerializeEnvelope(object env)
        {
            // The root element is DZNPOdpoved for a reply object and DZNP for anything else,
            // including the string request.
            return GEhpnDZNP25Common.SerializeEnvelopeMessage(env, env is DznpOdpovedType ? "DZNPOdpoved" : "DZNP");
        }

        public override object DeserializeResponse(string xml)
        {
            // Replies are always read with the DZNPOdpoved root into DznpOdpovedType.
            return GEhpnDZNP25Common.oDeserializeEnvelopeMessage(xml, "DZNPOdpoved", typeof(DznpOdpovedType));
        }

        /// <summary>
        /// metoda se vola, kdyz jsem na AIB (klient): odpověď jako text (zašifrovanou ji dešifruje volající)
        /// </summary>
        public override void ExecuteOnAib(object envelope)
        {
            this.ExecuteOnAibBaseDZNP25Poll(envelope);
            // Prefers a text reply and otherwise falls back to the output XML that the base call
            // recorded.
            m_oOdpovedXml = m_oEnvelopeResponse is string ? (string)m_oEnvelopeResponse : m_oEnvelopeXmlVystup;
        }
    }
}
