/*
 * Maps one row of the sslvzvs table, keyed by ixs_tre together with zp_vyriz. It also exposes two
 * of its column names as string constants.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("sslvzvs")]
    public class GSslvzvsDto : IGDto
    {
        /// <summary>
        /// The MD_ constants repeat the field names aktivita and zp_vyriz as text, so renaming
        /// either field means changing its constant too.
        /// </summary>
        public const string MD_AKTIVITA = "aktivita";
        public const string MD_ZP_VYRIZ = "zp_vyriz";

        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_tre;

        [GKey(Order = 1)]
        [GRequired]
        [GLength(15)]
        public GString zp_vyriz;

        [GLength(254)]
        public GString poznamka;

        [GRequired]
        public GInt16 aktivita;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        public GSslvzvsDto()
        {
        }
    }
}
