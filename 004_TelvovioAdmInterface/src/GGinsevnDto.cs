/*
 * Field-only IGDto for the ginsevn table, keyed by evn_por_cislo, with DbRefresh off and a
 * DbFromVersion set, as in GGincevnDto. ktg_evn has the same name and type as the key of
 * GGincevnDto.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("ginsevn", DbRefresh = false, DbFromVersion = "384.02.12.")]
    public class GGinsevnDto : IGDto
    {
        [GKey, GRequired]
        public GInt32 evn_por_cislo;

        /// <summary>
        /// This field has the name and type of GGinllogDto's key, but here it is not required.
        /// </summary>
        public GInt32 log_por_cislo;

        public GInt32 iud_por_od;

        public GInt32 iud_por_do;

        [GRequired]
        public GDateTime dat_evn;

        [GRequired]
        public GInt32 ktg_evn;

        [GRequired]
        public GInt16 typ_evn;

        [GRequired]
        public GInt16 res_evn;

        [GLength(254, 0)]
        public GString proces_id;

        [GLength(254, 0)]
        public GString proces_txt;

        public GInt16 typ_subj;

        [GLength(254, 0)]
        public GString sxs_subj;

        [GLength(10, 0)]
        public GString tab_name;

        [GLength(254, 0)]
        public GString proces_src;

        [GRequired]
        public GInt32 klas_evn;

        [GLength(12, 0)]
        public GString ixs_aus;

        [GRequired]
        public GInt16 priz_zobr;

        [GLength(12, 0)]
        public GString zmenu_prov;

    }
}
