/*
 * Describes a linked document by its PID, agenda type and accounting document number, with
 * optional agenda name and abbreviation.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    public class GInfoNavazanyDoklad
    {
        /// <summary>
        /// The only constructor assigns PIDDokladu, so this initial value is replaced whenever an
        /// instance is built.
        /// </summary>
        private GString m_Pid = new GString((ushort)12);

        private GInt16 m_Typ_Ag;
        private GString m_AC;
        private GString m_Nazev_Ag;
        private GString m_Zkratka_Ag;

        public GInt16 TypAgendy { get => m_Typ_Ag; set => m_Typ_Ag = value; }
        public GString CisloUcetnihoDokladu { get => m_AC; set => m_AC = value; }
        public GString NazevAgendy { get => m_Nazev_Ag; set => m_Nazev_Ag = value; }
        public GString ZkratkaAgendy { get => m_Zkratka_Ag; set => m_Zkratka_Ag = value; }
        public GString PIDDokladu { get => m_Pid; set => m_Pid = value; }

        /// <summary>
        /// NazevAgendy and ZkratkaAgendy are not set here and stay unassigned until a caller sets
        /// them.
        /// </summary>
        public GInfoNavazanyDoklad(GString pidDoklad, GInt16 typ_Agendy, GString cisloDokladu)
        {
            PIDDokladu = pidDoklad;
            TypAgendy = typ_Agendy;
            CisloUcetnihoDokladu = cisloDokladu;
        }
    }
}
