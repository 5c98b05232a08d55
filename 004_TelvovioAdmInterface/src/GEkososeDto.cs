/*
 * Fields of table ekosose, keyed by ixs_ose alone, with a nested Fc class of column-name
 * constants. Several of its required 16-bit fields share names with the keys of small shapes:
 * priz_osv with GEkocpovDto, typ_elem with GEkoctelDto and typ_ose with GEkodktoDto.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable(DbRefresh = false, DbFromVersion = "388.03.70.", Name = "ekosose")]
    public class GEkososeDto : IGDto
    {
        /// <summary>Column names of the table, as the detail pieces name the fields.</summary>
        public static class Fc
        {
            /// <summary>
            /// Fc lists eight of the fields, each spelled exactly as the field is; a renamed field
            /// needs its constant renamed too, because the compiler does not tie them together.
            /// </summary>
            public const string Aktivita = "aktivita";
            public const string DatZmena = "dat_zmena";
            public const string IxsOse = "ixs_ose";
            public const string Nazev = "nazev";
            public const string RokmesDo = "rokmes_do";
            public const string RokmesOd = "rokmes_od";
            public const string TypOse = "typ_ose";
            public const string ZmenuProv = "zmenu_prov";
        }
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_ose;

        [GRequired]
        public GInt16 aktivita;

        public GInt16 arw;

        [GLength(50)]
        public GString poznamka;

        public GDate dat_od;

        public GDate dat_do;

        [GLength(50)]
        public GString nazev;

        [GLength(16)]
        public GString zkratka;

        [GRequired]
        public GInt16 priz_osv;

        [GRequired]
        public GInt16 typ_elem;

        [GRequired]
        public GInt16 typ_ose;

        /// <summary>
        /// The four wradek fields each allow 254, the longest length in this document.
        /// </summary>
        [GLength(254)]
        public GString wradek1;

        [GLength(254)]
        public GString wradek2;

        [GLength(254)]
        public GString wradek3;

        [GLength(254)]
        public GString wradek4;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        [GLength(20)]
        public GString h_elem_od;

        [GLength(20)]
        public GString h_elem_do;

        [GLength(12)]
        public GString ixs_dwd;

        /// <summary>
        /// ixs_kto has length 12, like the first key field of GEkodktoDto.
        /// </summary>
        [GLength(12)]
        public GString ixs_kto;

        /// <summary>
        /// rokmes_od and rokmes_do are required strings of length 6, not date types.
        /// </summary>
        [GRequired]
        [GLength(6)]
        public GString rokmes_od;

        [GRequired]
        [GLength(6)]
        public GString rokmes_do;
    }
}
