/*
 * Maps one row of the wflsssa table, keyed by ixs_ssa. It holds a required validity range, dat_od
 * and dat_do, stored as GDate. Alongside these are several required GInt16 settings and optional
 * text columns for a condition and its text form.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("wflsssa", DbRefresh = false, DbFromVersion = "382.0.0")]
    public class GWflsssaDto : IGDto
    {
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_ssa;

        [GRequired]
        [GLength(50)]
        public GString nazev;

        [GLength(10)]
        public GString ico;

        [GRequired]
        public GDate dat_od;

        [GRequired]
        public GDate dat_do;

        [GRequired]
        public GInt16 sch_wfl_typ;

        [GRequired]
        public GInt16 rezim_sch;

        /// <summary>
        /// dnu_celk and var_proc are the only GInt16 columns here not marked GRequired.
        /// </summary>
        public GInt16 dnu_celk;

        [GLength(254)]
        public GString id_def_wwf;

        [GRequired]
        public GInt16 aktivita;

        [GRequired]
        public GDateTime dat_zmena;

        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;

        [GRequired]
        public GInt16 ktg_typ;

        public GInt16 var_proc;

        [GLength(15)]
        public GString id_alg;

        [GRequired]
        public GInt16 poc_akt_vazeb;

        /// <summary>
        /// stav_schvproc is a required GInt16, the same type as the key of GWflsstpDto.
        /// </summary>
        [GRequired]
        public GInt16 stav_schvproc;

        [GRequired]
        public GInt16 krg_rsp;

        [GLength(254)]
        public GString podminka;

        [GLength(254)]
        public GString podminka_txt;
    }
}
