/*
 * Holds a short code and two strings, set once by the constructor and exposed only through
 * getters, so an instance never changes after construction.
 */
namespace Telvovio.Eko.Interface
{
    public class GTypAgendyInfoDO
    {
        private short typ_ag;
        /// <summary>
        /// Typ agendy
        /// </summary>
        public short TypAgendy
        {
            get
            {
                return typ_ag;
            }
        }

        private string nazev_ag;
        /// <summary>
        /// Nazev agendy
        /// </summary>
        public string NazevAgendy
        {
            get
            {
                return nazev_ag;
            }
        }

        private string zkratka_ag;
        /// <summary>
        /// Zkratak agendy
        /// </summary>
        public string ZkratkaAgendy
        {
            get { return zkratka_ag; }
        }

        /// <summary>
        /// Arguments are stored as given, with no checks, so null or empty strings reach the
        /// getters.
        /// </summary>
        public GTypAgendyInfoDO(short typ_agendy, string nazev_agendy, string zkratka_agendy)
        {
            this.typ_ag = typ_agendy;
            this.nazev_ag = nazev_agendy;
            this.zkratka_ag = zkratka_agendy;
        }

        /// <summary>
        /// Returns only nazev_ag, so a string conversion leaves out the code and the short form,
        /// and it yields null if the constructor got null.
        /// </summary>
        public override string ToString()
        {
            return this.nazev_ag;
        }
    }
}
