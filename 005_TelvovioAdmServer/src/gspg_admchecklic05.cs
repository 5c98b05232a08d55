/*
 * Wraps the stored procedure spg_admchecklic05 of owner vas. It binds four input values, among
 * them a_ixs_usr, and ten output values, then calls the base class's Sp* methods in a fixed order
 * inside Execute. Inputs come from property setters or SetInParams, and two of them get defaults
 * when first read. Outputs are read back from the same instance afterwards. Its five error outputs
 * reuse the base class's Gin* objects.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using System.Security;
using Telvovio.General.GeneratedBy;
namespace Telvovio.Adm.Server{
    [SecurityCritical]
	public class gspg_admchecklic05 : GSpgLogicGinBase, GSPGenerator470{
		/// <summary>
		/// Each value object is built once with its SourceColumn. Assignments through properties
		/// overwrite just DbValue, so the object identity that is handed to SpDefineInParams and
		/// SpDefineOutParams stays the same.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32(){SourceColumn = "a_log_por_cislo"};
		private GInt16 m_oa_com_mode = new GInt16(){SourceColumn = "a_com_mode"};
		private GInt16 m_oa_typ_testu = new GInt16(){SourceColumn = "a_typ_testu"};
		private GString m_oa_ixs_usr = new GString(12){SourceColumn = "a_ixs_usr"};
		private GInt32 m_oo_je_poruseni = new GInt32(){SourceColumn = "o_je_poruseni"};
		private GString m_oo_poruseni_txt = new GString(2000){SourceColumn = "o_poruseni_txt"};
		private GInt32 m_oo_byla_zmena_poctu = new GInt32(){SourceColumn = "o_byla_zmena_poctu"};
		private GString m_oo_zmena_poctu_txt = new GString(2000){SourceColumn = "o_zmena_poctu_txt"};
		private GInt32 m_oo_delta = new GInt32(){SourceColumn = "o_delta"};
		/// <summary>
		/// Sets the owner vas, an empty package and the procedure name used by Execute's SpPrepare,
		/// and names the inherited error values.
		/// </summary>
		public gspg_admchecklic05(GDatabase db):base(db){
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_admchecklic05";
			o_gor_err.SourceColumn = "o_gor_err";
			o_v_sql_err.SourceColumn = "o_v_sql_err";
			o_v_isam_err.SourceColumn = "o_v_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		public gspg_admchecklic05() : this(null){
		}
		public GInt32 a_log_por_cislo {
			get{
				// A null value is replaced by the session's LogPorCislo on first read and kept.
				// For example, a session value of 3 at first read means 3 is sent, even if the
				// session changes before Execute.
				if(m_oa_log_por_cislo.IsNull){
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			set {
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}
		public GInt16 a_com_mode {
			get{
				// Defaults the mode to 0 on first read if nothing was set.
				if(m_oa_com_mode.IsNull){
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set {
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}
		public GInt16 a_typ_testu{
			get{
				return m_oa_typ_testu;
			}
			set{
				m_oa_typ_testu.DbValue = value.DbValue;
			}
		}
		public GString a_ixs_usr{
			get{
				return m_oa_ixs_usr;
			}
			set{
				m_oa_ixs_usr.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// Same object as the base class's GinErrCode, so the base class and this property always
		/// agree; the four error properties after it work alike.
		/// </summary>
		public GInt32 o_gor_err{
			get{
				return GinErrCode;
			}
			set{
				GinErrCode.DbValue = value.DbValue;
			}
		}
		public GInt32 o_v_sql_err{
			get{
				return GinSqlErr;
			}
			set{
				GinSqlErr.DbValue = value.DbValue;
			}
		}
		public GInt32 o_v_isam_err{
			get{
				return GinIsamErr;
			}
			set{
				GinIsamErr.DbValue = value.DbValue;
			}
		}
		public GString o_txt_err{
			get{
				return GinTxtErr;
			}
			set{
				GinTxtErr.DbValue = value.DbValue;
			}
		}
		public GString o_lok_err{
			get{
				return GinLokErr;
			}
			set{
				GinLokErr.DbValue = value.DbValue;
			}
		}
		public GInt32 o_je_poruseni{
			get{
				return m_oo_je_poruseni;
			}
			set{
				m_oo_je_poruseni.DbValue = value.DbValue;
			}
		}
		public GString o_poruseni_txt{
			get{
				return m_oo_poruseni_txt;
			}
			set{
				m_oo_poruseni_txt.DbValue = value.DbValue;
			}
		}
		public GInt32 o_byla_zmena_poctu{
			get{
				return m_oo_byla_zmena_poctu;
			}
			set{
				m_oo_byla_zmena_poctu.DbValue = value.DbValue;
			}
		}
		public GString o_zmena_poctu_txt{
			get{
				return m_oo_zmena_poctu_txt;
			}
			set{
				m_oo_zmena_poctu_txt.DbValue = value.DbValue;
			}
		}
		public GInt32 o_delta{
			get{
				return m_oo_delta;
			}
			set{
				m_oo_delta.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// Leaves a_log_por_cislo and a_com_mode untouched so their getter defaults can apply. It
		/// throws on a null argument before copying either value.
		/// </summary>
		public void SetInParams(GInt16 a_typ_testu, GString a_ixs_usr){
			if(a_typ_testu == null){
				throw new GArgumentNullException("a_typ_testu");
			}
			if(a_ixs_usr == null){
				throw new GArgumentNullException("a_ixs_usr");
			}
			m_oa_typ_testu.DbValue = a_typ_testu.DbValue;
			m_oa_ixs_usr.DbValue = a_ixs_usr.DbValue;
		}
		/// <summary>
		/// Null checks run for all four arguments before any assignment.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt16 a_typ_testu, GString a_ixs_usr){
			if(a_log_por_cislo == null){
				throw new GArgumentNullException("a_log_por_cislo");
			}
			if(a_com_mode == null){
				throw new GArgumentNullException("a_com_mode");
			}
			if(a_typ_testu == null){
				throw new GArgumentNullException("a_typ_testu");
			}
			if(a_ixs_usr == null){
				throw new GArgumentNullException("a_ixs_usr");
			}
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_typ_testu.DbValue = a_typ_testu.DbValue;
			m_oa_ixs_usr.DbValue = a_ixs_usr.DbValue;
		}
		/// <summary>
		/// The input getters run while the list is built, so the session and zero defaults are
		/// fixed at this point. After that come the output definitions, the call and the result
		/// check.
		/// </summary>
		public void Execute(){
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(a_log_por_cislo
				,a_com_mode
				,a_typ_testu
				,a_ixs_usr );
			SpDefineOutParams(o_gor_err
				,o_v_sql_err
				,o_v_isam_err
				,o_txt_err
				,o_lok_err
				,o_je_poruseni
				,o_poruseni_txt
				,o_byla_zmena_poctu
				,o_zmena_poctu_txt
				,o_delta );
			SpExecute();
			// Follows SpExecute so its check concerns this call.
			CheckSpResult();
		}
		/// <summary>
		/// Ignores all three arguments and calls Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo){
			Execute();
		}
	}
}
