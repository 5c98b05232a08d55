/*
 * Exposes the parameters of gspg_evzupdpid83wk as typed properties, each wrapping a G-typed value
 * object. There are three groups: user-defined parameters (decimals, strings, Int16 flags, dates
 * and one Int64), system error parameters, and user parameters. Each getter hands out the held
 * object. Each setter copies only the incoming DbValue into that object, so the instance the class
 * holds stays the same. The system error parameters are not backed by m_o fields. They read and
 * write the Gin error members (GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr, GinLokErr), so both
 * names reach the same error state.
 */
using Telvovio.General;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Pap.Server;
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Interface;
using Telvovio.Evz.Interface;
using Telvovio.Ele.Interface;

namespace Telvovio.Evz.Server {
public partial class gspg_evzupdpid83wk:GSpgLogicGinBase, GSPGenerator470
{
#region Declarations
/*User-defined Parameter
*/
public GDecimal dan_proc_p
{
// Returns the backing object itself rather than a new wrapper, so a caller holding this result
// sees later writes made through the setter.
get { return m_odan_proc_p;} 
// Only DbValue is copied into the existing m_odan_proc_p; the field is never reassigned. Any other
// state the passed object carries beyond DbValue is not taken over, and every setter in this class
// follows the same rule.
set { m_odan_proc_p.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GDecimal c_plan_bez_p
{
get { return m_oc_plan_bez_p;} 
set { m_oc_plan_bez_p.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GDecimal c_sch_bez_p
{
get { return m_oc_sch_bez_p;} 
set { m_oc_sch_bez_p.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GDecimal c_uhr_p
{
get { return m_oc_uhr_p;} 
set { m_oc_uhr_p.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GDecimal c_uhr_bez_p
{
get { return m_oc_uhr_bez_p;} 
set { m_oc_uhr_bez_p.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GDecimal c_nav_bez_p
{
get { return m_oc_nav_bez_p;} 
set { m_oc_nav_bez_p.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GString ixs_pri_nad_p
{
// String parameters use the same pattern; DbValue carries the text.
get { return m_oixs_pri_nad_p;} 
set { m_oixs_pri_nad_p.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GInt16 priz_zve_vevz_p
{
// Int16 parameters such as this one use the same DbValue copy as the decimal ones above.
get { return m_opriz_zve_vevz_p;} 
set { m_opriz_zve_vevz_p.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GInt16 priz_zve_prof_p
{
get { return m_opriz_zve_prof_p;} 
set { m_opriz_zve_prof_p.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GInt16 priz_zve_etrz_p
{
get { return m_opriz_zve_etrz_p;} 
set { m_opriz_zve_etrz_p.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GString vz_cislo_vevz_p
{
get { return m_ovz_cislo_vevz_p;} 
set { m_ovz_cislo_vevz_p.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GString vz_cislo_prof_p
{
get { return m_ovz_cislo_prof_p;} 
set { m_ovz_cislo_prof_p.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GString vz_cislo_etrz_p
{
get { return m_ovz_cislo_etrz_p;} 
set { m_ovz_cislo_etrz_p.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GInt16 priz_bfin_p
{
get { return m_opriz_bfin_p;} 
set { m_opriz_bfin_p.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GInt16 priz_revo_p
{
get { return m_opriz_revo_p;} 
set { m_opriz_revo_p.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GInt16 priz_kort_p
{
get { return m_opriz_kort_p;} 
set { m_opriz_kort_p.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GDate dat_zad_p_n_p
{
// Date parameters follow the same rule: the incoming date is written into the held
// m_odat_zad_p_n_p through DbValue.
get { return m_odat_zad_p_n_p;} 
set { m_odat_zad_p_n_p.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GDate dat_sml_p_n_p
{
get { return m_odat_sml_p_n_p;} 
set { m_odat_sml_p_n_p.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GDate dat_kos_p_n_p
{
get { return m_odat_kos_p_n_p;} 
set { m_odat_kos_p_n_p.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GDate dat_real_p_n_p
{
get { return m_odat_real_p_n_p;} 
set { m_odat_real_p_n_p.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GDate dat_uza_p_n_p
{
get { return m_odat_uza_p_n_p;} 
set { m_odat_uza_p_n_p.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GInt16 priz_rs_nad_p
{
get { return m_opriz_rs_nad_p;} 
set { m_opriz_rs_nad_p.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GInt16 priz_rs_dil_p
{
get { return m_opriz_rs_dil_p;} 
set { m_opriz_rs_dil_p.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GInt16 priz_relcas_m_p
{
get { return m_opriz_relcas_m_p;} 
set { m_opriz_relcas_m_p.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GInt16 priz_relcas_c_p
{
get { return m_opriz_relcas_c_p;} 
set { m_opriz_relcas_c_p.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GInt16 priz_odschval
{
get { return m_opriz_odschval;} 
set { m_opriz_odschval.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GString p_vst_1str
{
get { return m_op_vst_1str;} 
set { m_op_vst_1str.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GInt16 p_vst_2num
{
get { return m_op_vst_2num;} 
set { m_op_vst_2num.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GInt64 ikc_p83
{
// This is the only GInt64 parameter, and it is set by the same DbValue copy as the rest.
get { return m_oikc_p83;} 
set { m_oikc_p83.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GString ixs_lpc_p83
{
get { return m_oixs_lpc_p83;} 
set { m_oixs_lpc_p83.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GInt16 typ_ag_p83
{
get { return m_otyp_ag_p83;} 
set { m_otyp_ag_p83.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GString ixs_zmp_p83
{
get { return m_oixs_zmp_p83;} 
set { m_oixs_zmp_p83.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GString ixs_su_p83
{
get { return m_oixs_su_p83;} 
set { m_oixs_su_p83.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GString lic_p83
{
get { return m_olic_p83;} 
set { m_olic_p83.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GString ico_p83
{
get { return m_oico_p83;} 
set { m_oico_p83.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GString ucs_p83
{
get { return m_oucs_p83;} 
set { m_oucs_p83.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GInt16 p_sout_upr_riz
{
get { return m_op_sout_upr_riz;} 
set { m_op_sout_upr_riz.DbValue = value.DbValue;} 
}
/*User-defined Parameter
*/
public GString p_sout_txt_riz
{
get { return m_op_sout_txt_riz;} 
set { m_op_sout_txt_riz.DbValue = value.DbValue;} 
}
/*System Parameter
Error code
*/
public GInt32 err_code
{
// err_code has no field of its own and returns GinErrCode, so reading either name yields the same
// object.
get {return GinErrCode;}
// Writing err_code changes the value that any code reading GinErrCode then sees.
set { GinErrCode.DbValue = value.DbValue;}
}
/*System Parameter
SQL error code
*/
public GInt32 sql_err
{
// sql_err is bound to GinSqlErr in the same way, so both names share one value.
get {return GinSqlErr;}
set { GinSqlErr.DbValue = value.DbValue;}
}
/*System Parameter
ISAM error code
*/
public GInt32 isam_err
{
// isam_err reads and writes GinIsamErr, following the same pattern as err_code.
get {return GinIsamErr;}
set { GinIsamErr.DbValue = value.DbValue;}
}
/*System Parameter
Description of error
*/
public GString txt_err
{
// txt_err holds the error description through GinTxtErr, so text written here is what GinTxtErr
// returns.
get {return GinTxtErr;}
set { GinTxtErr.DbValue = value.DbValue;}
}
/*System Parameter
Description of locking error
*/
public GString lok_err
{
// lok_err is bound to GinLokErr; setting it copies only DbValue into that member.
get {return GinLokErr;}
set { GinLokErr.DbValue = value.DbValue;}
}
/*User Parameter
*/
public GString ac_ver_zak
{
// User parameters go back to m_o backing fields and use the same get/set pattern as the
// user-defined parameters above.
get {return m_oac_ver_zak;}
set { m_oac_ver_zak.DbValue = value.DbValue;}
}
/*User Parameter
*/
public GString ixs_pri
{
get {return m_oixs_pri;}
set { m_oixs_pri.DbValue = value.DbValue;}
}
/*User Parameter
*/
public GInt16 s_vz
{
// s_vz, s_sou and s_ess are GInt16 values held in their own m_o fields.
get {return m_os_vz;}
set { m_os_vz.DbValue = value.DbValue;}
}
/*User Parameter
*/
public GInt16 s_sou
{
get {return m_os_sou;}
set { m_os_sou.DbValue = value.DbValue;}
}
/*User Parameter
*/
public GInt16 s_ess
{
get {return m_os_ess;}
set { m_os_ess.DbValue = value.DbValue;}
}
/*User Parameter
*/
public GDateTime dat_zmena
{
// This is the only GDateTime parameter; DbValue carries the date and time into m_odat_zmena.
get {return m_odat_zmena;}
set { m_odat_zmena.DbValue = value.DbValue;}
}
/*User Parameter
*/
public GString ac_ag
{
// The last parameter follows the same rule: the getter returns m_oac_ag and the setter writes only
// its DbValue.
get {return m_oac_ag;}
set { m_oac_ag.DbValue = value.DbValue;}
}



#endregion
} //end of class gspg_evzupdpid83wk
} //end of namespace Telvovio.Evz.Server
