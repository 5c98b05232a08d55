/*
 * Exposes the parameters of gspg_evzupdpid83 as typed properties over private backing fields,
 * grouped in a single parameters region. Every property follows one rule: the getter returns the
 * stored field, and the setter copies only the incoming DbValue into that field rather than
 * replacing it. Callers fill inputs and read outputs through these properties. The five error
 * properties have no backing fields of their own. They read and write the GinErrCode, GinSqlErr,
 * GinIsamErr, GinTxtErr and GinLokErr members, so error state set anywhere on the object shows up
 * through both sets of names.
 */
namespace Telvovio.Evz.Server
{
    using System.Data.Common;
    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    //using Telvovio.General.ExceptionHandler; // namespace declared by no part
    using Telvovio.General.GeneratedBy;
    //using Telvovio.General.Logging; // namespace declared by no part
    //using Telvovio.Support.Database.Connection; // namespace declared by no part

    public partial class gspg_evzupdpid83 : GSpgLogicGinBase, GSPGenerator470
    {
        #region Parameters block

        // Public parameters
        public GDecimal dan_proc_p
        {
            // The getter hands back m_odan_proc_p as stored, without building a new GDecimal. A
            // read therefore reflects the latest DbValue written by the setter.
            get { return this.m_odan_proc_p; }
            // Only DbValue is copied, and the field itself is never reassigned. Setting dan_proc_p
            // from a GDecimal whose DbValue is 5 leaves m_odan_proc_p holding 5, while any other
            // state already in that field stays in place. Every setter below relies on this same
            // copy-into-existing-field step.
            set { this.m_odan_proc_p.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Same getter and setter pattern as dan_proc_p, backed by m_oc_plan_bez_p.
        /// </summary>
        public GDecimal c_plan_bez_p
        {
            get { return this.m_oc_plan_bez_p; }
            set { this.m_oc_plan_bez_p.DbValue = value.DbValue; }
        }

        public GDecimal c_sch_bez_p
        {
            get { return this.m_oc_sch_bez_p; }
            set { this.m_oc_sch_bez_p.DbValue = value.DbValue; }
        }

        /// <summary>
        /// c_uhr_p and its neighbours are each backed by their own m_o field, so setting one never
        /// changes another.
        /// </summary>
        public GDecimal c_uhr_p
        {
            get { return this.m_oc_uhr_p; }
            set { this.m_oc_uhr_p.DbValue = value.DbValue; }
        }

        public GDecimal c_uhr_bez_p
        {
            get { return this.m_oc_uhr_bez_p; }
            set { this.m_oc_uhr_bez_p.DbValue = value.DbValue; }
        }

        public GDecimal c_nav_bez_p
        {
            get { return this.m_oc_nav_bez_p; }
            set { this.m_oc_nav_bez_p.DbValue = value.DbValue; }
        }

        /// <summary>
        /// The first GString parameter. Apart from the wrapper type, it follows the same DbValue
        /// copy rule as the decimal parameters.
        /// </summary>
        public GString ixs_pri_nad_p
        {
            get { return this.m_oixs_pri_nad_p; }
            set { this.m_oixs_pri_nad_p.DbValue = value.DbValue; }
        }

        /// <summary>
        /// The first of the GInt16 parameters. Each setter replaces only the stored DbValue.
        /// </summary>
        public GInt16 priz_zve_vevz_p
        {
            get { return this.m_opriz_zve_vevz_p; }
            set { this.m_opriz_zve_vevz_p.DbValue = value.DbValue; }
        }

        public GInt16 priz_zve_prof_p
        {
            get { return this.m_opriz_zve_prof_p; }
            set { this.m_opriz_zve_prof_p.DbValue = value.DbValue; }
        }

        public GInt16 priz_zve_etrz_p
        {
            get { return this.m_opriz_zve_etrz_p; }
            set { this.m_opriz_zve_etrz_p.DbValue = value.DbValue; }
        }

        public GString vz_cislo_vevz_p
        {
            get { return this.m_ovz_cislo_vevz_p; }
            set { this.m_ovz_cislo_vevz_p.DbValue = value.DbValue; }
        }

        public GString vz_cislo_prof_p
        {
            get { return this.m_ovz_cislo_prof_p; }
            set { this.m_ovz_cislo_prof_p.DbValue = value.DbValue; }
        }

        public GString vz_cislo_etrz_p
        {
            get { return this.m_ovz_cislo_etrz_p; }
            set { this.m_ovz_cislo_etrz_p.DbValue = value.DbValue; }
        }

        public GInt16 priz_bfin_p
        {
            get { return this.m_opriz_bfin_p; }
            set { this.m_opriz_bfin_p.DbValue = value.DbValue; }
        }

        public GInt16 priz_revo_p
        {
            get { return this.m_opriz_revo_p; }
            set { this.m_opriz_revo_p.DbValue = value.DbValue; }
        }

        public GInt16 priz_kort_p
        {
            get { return this.m_opriz_kort_p; }
            set { this.m_opriz_kort_p.DbValue = value.DbValue; }
        }

        /// <summary>
        /// The first of the five GDate parameters. Their setters copy DbValue the same way as the
        /// numeric ones.
        /// </summary>
        public GDate dat_zad_p_n_p
        {
            get { return this.m_odat_zad_p_n_p; }
            set { this.m_odat_zad_p_n_p.DbValue = value.DbValue; }
        }

        public GDate dat_sml_p_n_p
        {
            get { return this.m_odat_sml_p_n_p; }
            set { this.m_odat_sml_p_n_p.DbValue = value.DbValue; }
        }

        public GDate dat_kos_p_n_p
        {
            get { return this.m_odat_kos_p_n_p; }
            set { this.m_odat_kos_p_n_p.DbValue = value.DbValue; }
        }

        public GDate dat_real_p_n_p
        {
            get { return this.m_odat_real_p_n_p; }
            set { this.m_odat_real_p_n_p.DbValue = value.DbValue; }
        }

        public GDate dat_uza_p_n_p
        {
            get { return this.m_odat_uza_p_n_p; }
            set { this.m_odat_uza_p_n_p.DbValue = value.DbValue; }
        }

        public GInt16 priz_rs_nad_p
        {
            get { return this.m_opriz_rs_nad_p; }
            set { this.m_opriz_rs_nad_p.DbValue = value.DbValue; }
        }

        public GInt16 priz_rs_dil_p
        {
            get { return this.m_opriz_rs_dil_p; }
            set { this.m_opriz_rs_dil_p.DbValue = value.DbValue; }
        }

        public GInt16 priz_relcas_m_p
        {
            get { return this.m_opriz_relcas_m_p; }
            set { this.m_opriz_relcas_m_p.DbValue = value.DbValue; }
        }

        public GInt16 priz_relcas_c_p
        {
            get { return this.m_opriz_relcas_c_p; }
            set { this.m_opriz_relcas_c_p.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Unlike most parameters here, priz_odschval has no _p suffix, but it uses the same
        /// backing-field pattern with m_opriz_odschval.
        /// </summary>
        public GInt16 priz_odschval
        {
            get { return this.m_opriz_odschval; }
            set { this.m_opriz_odschval.DbValue = value.DbValue; }
        }

        public GString p_vst_1str
        {
            get { return this.m_op_vst_1str; }
            set { this.m_op_vst_1str.DbValue = value.DbValue; }
        }

        public GInt16 p_vst_2num
        {
            get { return this.m_op_vst_2num; }
            set { this.m_op_vst_2num.DbValue = value.DbValue; }
        }

        /// <summary>
        /// ikc_p83 is the only GInt64 parameter. Its setter copies DbValue into m_oikc_p83 like the
        /// others.
        /// </summary>
        public GInt64 ikc_p83
        {
            get { return this.m_oikc_p83; }
            set { this.m_oikc_p83.DbValue = value.DbValue; }
        }

        public GString ixs_lpc_p83
        {
            get { return this.m_oixs_lpc_p83; }
            set { this.m_oixs_lpc_p83.DbValue = value.DbValue; }
        }

        public GInt16 typ_ag_p83
        {
            get { return this.m_otyp_ag_p83; }
            set { this.m_otyp_ag_p83.DbValue = value.DbValue; }
        }

        public GString ixs_zmp_p83
        {
            get { return this.m_oixs_zmp_p83; }
            set { this.m_oixs_zmp_p83.DbValue = value.DbValue; }
        }

        public GString ixs_su_p83
        {
            get { return this.m_oixs_su_p83; }
            set { this.m_oixs_su_p83.DbValue = value.DbValue; }
        }

        public GString lic_p83
        {
            get { return this.m_olic_p83; }
            set { this.m_olic_p83.DbValue = value.DbValue; }
        }

        public GString ico_p83
        {
            get { return this.m_oico_p83; }
            set { this.m_oico_p83.DbValue = value.DbValue; }
        }

        public GString ucs_p83
        {
            get { return this.m_oucs_p83; }
            set { this.m_oucs_p83.DbValue = value.DbValue; }
        }

        /// <summary>
        /// err_code has no m_o field. Both accessors go through GinErrCode, so a code written via
        /// err_code is the one read back from GinErrCode, and the reverse.
        /// </summary>
        public GInt32 err_code
        {
            get { return this.GinErrCode; }
            set { this.GinErrCode.DbValue = value.DbValue; }
        }

        /// <summary>
        /// sql_err is another name for GinSqlErr. Setting it changes only GinSqlErr's DbValue.
        /// </summary>
        public GInt32 sql_err
        {
            get { return this.GinSqlErr; }
            set { this.GinSqlErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// isam_err reads and writes GinIsamErr, the same way err_code uses GinErrCode.
        /// </summary>
        public GInt32 isam_err
        {
            get { return this.GinIsamErr; }
            set { this.GinIsamErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// txt_err shares storage with GinTxtErr. Text stored there is visible through either name.
        /// </summary>
        public GString txt_err
        {
            get { return this.GinTxtErr; }
            set { this.GinTxtErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// lok_err is the last of the error properties and maps onto GinLokErr.
        /// </summary>
        public GString lok_err
        {
            get { return this.GinLokErr; }
            set { this.GinLokErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// From here on, parameters again use their own m_o backing fields instead of Gin members.
        /// </summary>
        public GString ac_ver_zak
        {
            get { return this.m_oac_ver_zak; }
            set { this.m_oac_ver_zak.DbValue = value.DbValue; }
        }

        public GString ixs_pri
        {
            get { return this.m_oixs_pri; }
            set { this.m_oixs_pri.DbValue = value.DbValue; }
        }

        public GInt16 s_vz
        {
            get { return this.m_os_vz; }
            set { this.m_os_vz.DbValue = value.DbValue; }
        }

        public GInt16 s_sou
        {
            get { return this.m_os_sou; }
            set { this.m_os_sou.DbValue = value.DbValue; }
        }

        public GInt16 s_ess
        {
            get { return this.m_os_ess; }
            set { this.m_os_ess.DbValue = value.DbValue; }
        }

        /// <summary>
        /// dat_zmena is the only GDateTime parameter. Its setter copies DbValue into m_odat_zmena.
        /// </summary>
        public GDateTime dat_zmena
        {
            get { return this.m_odat_zmena; }
            set { this.m_odat_zmena.DbValue = value.DbValue; }
        }

        /// <summary>
        /// ac_ag is the last parameter in the region and keeps the same rule: read the stored
        /// field, write by copying DbValue.
        /// </summary>
        public GString ac_ag
        {
            get { return this.m_oac_ag; }
            set { this.m_oac_ag.DbValue = value.DbValue; }
        }

        #endregion
    }
}
