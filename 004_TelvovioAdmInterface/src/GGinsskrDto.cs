/*
 * Holds one row of the table named in GTable, keyed by ixs_skr. It nests CInfo, which has
 * seventeen string constants, one per field, each equal to that field's name. Code that refers to
 * a column by text can use these constants in place of literals. The compiler does not tie the
 * constants to the fields, so adding, removing or renaming a field means updating CInfo by hand to
 * keep the two lists matched. GGinsskrExtDto derives from this class and inherits both.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
	[GTable("ginsskr", DbRefresh=false, DbFromVersion="524.03.11.")]
    public class GGinsskrDto : IGDto
    {
        [GKey][GRequired(0)][GLength(12, 0)] public GString ixs_skr;
        [GRequired(0)][GLength(12, 0)] public GString ixs_spu;
        [GLength(16, 0)] public GString zkratka;
        [GRequired(0)][GLength(254, 0)] public GString nazev;
        [GLength(254, 0)] public GString poznamka;
        [GLength(254, 0)] public GString komentar;
        [GLength(254, 0)] public GString oduvodneni;
        [GRequired(0)][GLength(2, 0)] public GString skar_znak;
        [GRequired(0)] public GInt16 skar_lhuta;
        [GRequired(0)] public GDate dat_od;
        [GRequired(0)] public GDate dat_do;
        [GRequired(0)] public GInt16 aktivita;
        [GRequired(0)] public GDateTime dat_zmena;
        [GRequired(0)][GLength(12, 0)] public GString zmenu_prov;
        /// <summary>
        /// kontrolni_lhuta and rok_vyrazeni are the only GInt16 fields in this class without
        /// GRequired.
        /// </summary>
        public GInt16 kontrolni_lhuta;
        public GInt16 rok_vyrazeni;
        [GRequired(0)][GLength(4, 0)] public GString lic;
        /// <summary>
        /// The column names, as the table controller's switches name them.
        /// </summary>
        public static class CInfo
        {
            public const string ixs_skr = "ixs_skr";
            public const string ixs_spu = "ixs_spu";
            public const string zkratka = "zkratka";
            public const string nazev = "nazev";
            public const string poznamka = "poznamka";
            public const string komentar = "komentar";
            public const string oduvodneni = "oduvodneni";
            public const string skar_znak = "skar_znak";
            public const string skar_lhuta = "skar_lhuta";
            public const string dat_od = "dat_od";
            public const string dat_do = "dat_do";
            public const string aktivita = "aktivita";
            public const string dat_zmena = "dat_zmena";
            public const string zmenu_prov = "zmenu_prov";
            public const string kontrolni_lhuta = "kontrolni_lhuta";
            public const string rok_vyrazeni = "rok_vyrazeni";
            public const string lic = "lic";
        }
    }
}
