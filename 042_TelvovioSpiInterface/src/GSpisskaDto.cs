/*
 * Holds one row of the Seznam table as public fields, with GKey, GRequired and GLength attributes
 * carrying the per-field metadata.
 */
namespace Telvovio.Spi.Interface
{
    using Telvovio.General;

    // DTO pro tabulku Seznam
    [GTable("Seznam")]
    public class GSpisskaDto : IGDto
    {
        /// <summary>
        /// ixs_ska is the only field marked GKey and GRequired; the other fields carry at most a
        /// GLength attribute.
        /// </summary>
        [GKey][GRequired] [GLength(12)] public GString ixs_ska;
        [GLength(12)] public GString ixs_spi;
        [GLength(100)] public GString nazev;
        [GLength(254)] public GString nazev_add;
        [GLength(2)] public GString skar_znak;
        /// <summary>
        /// None of the GInt16 or GDateTime fields carries a GLength attribute.
        /// </summary>
        public GInt16 priz_skar;
        public GInt16 priz_ske;
        public GInt16 rok_skartace;
        public GInt16 priz_mimskr;
        public GInt16 aktivita;
        public GDateTime dat_zmena;
        [GLength(12)] public GString zmenu_prov;
        [GLength(254)] public GString nazev_rf;
        [GLength(12)] public GString ixs_esu;
    }
}
