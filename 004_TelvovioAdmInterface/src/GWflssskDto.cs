/*
 * Maps one row of the wflsssk table, keyed by ixs_slo. It requires mailbox (up to 100 characters),
 * typ_slo_upvs, aktivita and the change stamp.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("wflsssk", DbRefresh = false, DbFromVersion = "382.0.0")]
    public class GWflssskDto : IGDto
    {
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_slo;

        [GRequired]
        [GLength(100)]
        public GString mailbox;

        [GLength(50)]
        public GString nazev;

        [GRequired]
        public GInt16 typ_slo_upvs;

        /// <summary>
        /// id_upvs is the only GInt32 column in this set of DTOs, and it is optional.
        /// </summary>
        public GInt32 id_upvs;

        [GLength(254)]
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
