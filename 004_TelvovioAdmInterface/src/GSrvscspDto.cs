/*
 * Maps one row of the srvscsp table to a plain data object. Each public field stands for a column
 * held in a G-type wrapper, and its attributes give the key and the maximum text lengths. No field
 * here is marked GRequired.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("srvscsp", DbRefresh = false, DbFromVersion = "386.0.0")]
    public class GSrvscspDto : IGDto
    {
        [GKey]
        [GLength(12)]
        public GString ixs_csp;

        [GLength(254)]
        public GString nazev;

        [GLength(50)]
        public GString zkratka;

        [GLength(254)]
        public GString poznamka;

        [GLength(254)]
        public GString nazev_skp;

        [GLength(50)]
        public GString zkratka_skp;

        /// <summary>
        /// delka_skp and delka_psk are GInt16 numbers rather than strings, so they take no GLength
        /// limit.
        /// </summary>
        public GInt16 delka_skp;

        [GLength(254)]
        public GString nazev_psk;

        [GLength(50)]
        public GString zkratka_psk;

        public GInt16 delka_psk;

        public GInt16 aktivita;

        public GDateTime dat_zmena;

        [GLength(12)]
        public GString zmenu_prov;
    }
}
