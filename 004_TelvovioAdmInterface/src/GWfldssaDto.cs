/*
 * Declares the wfldssa record, keyed on ixs_ssa plus radek_sab through IGDtoWithCompositeKey. Most
 * fields are required GInt16 values, and ktg_typ, radek_ktg, hodin_poz_abs and var_proc are the
 * only GInt16 fields left without GRequired.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
    [GTable("wfldssa", DbFromVersion = "384.01.07.")]
    public class GWfldssaDto : IGDtoWithCompositeKey
    {
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_ssa;
        [GKey(Order = 1)]
        [GRequired]
        public GInt16 radek_sab;
        /// <summary>
        /// ixs_sro is optional here, while GWflvsfuDto and GWflvsrfDto make it a required key part
        /// of the same length.
        /// </summary>
        [GLength(12)]
        public GString ixs_sro;
        [GRequired]
        public GInt16 priz_opak_role;
        [GRequired]
        public GInt16 sch_pov;
        [GRequired]
        public GInt16 sch_uroven;
        [GRequired]
        public GInt16 typ_pozad_pod;
        [GLength(254)]
        public GString typ_pozad_pod_pozn;
        [GRequired]
        public GInt16 dnu_pozad;
        public GInt16 ktg_typ;
        public GInt16 radek_ktg;
        [GRequired]
        public GInt16 aktivita;
        [GRequired]
        public GDateTime dat_zmena;
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;
        public GInt16 hodin_poz_abs;
        [GRequired]
        public GInt16 priz_den_poz_prac;
        [GRequired]
        public GInt16 priz_edit_termin;
        [GRequired]
        public GInt16 priz_opak;
        public GInt16 var_proc;
        [GLength(15)]
        public GString id_alg;
        [GRequired]
        public GInt16 priz_opa;
        [GRequired]
        [GLength(12)]
        public GString ixs_dpo;
        [GRequired]
        public GInt16 stav_schvproc;
        /// <summary>
        /// ixs_ssa_1 and ixs_ssa_2 are optional and have the same length of 12 as the ixs_ssa key.
        /// </summary>
        [GLength(12)]
        public GString ixs_ssa_1;
        [GLength(12)]
        public GString ixs_ssa_2;
        [GRequired]
        public GInt16 priz_fikce_vyrizen;
        [GRequired]
        public GInt16 akce_epk;
        [GRequired]
        public GInt16 priz_konv;
    }
}
