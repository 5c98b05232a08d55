/*
 * Maps one row of the wflvzep table, keyed by ixs_fun, ixs_ref and typ_ag_prim in that order. None
 * of its fields is marked GRequired.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("wflvzep", DbRefresh = false, DbFromVersion = "386.0.0")]
    public class GWflvzepDto : IGDto, IGDtoWithCompositeKey
    {
        [GKey]
        [GLength(12)]
        public GString ixs_fun;

        [GKey(Order = 1)]
        [GLength(12)]
        public GString ixs_ref;

        /// <summary>
        /// typ_ag_prim is the third key part, with Order = 2.
        /// </summary>
        [GKey(Order = 2)]
        public GInt16 typ_ag_prim;

        public GInt16 aktivita;

        public GDateTime dat_zmena;

        [GLength(12)]
        public GString zmenu_prov;
    }
}
