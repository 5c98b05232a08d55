using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    /// <summary>
    /// Depth of a budget reservation (ekosmsr) of an organisation's year and unit: the columns of GEkosmsrDataSet, as 016's GHloubkaRezervaceServis reads and saves it.
    /// </summary>
    [GTable("ekosmsr")]
    public class GEkosmsrDto : IGDto
    {
        [GKey] public GInt16 rok;
        [GKey, GLength(10)] public GString ico;
        [GKey, GLength(12)] public GString ucs;
        public GString uetex_od;
        public GString uetex_do;
        public GString te0_msk;
        public GString te1_msk;
        public GString te2_msk;
        public GString te3_msk;
        public GString te4_msk;
        public GString uea_msk;
        public GString ueb_msk;
        public GString uec_msk;
        public GString ued_msk;
        public GString uee_msk;
        public GString uef_msk;
        public GString ueg_msk;
        public GString ueh_msk;
        public GString uei_msk;
        public GString uej_msk;
        public GString uek_msk;
        public GString uel_msk;
        public GString uem_msk;
        public GString uen_msk;
        public GString te5_msk;
        public GString te6_msk;
        public GString te7_msk;
        public GString te8_msk;
        public GString te9_msk;
        [GLength(12)] public GString zmenu_prov;
        public GInt16 aktivita;
        public GString nks_msk;
        public GString uetex2_od;
        public GString uetex2_do;
        /// <summary>Klíč řádku před opravou (016 podle něj ruší původní interval).</summary>
        public GString uetex_od_old, uetex_do_old, uetex2_od_old, uetex2_do_old;
    }
}
