/*
 * Answers a VREP poll on the AIB side by querying VREP directly instead of forwarding it.
 * ExecuteOnAib takes the poll request object and reads the VREP endpoint, proxy and timeout from
 * configuration. It builds a sender for the request's class and variable symbol and asks it for
 * the state by correlation id. The returned text is kept both as Odpoved and as the output XML.
 * Any failure is logged and rethrown wrapped in a GEhpnException.
 */
using System;
using Telvovio.General;
using Telvovio.Ehpn.Interface;
using Telvovio.Ehpn.Interface.VREP;
using Telvovio.Ehpn.Server.VREP;

namespace Telvovio.Ehpn.Server
{
    /// <summary>
    /// Dotaz na stav podání ve VREP ČSSZ ve starším tvaru (AIB: ZavolejVrepPoll): korelační id, třída podání a
    /// variabilní symbol jsou v dotazu; odpovědí je stav podání, jak jej skládá <see cref="GVREPSender.StavPodani"/>.
    /// </summary>
    public class GCsszVrepPoll : GEhpnServer, IGCsszVrepPoll
    {
        private GVrepPollReqDataDto m_oPozadavek;
        private string m_oOdpoved;

        protected override EhpnMetody Metoda
        {
            get { return EhpnMetody.CsszVrep; }
        }

        protected override bool ElPodpis
        {
            get { return false; }
        }

        public GVrepPollReqDataDto Dotaz => m_oPozadavek;

        public string Odpoved => m_oOdpoved;

        public GCsszVrepPoll()
        {
            m_oLogId = LogId.EHPN_CSSZVREP;
            m_sRozhrani = "VREP-POLL";
        }

        protected override Type _getTypRequest()
        {
            return typeof(GVrepPollReqDataDto);
        }

        protected override Type _getTypResponse()
        {
            return typeof(string);
        }

        /// <summary>
        /// metoda se vola, kdyz jsem na AIB (klient): VREP se dotazuje přímo
        /// </summary>
        public override void ExecuteOnAib(object envelope)
        {
            try
            {
                // Marks the instance as running on the AIB without database access; this happens
                // before anything can throw.
                m_bMamDatabazi = false;
                m_bAib = true;
                m_sAibDateTimeFilePart = DateTime.Now.ToString("yyMMdd.HHmmss");
                if (envelope == null)
                    throw new GArgumentNullException(23790226, "envelope");
                m_oPozadavek = (GVrepPollReqDataDto)envelope;
                WsConfiguration c = GetConfig();
                // An empty or whitespace endpoint stops the call before any network activity.
                if (String.IsNullOrWhiteSpace(c.WsVrepUrl))
                    throw new GArgumentException(23790227, 23790032);
                AibComment("VREP poll: Class:" + m_oPozadavek.elp_class + " VS:" + m_oPozadavek.vs + " CorrID:" + m_oPozadavek.corrid);
                GVREPSender sender = new GVREPSender(c.WsVrepUrl, m_oPozadavek.elp_class, m_oPozadavek.vs,
                                                     c.ProxyUrl, c.ProxyUserName, c.ProxyPassword, c.WsTimeout);
                string qualifier, data;
                m_oOdpoved = sender.StavPodani(m_oPozadavek.corrid, out qualifier, out data, false);
                // The same text also goes into the output XML field, so Odpoved and
                // m_oEnvelopeXmlVystup always agree after a successful call.
                m_oEnvelopeXmlVystup = m_oOdpoved;
                // When logging is on, the response log appends the sender's raw poll body after
                // the state text.
                if (_mamLogovat)
                    ZalogujSoapAibEhpn("RESPONSE", m_oOdpoved + "\n\r" + sender.PollBodyResponse);
            }
            catch (Exception e)
            {
                GEhpnException ex = new GEhpnException(23790228, 23790044, e);
                // This error entry is written regardless of _mamLogovat, unlike the response entry
                // above.
                ZalogujSoapAibEhpn("ERROR", ex.LongMessage);
                throw ex;
            }
        }
    }
}
