/*
 * Maps the ginvpsu table row, keyed by ixs_su and then cj_ext, with every column marked required.
 * GLength caps ixs_su and zmenu_prov at 12 and cj_ext at 10.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    [GTable("ginvpsu")]
    public class GGinvpsuDto : IGDto
    {
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_su;

        [GKey(Order = 1)]
        [GRequired]
        [GLength(10)]
        public GString cj_ext;

        [GRequired]
        public GInt16 k_v;

        [GRequired]
        public GInt16 aktivita;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;
    }
}
