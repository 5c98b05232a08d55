/*
 * Fields of table ekodkto with a two-part key, ixs_kto and then typ_ose by their GKey orders, plus
 * a nested Fc class that holds column names as string constants for code that addresses fields by
 * name.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable(DbRefresh = false, DbFromVersion = "390.04.41.", Name = "ekodkto")]
    public class GEkodktoDto : IGDtoWithCompositeKey
    {
        /// <summary>Column names of the table, as the detail pieces name the fields.</summary>
        public static class Fc
        {
            /// <summary>
            /// Each constant spells a field below letter for letter; renaming a field does not
            /// update its constant, so the two have to be changed together.
            /// </summary>
            public const string Aktivita = "aktivita";
            public const string DatZmena = "dat_zmena";
            public const string IxsKto = "ixs_kto";
            public const string TypOse = "typ_ose";
            public const string ZmenuProv = "zmenu_prov";
        }
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_kto;

        [GKey(Order = 1)]
        [GRequired]
        public GInt16 typ_ose;

        [GLength(50)]
        public GString nazev;

        [GLength(16)]
        public GString zkratka;

        [GLength(50)]
        public GString poznamka;

        [GRequired]
        public GInt16 aktivita;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;
    }
}
