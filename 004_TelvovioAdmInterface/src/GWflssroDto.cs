/*
 * Maps one row of the wflssro table, keyed by ixs_sro. String constants name four of its columns,
 * and GetIxsColumnName returns the name of the key column.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("wflssro", DbRefresh = false, DbFromVersion = "382.0.0")]
    public class GWflssroDto : IGDto
    {
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_sro;

        /// <summary>
        /// ico is optional here, though it keeps the 10-character limit.
        /// </summary>
        [GLength(10)]
        public GString ico;

        [GRequired]
        [GLength(25)]
        public GString zkratka;

        [GRequired]
        [GLength(100)]
        public GString nazev;

        [GRequired]
        public GInt16 ktg_sch_role;

        [GRequired]
        public GInt16 aktivita;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        /// <summary>
        /// The column names, as the table controller's rules name them; the key column is ixs_sro.
        /// </summary>
        public const string COL_IXS_SRO = "ixs_sro";
        public const string COL_ICO = "ico";
        public const string COL_NAZEV = "nazev";
        public const string COL_KTG_SCH_ROLE = "ktg_sch_role";

        /// <summary>
        /// The method returns COL_IXS_SRO, which is "ixs_sro". Renaming the key field therefore
        /// means changing this constant as well.
        /// </summary>
        public string GetIxsColumnName() { return COL_IXS_SRO; }
    }
}
