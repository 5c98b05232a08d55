#region Header
using System;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
# endregion

namespace Telvovio.Wfl.Server
{
	#region Source SPG_ODES_ONE_05
	/// <summary>
	/// Processor is generated from the package SPG_ODES_ONE_05.
	/// Procedure vkládá nbo edituje odeslanou spzávu
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_odes_one_05 : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// store of the IN parameter a_log_por_cislo value
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
		/// <summary>
		/// store of the IN parameter a_com_mode value
		/// </summary>
		private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
		/// <summary>
		/// store of the IN parameter a_ixp value
		/// </summary>
		private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
		/// <summary>
		/// store of the IN parameter a_lic value
		/// </summary>
		private GString m_oa_lic = new GString(4) { SourceColumn = "a_lic" };
		/// <summary>
		/// store of the IN parameter a_pc value
		/// </summary>
		private GInt32 m_oa_pc = new GInt32 { SourceColumn = "a_pc" };
		/// <summary>
		/// store of the IN parameter a_s_orig value
		/// </summary>
		private GInt16 m_oa_s_orig = new GInt16 { SourceColumn = "a_s_orig" };
		/// <summary>
		/// store of the IN parameter a_zp_d value
		/// </summary>
		private GInt16 m_oa_zp_d = new GInt16 { SourceColumn = "a_zp_d" };
		/// <summary>
		/// store of the IN parameter a_druh_zas value
		/// </summary>
		private GInt16 m_oa_druh_zas = new GInt16 { SourceColumn = "a_druh_zas" };
		/// <summary>
		/// store of the IN parameter a_kom_slu value
		/// </summary>
		private GString m_oa_kom_slu = new GString(100) { SourceColumn = "a_kom_slu" };
		/// <summary>
		/// store of the IN parameter a_slu_txt value
		/// </summary>
		private GString m_oa_slu_txt = new GString(254) { SourceColumn = "a_slu_txt" };
		/// <summary>
		/// store of the IN parameter a_id_d value
		/// </summary>
		private GString m_oa_id_d = new GString(30) { SourceColumn = "a_id_d" };
		/// <summary>
		/// store of the IN parameter a_ixs_e value
		/// </summary>
		private GString m_oa_ixs_e = new GString(12) { SourceColumn = "a_ixs_e" };
		/// <summary>
		/// store of the IN parameter a_lic_z value
		/// </summary>
		private GString m_oa_lic_z = new GString(4) { SourceColumn = "a_lic_z" };
		/// <summary>
		/// store of the IN parameter a_por_z value
		/// </summary>
		private GInt16 m_oa_por_z = new GInt16 { SourceColumn = "a_por_z" };
		/// <summary>
		/// store of the IN parameter a_st0 value
		/// </summary>
		private GString m_oa_st0 = new GString(50) { SourceColumn = "a_st0" };
		/// <summary>
		/// store of the IN parameter a_st1 value
		/// </summary>
		private GString m_oa_st1 = new GString(50) { SourceColumn = "a_st1" };
		/// <summary>
		/// store of the IN parameter a_st2 value
		/// </summary>
		private GString m_oa_st2 = new GString(50) { SourceColumn = "a_st2" };
		/// <summary>
		/// store of the IN parameter a_st3 value
		/// </summary>
		private GString m_oa_st3 = new GString(50) { SourceColumn = "a_st3" };
		/// <summary>
		/// store of the IN parameter a_st4 value
		/// </summary>
		private GString m_oa_st4 = new GString(50) { SourceColumn = "a_st4" };
		/// <summary>
		/// store of the IN parameter a_st5 value
		/// </summary>
		private GString m_oa_st5 = new GString(50) { SourceColumn = "a_st5" };
		/// <summary>
		/// store of the IN parameter a_st6 value
		/// </summary>
		private GString m_oa_st6 = new GString(50) { SourceColumn = "a_st6" };
		/// <summary>
		/// store of the IN parameter a_st7 value
		/// </summary>
		private GString m_oa_st7 = new GString(50) { SourceColumn = "a_st7" };
		/// <summary>
		/// store of the IN parameter a_esu_txt value
		/// </summary>
		private GString m_oa_esu_txt = new GString(254) { SourceColumn = "a_esu_txt" };
		/// <summary>
		/// store of the IN parameter a_zast_txt value
		/// </summary>
		private GString m_oa_zast_txt = new GString(25) { SourceColumn = "a_zast_txt" };
		/// <summary>
		/// store of the IN parameter a_dat_pod value
		/// </summary>
		private GDateTime m_oa_dat_pod = new GDateTime { SourceColumn = "a_dat_pod" };
		/// <summary>
		/// store of the IN parameter a_dat_odes value
		/// </summary>
		private GDateTime m_oa_dat_odes = new GDateTime { SourceColumn = "a_dat_odes" };
		/// <summary>
		/// store of the IN parameter a_dat_p value
		/// </summary>
		private GDateTime m_oa_dat_p = new GDateTime { SourceColumn = "a_dat_p" };
		/// <summary>
		/// store of the IN parameter a_pozn value
		/// </summary>
		private GString m_oa_pozn = new GString(50) { SourceColumn = "a_pozn" };
		/// <summary>
		/// store of the IN parameter a_typ_obs_ob value
		/// </summary>
		private GInt16 m_oa_typ_obs_ob = new GInt16 { SourceColumn = "a_typ_obs_ob" };
		/// <summary>
		/// store of the IN parameter a_sixsfun value
		/// </summary>
		private GString m_oa_sixsfun = new GString(12) { SourceColumn = "a_sixsfun" };
		/// <summary>
		/// store of the IN parameter a_sixssu value
		/// </summary>
		private GString m_oa_sixssu = new GString(12) { SourceColumn = "a_sixssu" };
		/// <summary>
		/// store of the IN parameter a_aixsfun value
		/// </summary>
		private GString m_oa_aixsfun = new GString(12) { SourceColumn = "a_aixsfun" };
		/// <summary>
		/// store of the IN parameter a_aixssu value
		/// </summary>
		private GString m_oa_aixssu = new GString(12) { SourceColumn = "a_aixssu" };
		/// <summary>
		/// store of the IN parameter a_dat_zm_ob value
		/// </summary>
		private GDateTime m_oa_dat_zm_ob = new GDateTime { SourceColumn = "a_dat_zm_ob" };
		/// <summary>
		/// store of the IN parameter a_dat_zmena value
		/// </summary>
		private GDateTime m_oa_dat_zmena = new GDateTime { SourceColumn = "a_dat_zmena" };
		/// <summary>
		/// store of the IN parameter a_pri_new value
		/// </summary>
		private GInt16 m_oa_pri_new = new GInt16 { SourceColumn = "a_pri_new" };
		/// <summary>
		/// store of the IN parameter a_pri_del value
		/// </summary>
		private GInt16 m_oa_pri_del = new GInt16 { SourceColumn = "a_pri_del" };
		/// <summary>
		/// store of the IN parameter a_zap_h value
		/// </summary>
		private GInt16 m_oa_zap_h = new GInt16 { SourceColumn = "a_zap_h" };
		/// <summary>
		/// store of the IN parameter a_txt_h value
		/// </summary>
		private GString m_oa_txt_h = new GString(254) { SourceColumn = "a_txt_h" };
		/// <summary>
		/// store of the IN parameter a_rezim value
		/// </summary>
		private GInt16 m_oa_rezim = new GInt16 { SourceColumn = "a_rezim" };
		/// <summary>
		/// store of the IN parameter a_rezim_doruc value
		/// </summary>
		private GInt16 m_oa_rezim_doruc = new GInt16 { SourceColumn = "a_rezim_doruc" };
		/// <summary>
		/// store of the OUT parameter o_lic value
		/// </summary>
		private GString m_oo_lic = new GString(4) { SourceColumn = "o_lic" };
		/// <summary>
		/// store of the OUT parameter o_pc value
		/// </summary>
		private GInt32 m_oo_pc = new GInt32 { SourceColumn = "o_pc" };
		/// <summary>
		/// store of the OUT parameter o_dat_zmena value
		/// </summary>
		private GDateTime m_oo_dat_zmena = new GDateTime { SourceColumn = "o_dat_zmena" };
		/// <summary>
		/// store of the OUT parameter o_s_dor value
		/// </summary>
		private GInt16 m_oo_s_dor = new GInt16 { SourceColumn = "o_s_dor" };
		
		///<summary>
		///Routine spg_odes_one_05
		///</summary>
		///<param name="db">
		///<h4>Database</h4>
		///Database connection from which will be executed this routine
		///</param>
		public gspg_odes_one_05(GDatabase db): base( db )
		{
			// These names identify the procedure that Execute prepares, through the base
			// properties OwnerName, PackageName and ProcedureName.
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_ODES_ONE_05";
			
			((GDbType)o_err_code).SourceColumn = "o_err_code";
			((GDbType)o_sql_err).SourceColumn = "o_sql_err";
			((GDbType)o_isam_err).SourceColumn = "o_isam_err";
			((GDbType)o_err_txt).SourceColumn = "o_err_txt";
			((GDbType)o_lok_err).SourceColumn = "o_lok_err";
		}
		
		///<summary>
		///Routine spg_odes_one_05
		///</summary>
		public gspg_odes_one_05(): this( null )
		{
		}

		///<summary>
		///Input parameter a_log_por_cislo
		///</summary>
		public GInt32 a_log_por_cislo
		{
			get 
			{
				// The first read copies the session's log number into the field when none was set,
				// so reading this property changes the stored value. Once filled, it keeps that
				// number even if the session value changes later. Only a null value triggers the
				// fallback.
				if (m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; }
				return m_oa_log_por_cislo; 
			}
			// The setter copies only the value into the existing field. Passing a null object
			// throws when DbValue is read, and the field is left untouched.
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_com_mode
		///</summary>
		public GInt16 a_com_mode
		{
			get 
			{
				// The communication mode defaults to 0 when it was never set. The check runs on
				// every read, so a null set later also falls back to 0 on the next read.
				if (m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0; }
				return m_oa_com_mode; 
			}
			// A null DbValue stored here is replaced by 0 on the next read of the property.
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_ixp
		///</summary>
		public GString a_ixp
		{
			get { return m_oa_ixp; }
			set { m_oa_ixp.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_lic
		///</summary>
		public GString a_lic
		{
			get { return m_oa_lic; }
			set { m_oa_lic.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_pc
		///</summary>
		public GInt32 a_pc
		{
			get { return m_oa_pc; }
			set { m_oa_pc.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_s_orig
		///</summary>
		public GInt16 a_s_orig
		{
			get { return m_oa_s_orig; }
			set { m_oa_s_orig.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_zp_d
		///</summary>
		public GInt16 a_zp_d
		{
			get { return m_oa_zp_d; }
			set { m_oa_zp_d.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_druh_zas
		///</summary>
		public GInt16 a_druh_zas
		{
			get { return m_oa_druh_zas; }
			set { m_oa_druh_zas.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_kom_slu
		///</summary>
		public GString a_kom_slu
		{
			get { return m_oa_kom_slu; }
			set { m_oa_kom_slu.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_slu_txt
		///</summary>
		public GString a_slu_txt
		{
			get { return m_oa_slu_txt; }
			set { m_oa_slu_txt.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_id_d
		///</summary>
		public GString a_id_d
		{
			get { return m_oa_id_d; }
			set { m_oa_id_d.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_ixs_e
		///</summary>
		public GString a_ixs_e
		{
			get { return m_oa_ixs_e; }
			set { m_oa_ixs_e.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_lic_z
		///</summary>
		public GString a_lic_z
		{
			get { return m_oa_lic_z; }
			set { m_oa_lic_z.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_por_z
		///</summary>
		public GInt16 a_por_z
		{
			get { return m_oa_por_z; }
			set { m_oa_por_z.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_st0
		///</summary>
		public GString a_st0
		{
			get { return m_oa_st0; }
			set { m_oa_st0.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_st1
		///</summary>
		public GString a_st1
		{
			get { return m_oa_st1; }
			set { m_oa_st1.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_st2
		///</summary>
		public GString a_st2
		{
			get { return m_oa_st2; }
			set { m_oa_st2.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_st3
		///</summary>
		public GString a_st3
		{
			get { return m_oa_st3; }
			set { m_oa_st3.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_st4
		///</summary>
		public GString a_st4
		{
			get { return m_oa_st4; }
			set { m_oa_st4.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_st5
		///</summary>
		public GString a_st5
		{
			get { return m_oa_st5; }
			set { m_oa_st5.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_st6
		///</summary>
		public GString a_st6
		{
			get { return m_oa_st6; }
			set { m_oa_st6.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_st7
		///</summary>
		public GString a_st7
		{
			get { return m_oa_st7; }
			set { m_oa_st7.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_esu_txt
		///</summary>
		public GString a_esu_txt
		{
			get { return m_oa_esu_txt; }
			set { m_oa_esu_txt.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_zast_txt
		///</summary>
		public GString a_zast_txt
		{
			get { return m_oa_zast_txt; }
			set { m_oa_zast_txt.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_dat_pod
		///</summary>
		public GDateTime a_dat_pod
		{
			get { return m_oa_dat_pod; }
			set { m_oa_dat_pod.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_dat_odes
		///</summary>
		public GDateTime a_dat_odes
		{
			get { return m_oa_dat_odes; }
			set { m_oa_dat_odes.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_dat_p
		///</summary>
		public GDateTime a_dat_p
		{
			get { return m_oa_dat_p; }
			set { m_oa_dat_p.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_pozn
		///</summary>
		public GString a_pozn
		{
			get { return m_oa_pozn; }
			set { m_oa_pozn.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_typ_obs_ob
		///</summary>
		public GInt16 a_typ_obs_ob
		{
			get { return m_oa_typ_obs_ob; }
			set { m_oa_typ_obs_ob.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_sixsfun
		///</summary>
		public GString a_sixsfun
		{
			get { return m_oa_sixsfun; }
			set { m_oa_sixsfun.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_sixssu
		///</summary>
		public GString a_sixssu
		{
			get { return m_oa_sixssu; }
			set { m_oa_sixssu.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_aixsfun
		///</summary>
		public GString a_aixsfun
		{
			get { return m_oa_aixsfun; }
			set { m_oa_aixsfun.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_aixssu
		///</summary>
		public GString a_aixssu
		{
			get { return m_oa_aixssu; }
			set { m_oa_aixssu.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_dat_zm_ob
		///</summary>
		public GDateTime a_dat_zm_ob
		{
			get { return m_oa_dat_zm_ob; }
			set { m_oa_dat_zm_ob.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_dat_zmena
		///</summary>
		public GDateTime a_dat_zmena
		{
			get { return m_oa_dat_zmena; }
			set { m_oa_dat_zmena.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_pri_new
		///</summary>
		public GInt16 a_pri_new
		{
			get { return m_oa_pri_new; }
			set { m_oa_pri_new.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_pri_del
		///</summary>
		public GInt16 a_pri_del
		{
			get { return m_oa_pri_del; }
			set { m_oa_pri_del.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_zap_h
		///</summary>
		public GInt16 a_zap_h
		{
			get { return m_oa_zap_h; }
			set { m_oa_zap_h.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_txt_h
		///</summary>
		public GString a_txt_h
		{
			get { return m_oa_txt_h; }
			set { m_oa_txt_h.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_rezim
		///</summary>
		public GInt16 a_rezim
		{
			get { return m_oa_rezim; }
			set { m_oa_rezim.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Input parameter a_rezim_doruc
		///</summary>
		public GInt16 a_rezim_doruc
		{
			get { return m_oa_rezim_doruc; }
			set { m_oa_rezim_doruc.DbValue = value.DbValue; }
		}
		///<summary>
		///Output parameter o_err_code
		///</summary>
		public GInt32 o_err_code
		{
			// The error outputs are views over the base class's Gin fields, so setting them writes
			// directly into the state that the base checks use.
			get { return GinErrCode; }
			set { GinErrCode.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Output parameter o_sql_err
		///</summary>
		public GInt32 o_sql_err
		{
			get { return GinSqlErr; }
			set { GinSqlErr.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Output parameter o_isam_err
		///</summary>
		public GInt32 o_isam_err
		{
			get { return GinIsamErr; }
			set { GinIsamErr.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Output parameter o_err_txt
		///</summary>
		public GString o_err_txt
		{
			get { return GinTxtErr; }
			set { GinTxtErr.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Output parameter o_lok_err
		///</summary>
		public GString o_lok_err
		{
			get { return GinLokErr; }
			set { GinLokErr.DbValue = value.DbValue; }
		}
		///<summary>
		///Output parameter o_lic
		///</summary>
		public GString o_lic
		{
			// The output fields are meaningful only after Execute, because SpDefineOutParams binds
			// these same instances for the procedure to fill.
			get { return m_oo_lic; }
			set { m_oo_lic.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Output parameter o_pc
		///</summary>
		public GInt32 o_pc
		{
			get { return m_oo_pc; }
			set { m_oo_pc.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Output parameter o_dat_zmena
		///</summary>
		public GDateTime o_dat_zmena
		{
			get { return m_oo_dat_zmena; }
			set { m_oo_dat_zmena.DbValue = value.DbValue; }
		}
		
		///<summary>
		///Output parameter o_s_dor
		///</summary>
		public GInt16 o_s_dor
		{
			get { return m_oo_s_dor; }
			set { m_oo_s_dor.DbValue = value.DbValue; }
		}
		
		/// <summary>
		/// Assign value to the IN parameter a_log_por_cislo and store it in case when the Execute method will fail
		/// Procedure vkládá nbo edituje odeslanou spzávu
		/// 100119: pridal jsem rezim - 0-normalni zpracovani, 10-zpracovani emailu s kontrolou odeslani, 20-zpracovani email neceka potvrzeni odeslani
		/// 110115: pridal jsem rezim doruceni
		/// </summary>
		/// <param name="a_ixp">IXP</param>
		/// <param name="a_lic">Licence</param>
		/// <param name="a_pc">Personal Code</param>
		/// <param name="a_s_orig">Originátor </param>
		/// <param name="a_zp_d">Způsob doručení</param>
		/// <param name="a_druh_zas">Druh zásilky</param>
		/// <param name="a_kom_slu">Komunikační služba</param>
		/// <param name="a_slu_txt">Služba text</param>
		/// <param name="a_id_d">Id dodejky</param>
		/// <param name="a_ixs_e">Châska elektronické submise</param>
		/// <param name="a_lic_z">Licence ůadu</param>
		/// <param name="a_por_z">Pořadí řádu</param>
		/// <param name="a_st0">Status</param>
		/// <param name="a_st1">Id dodejky</param>
		/// <param name="a_st2">Typ</param>
		/// <param name="a_st3">-</param>
		/// <param name="a_st4">-</param>
		/// <param name="a_st5">-</param>
		/// <param name="a_st6">-</param>
		/// <param name="a_st7">-</param>
		/// <param name="a_esu_txt">Elektronická služba</param>
		/// <param name="a_zast_txt">-</param>
		/// <param name="a_dat_pod">Datum podání</param>
		/// <param name="a_dat_odes">Datum odeslání</param>
		/// <param name="a_dat_p">Datum poslední události</param>
		/// <param name="a_pozn">Poznámka SPU</param>
		/// <param name="a_typ_obs_ob">Typ obsahu</param>
		/// <param name="a_sixsfun">Číslo odpovědi u funkce</param>
		/// <param name="a_sixssu">Číslo odpovědi na subscription</param>
		/// <param name="a_aixsfun">Číslo žádosti u funkce</param>
		/// <param name="a_aixssu">Číslo žádosti na subscription</param>
		/// <param name="a_dat_zm_ob">Datum poslední události</param>
		/// <param name="a_dat_zmena">Datum poslední události</param>
		/// <param name="a_pri_new">Událost přijetí nové zásilky na straně odesilatele</param>
		/// <param name="a_pri_del">Událost přijetí dodejky</param>
		/// <param name="a_zap_h">Příznak zápisu do historie</param>
		/// <param name="a_txt_h">Poznámka pro historii</param>
		/// <param name="a_rezim">mód zpracování odeslaných zásilek (0=normal , 10=email s kontrolou , 20=email bez kontroly)</param>
		/// <param name="a_rezim_doruc">mód zpracování doruceni zásilek</param>
		public void SetInParams(GString a_ixp, GString a_lic, GInt32 a_pc, GInt16 a_s_orig, GInt16 a_zp_d, GInt16 a_druh_zas, GString a_kom_slu, GString a_slu_txt, GString a_id_d, GString a_ixs_e, GString a_lic_z, GInt16 a_por_z, GString a_st0, GString a_st1, GString a_st2, GString a_st3, GString a_st4, GString a_st5, GString a_st6, GString a_st7, GString a_esu_txt, GString a_zast_txt, GDateTime a_dat_pod, GDateTime a_dat_odes, GDateTime a_dat_p, GString a_pozn, GInt16 a_typ_obs_ob, GString a_sixsfun, GString a_sixssu, GString a_aixsfun, GString a_aixssu, GDateTime a_dat_zm_ob, GDateTime a_dat_zmena, GInt16 a_pri_new, GInt16 a_pri_del, GInt16 a_zap_h, GString a_txt_h, GInt16 a_rezim, GInt16 a_rezim_doruc)
		{
			// Validation of the required IN parameters
			if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
			// Every argument is checked before any field is written, so a null argument throws and
			// leaves all previously stored values as they were. This overload never touches
			// a_log_por_cislo or a_com_mode. Execute then uses whatever they held before, or their
			// getter defaults.
			if (a_lic == null) { throw new GArgumentNullException("a_lic"); }
			if (a_pc == null) { throw new GArgumentNullException("a_pc"); }
			if (a_s_orig == null) { throw new GArgumentNullException("a_s_orig"); }
			if (a_zp_d == null) { throw new GArgumentNullException("a_zp_d"); }
			if (a_druh_zas == null) { throw new GArgumentNullException("a_druh_zas"); }
			if (a_kom_slu == null) { throw new GArgumentNullException("a_kom_slu"); }
			if (a_slu_txt == null) { throw new GArgumentNullException("a_slu_txt"); }
			if (a_id_d == null) { throw new GArgumentNullException("a_id_d"); }
			if (a_ixs_e == null) { throw new GArgumentNullException("a_ixs_e"); }
			if (a_lic_z == null) { throw new GArgumentNullException("a_lic_z"); }
			if (a_por_z == null) { throw new GArgumentNullException("a_por_z"); }
			if (a_st0 == null) { throw new GArgumentNullException("a_st0"); }
			if (a_st1 == null) { throw new GArgumentNullException("a_st1"); }
			if (a_st2 == null) { throw new GArgumentNullException("a_st2"); }
			if (a_st3 == null) { throw new GArgumentNullException("a_st3"); }
			if (a_st4 == null) { throw new GArgumentNullException("a_st4"); }
			if (a_st5 == null) { throw new GArgumentNullException("a_st5"); }
			if (a_st6 == null) { throw new GArgumentNullException("a_st6"); }
			if (a_st7 == null) { throw new GArgumentNullException("a_st7"); }
			if (a_esu_txt == null) { throw new GArgumentNullException("a_esu_txt"); }
			if (a_zast_txt == null) { throw new GArgumentNullException("a_zast_txt"); }
			if (a_dat_pod == null) { throw new GArgumentNullException("a_dat_pod"); }
			if (a_dat_odes == null) { throw new GArgumentNullException("a_dat_odes"); }
			if (a_dat_p == null) { throw new GArgumentNullException("a_dat_p"); }
			if (a_pozn == null) { throw new GArgumentNullException("a_pozn"); }
			if (a_typ_obs_ob == null) { throw new GArgumentNullException("a_typ_obs_ob"); }
			if (a_sixsfun == null) { throw new GArgumentNullException("a_sixsfun"); }
			if (a_sixssu == null) { throw new GArgumentNullException("a_sixssu"); }
			if (a_aixsfun == null) { throw new GArgumentNullException("a_aixsfun"); }
			if (a_aixssu == null) { throw new GArgumentNullException("a_aixssu"); }
			if (a_dat_zm_ob == null) { throw new GArgumentNullException("a_dat_zm_ob"); }
			if (a_dat_zmena == null) { throw new GArgumentNullException("a_dat_zmena"); }
			if (a_pri_new == null) { throw new GArgumentNullException("a_pri_new"); }
			if (a_pri_del == null) { throw new GArgumentNullException("a_pri_del"); }
			if (a_zap_h == null) { throw new GArgumentNullException("a_zap_h"); }
			if (a_txt_h == null) { throw new GArgumentNullException("a_txt_h"); }
			if (a_rezim == null) { throw new GArgumentNullException("a_rezim"); }
			if (a_rezim_doruc == null) { throw new GArgumentNullException("a_rezim_doruc"); }
			
			// Store of the input values in the case of the stored procedure execution problems
			m_oa_ixp.DbValue = a_ixp.DbValue;
			// Values are copied into the existing fields, not swapped for the caller's objects.
			// Each field keeps its column binding and declared string length, and later changes to
			// the caller's objects do not reach this call.
			m_oa_lic.DbValue = a_lic.DbValue;
			m_oa_pc.DbValue = a_pc.DbValue;
			m_oa_s_orig.DbValue = a_s_orig.DbValue;
			m_oa_zp_d.DbValue = a_zp_d.DbValue;
			m_oa_druh_zas.DbValue = a_druh_zas.DbValue;
			m_oa_kom_slu.DbValue = a_kom_slu.DbValue;
			m_oa_slu_txt.DbValue = a_slu_txt.DbValue;
			m_oa_id_d.DbValue = a_id_d.DbValue;
			m_oa_ixs_e.DbValue = a_ixs_e.DbValue;
			m_oa_lic_z.DbValue = a_lic_z.DbValue;
			m_oa_por_z.DbValue = a_por_z.DbValue;
			m_oa_st0.DbValue = a_st0.DbValue;
			m_oa_st1.DbValue = a_st1.DbValue;
			m_oa_st2.DbValue = a_st2.DbValue;
			m_oa_st3.DbValue = a_st3.DbValue;
			m_oa_st4.DbValue = a_st4.DbValue;
			m_oa_st5.DbValue = a_st5.DbValue;
			m_oa_st6.DbValue = a_st6.DbValue;
			m_oa_st7.DbValue = a_st7.DbValue;
			m_oa_esu_txt.DbValue = a_esu_txt.DbValue;
			m_oa_zast_txt.DbValue = a_zast_txt.DbValue;
			m_oa_dat_pod.DbValue = a_dat_pod.DbValue;
			m_oa_dat_odes.DbValue = a_dat_odes.DbValue;
			m_oa_dat_p.DbValue = a_dat_p.DbValue;
			m_oa_pozn.DbValue = a_pozn.DbValue;
			m_oa_typ_obs_ob.DbValue = a_typ_obs_ob.DbValue;
			m_oa_sixsfun.DbValue = a_sixsfun.DbValue;
			m_oa_sixssu.DbValue = a_sixssu.DbValue;
			m_oa_aixsfun.DbValue = a_aixsfun.DbValue;
			m_oa_aixssu.DbValue = a_aixssu.DbValue;
			m_oa_dat_zm_ob.DbValue = a_dat_zm_ob.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_pri_new.DbValue = a_pri_new.DbValue;
			m_oa_pri_del.DbValue = a_pri_del.DbValue;
			m_oa_zap_h.DbValue = a_zap_h.DbValue;
			m_oa_txt_h.DbValue = a_txt_h.DbValue;
			m_oa_rezim.DbValue = a_rezim.DbValue;
			m_oa_rezim_doruc.DbValue = a_rezim_doruc.DbValue;
		}
		
		/// <summary>
		/// Assign value to the IN parameter a_log_por_cislo and store it in case when the Execute method will fail
		/// Procedure vkládá nbo edituje odeslanou spzávu
		/// 100119: pridal jsem rezim - 0-normalni zpracovani, 10-zpracovani emailu s kontrolou odeslani, 20-zpracovani email neceka potvrzeni odeslani
		/// 110115: pridal jsem rezim doruceni
		/// </summary>
		/// <param name="a_log_por_cislo">log porad cislo</param>
		/// <param name="a_com_mode">Mode of the communication (Values: {0,1,2,3,4,5,6,7} Zvol komunikační službu (X.400 nebo SMTP)
		///    a přitom signalizuj, zda adresa není zadána ve struktuře RFCXXX)</param>
		/// <param name="a_ixp">IXP</param>
		/// <param name="a_lic">Licence</param>
		/// <param name="a_pc">Personal Code</param>
		/// <param name="a_s_orig">Originátor </param>
		/// <param name="a_zp_d">Způsob doručení</param>
		/// <param name="a_druh_zas">Druh zásilky</param>
		/// <param name="a_kom_slu">Komunikační služba</param>
		/// <param name="a_slu_txt">Služba text</param>
		/// <param name="a_id_d">Id dodejky</param>
		/// <param name="a_ixs_e">Châska elektronické submise</param>
		/// <param name="a_lic_z">Licence ůadu</param>
		/// <param name="a_por_z">Pořadí řádu</param>
		/// <param name="a_st0">Status</param>
		/// <param name="a_st1">Id dodejky</param>
		/// <param name="a_st2">Typ</param>
		/// <param name="a_st3">-</param>
		/// <param name="a_st4">-</param>
		/// <param name="a_st5">-</param>
		/// <param name="a_st6">-</param>
		/// <param name="a_st7">-</param>
		/// <param name="a_esu_txt">Elektronická služba</param>
		/// <param name="a_zast_txt">-</param>
		/// <param name="a_dat_pod">Datum podání</param>
		/// <param name="a_dat_odes">Datum odeslání</param>
		/// <param name="a_dat_p">Datum poslední události</param>
		/// <param name="a_pozn">Poznámka SPU</param>
		/// <param name="a_typ_obs_ob">Typ obsahu</param>
		/// <param name="a_sixsfun">Číslo odpovědi u funkce</param>
		/// <param name="a_sixssu">Číslo odpovědi na subscription</param>
		/// <param name="a_aixsfun">Číslo žádosti u funkce</param>
		/// <param name="a_aixssu">Číslo žádosti na subscription</param>
		/// <param name="a_dat_zm_ob">Datum poslední události</param>
		/// <param name="a_dat_zmena">Datum poslední události</param>
		/// <param name="a_pri_new">Událost přijetí nové zásilky na straně odesilatele</param>
		/// <param name="a_pri_del">Událost přijetí dodejky</param>
		/// <param name="a_zap_h">Příznak zápisu do historie</param>
		/// <param name="a_txt_h">Poznámka pro historii</param>
		/// <param name="a_rezim">mód zpracování odeslaných zásilek (0=normal , 10=email s kontrolou , 20=email bez kontroly)</param>
		/// <param name="a_rezim_doruc">mód zpracování doruceni zásilek</param>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_lic, GInt32 a_pc, GInt16 a_s_orig, GInt16 a_zp_d, GInt16 a_druh_zas, GString a_kom_slu, GString a_slu_txt, GString a_id_d, GString a_ixs_e, GString a_lic_z, GInt16 a_por_z, GString a_st0, GString a_st1, GString a_st2, GString a_st3, GString a_st4, GString a_st5, GString a_st6, GString a_st7, GString a_esu_txt, GString a_zast_txt, GDateTime a_dat_pod, GDateTime a_dat_odes, GDateTime a_dat_p, GString a_pozn, GInt16 a_typ_obs_ob, GString a_sixsfun, GString a_sixssu, GString a_aixsfun, GString a_aixssu, GDateTime a_dat_zm_ob, GDateTime a_dat_zmena, GInt16 a_pri_new, GInt16 a_pri_del, GInt16 a_zap_h, GString a_txt_h, GInt16 a_rezim, GInt16 a_rezim_doruc)
		{
			// Validation of the required IN parameters
			if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
			// As in the shorter overload, all nulls are rejected before any assignment, so a throw
			// leaves the stored parameters unchanged.
			if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
			if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
			if (a_lic == null) { throw new GArgumentNullException("a_lic"); }
			if (a_pc == null) { throw new GArgumentNullException("a_pc"); }
			if (a_s_orig == null) { throw new GArgumentNullException("a_s_orig"); }
			if (a_zp_d == null) { throw new GArgumentNullException("a_zp_d"); }
			if (a_druh_zas == null) { throw new GArgumentNullException("a_druh_zas"); }
			if (a_kom_slu == null) { throw new GArgumentNullException("a_kom_slu"); }
			if (a_slu_txt == null) { throw new GArgumentNullException("a_slu_txt"); }
			if (a_id_d == null) { throw new GArgumentNullException("a_id_d"); }
			if (a_ixs_e == null) { throw new GArgumentNullException("a_ixs_e"); }
			if (a_lic_z == null) { throw new GArgumentNullException("a_lic_z"); }
			if (a_por_z == null) { throw new GArgumentNullException("a_por_z"); }
			if (a_st0 == null) { throw new GArgumentNullException("a_st0"); }
			if (a_st1 == null) { throw new GArgumentNullException("a_st1"); }
			if (a_st2 == null) { throw new GArgumentNullException("a_st2"); }
			if (a_st3 == null) { throw new GArgumentNullException("a_st3"); }
			if (a_st4 == null) { throw new GArgumentNullException("a_st4"); }
			if (a_st5 == null) { throw new GArgumentNullException("a_st5"); }
			if (a_st6 == null) { throw new GArgumentNullException("a_st6"); }
			if (a_st7 == null) { throw new GArgumentNullException("a_st7"); }
			if (a_esu_txt == null) { throw new GArgumentNullException("a_esu_txt"); }
			if (a_zast_txt == null) { throw new GArgumentNullException("a_zast_txt"); }
			if (a_dat_pod == null) { throw new GArgumentNullException("a_dat_pod"); }
			if (a_dat_odes == null) { throw new GArgumentNullException("a_dat_odes"); }
			if (a_dat_p == null) { throw new GArgumentNullException("a_dat_p"); }
			if (a_pozn == null) { throw new GArgumentNullException("a_pozn"); }
			if (a_typ_obs_ob == null) { throw new GArgumentNullException("a_typ_obs_ob"); }
			if (a_sixsfun == null) { throw new GArgumentNullException("a_sixsfun"); }
			if (a_sixssu == null) { throw new GArgumentNullException("a_sixssu"); }
			if (a_aixsfun == null) { throw new GArgumentNullException("a_aixsfun"); }
			if (a_aixssu == null) { throw new GArgumentNullException("a_aixssu"); }
			if (a_dat_zm_ob == null) { throw new GArgumentNullException("a_dat_zm_ob"); }
			if (a_dat_zmena == null) { throw new GArgumentNullException("a_dat_zmena"); }
			if (a_pri_new == null) { throw new GArgumentNullException("a_pri_new"); }
			if (a_pri_del == null) { throw new GArgumentNullException("a_pri_del"); }
			if (a_zap_h == null) { throw new GArgumentNullException("a_zap_h"); }
			if (a_txt_h == null) { throw new GArgumentNullException("a_txt_h"); }
			if (a_rezim == null) { throw new GArgumentNullException("a_rezim"); }
			if (a_rezim_doruc == null) { throw new GArgumentNullException("a_rezim_doruc"); }
			
			// Store of the input values in the case of the stored procedure execution problems
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			// Setting a_com_mode explicitly here replaces the zero default that the getter would
			// otherwise apply.
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_lic.DbValue = a_lic.DbValue;
			m_oa_pc.DbValue = a_pc.DbValue;
			m_oa_s_orig.DbValue = a_s_orig.DbValue;
			m_oa_zp_d.DbValue = a_zp_d.DbValue;
			m_oa_druh_zas.DbValue = a_druh_zas.DbValue;
			m_oa_kom_slu.DbValue = a_kom_slu.DbValue;
			m_oa_slu_txt.DbValue = a_slu_txt.DbValue;
			m_oa_id_d.DbValue = a_id_d.DbValue;
			m_oa_ixs_e.DbValue = a_ixs_e.DbValue;
			m_oa_lic_z.DbValue = a_lic_z.DbValue;
			m_oa_por_z.DbValue = a_por_z.DbValue;
			m_oa_st0.DbValue = a_st0.DbValue;
			m_oa_st1.DbValue = a_st1.DbValue;
			m_oa_st2.DbValue = a_st2.DbValue;
			m_oa_st3.DbValue = a_st3.DbValue;
			m_oa_st4.DbValue = a_st4.DbValue;
			m_oa_st5.DbValue = a_st5.DbValue;
			m_oa_st6.DbValue = a_st6.DbValue;
			m_oa_st7.DbValue = a_st7.DbValue;
			m_oa_esu_txt.DbValue = a_esu_txt.DbValue;
			m_oa_zast_txt.DbValue = a_zast_txt.DbValue;
			m_oa_dat_pod.DbValue = a_dat_pod.DbValue;
			m_oa_dat_odes.DbValue = a_dat_odes.DbValue;
			m_oa_dat_p.DbValue = a_dat_p.DbValue;
			m_oa_pozn.DbValue = a_pozn.DbValue;
			m_oa_typ_obs_ob.DbValue = a_typ_obs_ob.DbValue;
			m_oa_sixsfun.DbValue = a_sixsfun.DbValue;
			m_oa_sixssu.DbValue = a_sixssu.DbValue;
			m_oa_aixsfun.DbValue = a_aixsfun.DbValue;
			m_oa_aixssu.DbValue = a_aixssu.DbValue;
			m_oa_dat_zm_ob.DbValue = a_dat_zm_ob.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_pri_new.DbValue = a_pri_new.DbValue;
			m_oa_pri_del.DbValue = a_pri_del.DbValue;
			m_oa_zap_h.DbValue = a_zap_h.DbValue;
			m_oa_txt_h.DbValue = a_txt_h.DbValue;
			m_oa_rezim.DbValue = a_rezim.DbValue;
			m_oa_rezim_doruc.DbValue = a_rezim_doruc.DbValue;
		}
		
		///<summary>
		///Execute, Procedure vkládá nbo edituje odeslanou spzávu
		///100119: pridal jsem rezim - 0-normalni zpracovani, 10-zpracovani emailu s kontrolou odeslani, 20-zpracovani email neceka potvrzeni odeslani
		///110115: pridal jsem rezim doruceni
		///</summary>
		public void Execute()
		{
			SpPrepare(base.OwnerName, base.PackageName, base.ProcedureName);
			// The procedure binds these by position, so this order must match its IN parameter
			// list exactly. The first two go through their property getters, which is where the
			// session log number and the zero communication mode are filled in when the caller
			// gave neither.
			SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp, a_lic, a_pc, a_s_orig, a_zp_d, a_druh_zas, a_kom_slu, a_slu_txt, a_id_d, a_ixs_e, a_lic_z, a_por_z, a_st0, a_st1, a_st2, a_st3, a_st4, a_st5, a_st6, a_st7, a_esu_txt, a_zast_txt, a_dat_pod, a_dat_odes, a_dat_p, a_pozn, a_typ_obs_ob, a_sixsfun, a_sixssu, a_aixsfun, a_aixssu, a_dat_zm_ob, a_dat_zmena, a_pri_new, a_pri_del, a_zap_h, a_txt_h, a_rezim, a_rezim_doruc });
			// The OUT parameters are also bound by position. The first five are the shared error
			// fields held by the base class, and the shipment results follow in procedure order.
			SpDefineOutParams(new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_lic, o_pc, o_dat_zmena, o_s_dor });
			
			SpExecute();
			
			// This runs only after SpExecute, so the error outputs are already filled in when the
			// result is checked.
			CheckSpResult();
		}
		
		///<summary>
		///Execute, Procedure vkládá nbo edituje odeslanou spzávu
		///100119: pridal jsem rezim - 0-normalni zpracovani, 10-zpracovani emailu s kontrolou odeslani, 20-zpracovani email neceka potvrzeni odeslani
		///110115: pridal jsem rezim doruceni
		///</summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo )
		{
			// The arguments are ignored, so this behaves exactly like Execute.
			Execute();
		}
	}
	# endregion
}
