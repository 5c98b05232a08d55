/*
 * Fields of table ekosuus with a three-part key of ico, ucs and uus, each a required string of
 * length 10, and a nested Fc class naming six of its columns. Apart from the extra key part and a
 * few fields it mirrors GEkosucsDto, so a change to a shared field leaves the two unequal unless
 * both are edited.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable(DbRefresh = false, DbFromVersion = "388.03.70.", Name = "ekosuus")]
    public class GEkosuusDto : IGDtoWithCompositeKey
    {
        /// <summary>Column names of the table, as the detail pieces name the fields.</summary>
        public static class Fc
        {
            /// <summary>
            /// Each constant spells a field exactly, the three key fields included; nothing in the
            /// compiler links them, so a renamed field needs its constant renamed.
            /// </summary>
            public const string Aktivita = "aktivita";
            public const string DatZmena = "dat_zmena";
            public const string Ico = "ico";
            public const string Ucs = "ucs";
            public const string Uus = "uus";
            public const string ZmenuProv = "zmenu_prov";
        }
        [GKey]
        [GRequired]
        [GLength(10)]
        public GString ico;

        [GKey(Order = 1)]
        [GRequired]
        [GLength(10)]
        public GString ucs;

        [GKey(Order = 2)]
        [GRequired]
        [GLength(10)]
        public GString uus;

        [GRequired]
        [GLength(4)]
        public GString lic;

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
        public GDateTime dat_zmena;

        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        [GRequired]
        [GLength(12)]
        public GString ixs_su;

        [GRequired]
        [GLength(12)]
        public GString ixs_esu;

        public GInt16 rok_od;

        public GInt16 rok_do;

        [GRequired]
        public GInt16 akt_prohl;

        [GRequired]
        public GInt16 rezim_fin;

        /// <summary>
        /// ico_ext, ucs_ext and uus_ext keep the length 10 of the key fields whose names they
        /// extend.
        /// </summary>
        [GLength(10)]
        public GString ico_ext;

        [GLength(10)]
        public GString ucs_ext;

        [GLength(10)]
        public GString uus_ext;

        [GLength(6)]
        public GString id_okres;

        [GLength(20)]
        public GString fm_iissp;
 
}
}
