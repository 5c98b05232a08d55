/*
 * Defines the ginsgdt DTO, keyed by ixs_gdt, and GGinsgdtExtDto, which inherits all of its fields
 * and adds two text fields. The extension class declares no GTable attribute of its own, and its
 * added fields carry no G attributes.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("ginsgdt", DbRefresh = false, DbFromVersion = "525.01.28.")]
    public class GGinsgdtDto : IGDto
    {
        [GKey, GRequired, GLength(12, 0)]
        public GString ixs_gdt;

        [GRequired, GLength(254, 0)]
        public GString nazev;

        [GLength(254, 0)]
        public GString popis;

        [GRequired, GLength(4, 0)]
        public GString orj;

        [GRequired]
        public GDateTime dat_od;

        [GRequired]
        public GDateTime dat_do;

        [GRequired]
        public GInt16 aktivita;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired, GLength(12, 0)]
        public GString zmenu_prov;

        /// <summary>
        /// kopie is a GBlob, as in GGindgdtDto, whose key also begins with ixs_gdt.
        /// </summary>
        public GBlob kopie;

        [GRequired]
        public GInt32 verze;

        [GLength(4000, 0)]
        public GString dist_cond;

        [GLength(4000, 0)]
        public GString run_cond;

        [GRequired]
        public GInt16 typ_gdt;

        [GRequired]
        public GInt16 priorita_gdt;

        [GRequired]
        public GInt16 priz_log_db;

        [GLength(255, 0)]
        public GString zdroj;

        [GRequired]
        public GInt16 priz_public;

        [GLength(254, 0)]
        public GString cs_nazev;

        [GLength(254, 0)]
        public GString cs_popis;

        public GInt16 dnu_exs_adl;

        public GInt16 verze_db;

        [GRequired]
        public GInt16 sub_verze_db;

    }

    /// <summary>
    /// typ_gdt_txt and priorita_gdt_txt sit beside the GInt16 fields typ_gdt and priorita_gdt of
    /// the base class. Nothing in this class fills them.
    /// </summary>
    public class GGinsgdtExtDto : GGinsgdtDto
    {
        public GString typ_gdt_txt;

        public GString priorita_gdt_txt;

    }
}
