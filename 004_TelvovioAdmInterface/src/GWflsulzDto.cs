/*
 * Declares the wflsulz record, keyed on ixs_ulz alone, a 12-character key like the optional
 * ixs_ulz in GWflsdisDto. Besides the key, nazev, the three priz_ GInt16 fields, aktivita,
 * dat_zmena and zmenu_prov are required.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("wflsulz", DbFromVersion = "384.02.12.")]
    public class GWflsulzDto : IGDto
    {
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_ulz;
        [GRequired]
        [GLength(50)]
        public GString nazev;
        [GLength(50)]
        public GString poznamka;
        [GRequired]
        public GInt16 aktivita;
        [GRequired]
        public GDateTime dat_zmena;
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;
        [GRequired]
        public GInt16 priz_pub;
        [GRequired]
        public GInt16 priz_ud;
        [GRequired]
        public GInt16 priz_vycet;
    }
}
