/*
 * Holds one record for the evzskdn table with ixs_kdn as its sole key; the plain bool smazat and
 * the attribute-free nazev_rf and hlas sit beside the mapped columns.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
    [GTable("evzskdn", DbRefresh = false, DbFromVersion = "382.0.0")]
    public class GEvzskdnDto : IGDto
    {
        [GKey, GRequired, GLength(12)]
        public GString ixs_kdn;

        [GLength(16)]
        public GString zkratka;

        [GLength(100)]
        public GString nazev;

        [GLength(254)]
        public GString poznamka;

        public GDate dat_od;

        public GDate dat_do;

        [GRequired]
        public GInt16 aktivita;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired, GLength(12)]
        public GString zmenu_prov;

        public bool smazat;

        public GString nazev_rf;

        /// <summary>
        /// Begins as an empty GString on every new instance.
        /// </summary>
        public GString hlas = new GString("");
    }
}
