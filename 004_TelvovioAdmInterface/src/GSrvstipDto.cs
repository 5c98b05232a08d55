/*
 * Maps one row of the srvstip table. The single key is ixs_tip, and every column except k_v is
 * marked GRequired.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("srvstip", DbRefresh = false, DbFromVersion = "525.01.01.")]
    public class GSrvstipDto : IGDto
    {
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_tip;

        [GRequired]
        [GLength(50)]
        public GString nazev;

        [GRequired]
        public GInt16 aktivita;

        /// <summary>
        /// ixs_typ has the same length of 12 as the ixs_typ key in GSslstypDto.
        /// </summary>
        [GRequired]
        [GLength(12)]
        public GString ixs_typ;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        /// <summary>
        /// k_v is the only column here without GRequired.
        /// </summary>
        public GInt16 k_v;

        [GRequired]
        public GInt16 rezim_real;

        [GRequired]
        public GInt16 priz_nevyzad;

        [GRequired]
        public GInt16 zdroj_dok;

        [GRequired]
        public GInt16 typ_spec;
    }
}
