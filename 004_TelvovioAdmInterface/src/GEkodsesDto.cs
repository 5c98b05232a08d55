/*
 * Declares the ekodses record, keyed on ixs_ose, element_ose and rokmes_od through
 * IGDtoWithCompositeKey. Fc gives column names as constants, and GEkodsesExtDto adds two fields
 * that carry no attributes.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("ekodses", DbFromVersion = "390.04.41.")]
    public class GEkodsesDto : IGDtoWithCompositeKey
    {
        /// <summary>Column names of the table, as the detail pieces name the fields.</summary>
        public static class Fc
        {
            /// <summary>
            /// Each value equals the name of a field below, so renaming a field means changing its
            /// constant too; rokmes_do and k_v have no constant.
            /// </summary>
            public const string Aktivita = "aktivita";
            public const string DatZmena = "dat_zmena";
            public const string ElementOse = "element_ose";
            public const string IxpOse = "ixp_ose";
            public const string IxsOse = "ixs_ose";
            public const string RokmesOd = "rokmes_od";
            public const string ZmenuProv = "zmenu_prov";
        }
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_ose;
        [GKey(Order = 1)]
        [GRequired]
        [GLength(20)]
        public GString element_ose;
        [GKey(Order = 2)]
        [GRequired]
        [GLength(6)]
        public GString rokmes_od;
        [GRequired]
        [GLength(6)]
        public GString rokmes_do;
        [GRequired]
        public GInt16 aktivita;
        [GRequired]
        public GDateTime dat_zmena;
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;
        public GInt16 k_v;
    }
    /// <summary>
    /// Adds typ_ose and typ_ose_k_v with no attributes; the GTable attribute is written only on the
    /// base class.
    /// </summary>
    public class GEkodsesExtDto : GEkodsesDto
    {
        public GInt16 typ_ose;
        public GString typ_ose_k_v;
    }
}
