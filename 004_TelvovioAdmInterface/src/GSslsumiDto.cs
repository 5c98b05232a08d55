/*
 * Maps one row of the sslsumi table, whose key is made of two columns, ixs_su and umisteni. The
 * class therefore implements IGDtoWithCompositeKey. The nested Column class gives each field its
 * index in field order, so the fields and these constants must stay in step.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("sslsumi", DbRefresh = false, DbFromVersion = "388.02.90.")]
    public class GSslsumiDto : IGDto, IGDtoWithCompositeKey
    {
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_su;

        /// <summary>
        /// umisteni is the key part carrying Order = 1, and ixs_su carries GKey with no Order.
        /// </summary>
        [GKey(Order = 1)]
        [GRequired]
        [GLength(20)]
        public GString umisteni;

        /// <summary>
        /// umisteni_nad has the same length of 20 as umisteni.
        /// </summary>
        [GLength(20)]
        public GString umisteni_nad;

        [GRequired]
        public GInt16 aktivita;

        [GLength(254)]
        public GString poznamka;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        [GLength(50)]
        public GString umisteni_txt;

        [GRequired]
        public GInt16 priz_oper;

        [GLength(12)]
        public GString ixs_fun_zodp;
        /// <summary>
        /// The columns numbered in field order, as the table controller numbers them.
        /// </summary>
        public static class Column
        {
            /// <summary>
            /// Adding, moving or removing a field means renumbering these constants. For example,
            /// ixs_fun_zodp is the tenth field and so has index 9.
            /// </summary>
            public const int ixs_su = 0;
            public const int umisteni = 1;
            public const int umisteni_nad = 2;
            public const int aktivita = 3;
            public const int poznamka = 4;
            public const int dat_zmena = 5;
            public const int zmenu_prov = 6;
            public const int umisteni_txt = 7;
            public const int priz_oper = 8;
            public const int ixs_fun_zodp = 9;
        }
    }
}
