/*
 * Calls the stored procedure spg_admchecklic03 of owner vas through the base class's Sp* methods.
 * It passes four input values and registers ten output values. Callers set inputs through the
 * properties or a SetInParams overload, call Execute, then read the outputs from the same
 * instance. The five error outputs have no fields of their own. They are the base class's Gin*
 * values, so the same values are reached through these properties and through the base class. Each
 * field holds one G-typed value object whose SourceColumn carries a procedure parameter name.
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
	public class gspg_admchecklic03 : GSpgLogicGinBase, GSPGenerator470{
		/// <summary>
		/// Setters only replace DbValue, so these objects and their SourceColumn names stay as
		/// built here for the object's whole life, and a caller's object is never kept.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32(){SourceColumn = "a_log_por_cislo"};
		private GInt16 m_oa_com_mode = new GInt16(){SourceColumn = "a_com_mode"};
		private GInt16 m_oa_typ_testu = new GInt16(){SourceColumn = "a_typ_testu"};
		private GString m_oa_ixs_fun = new GString(12){SourceColumn = "a_ixs_fun"};
		private GInt32 m_oo_je_poruseni = new GInt32(){SourceColumn = "o_je_poruseni"};
		private GString m_oo_poruseni_txt = new GString(2000){SourceColumn = "o_poruseni_txt"};
		private GInt32 m_oo_byla_zmena_poctu = new GInt32(){SourceColumn = "o_byla_zmena_poctu"};
		private GString m_oo_zmena_poctu_txt = new GString(2000){SourceColumn = "o_zmena_poctu_txt"};
		private GInt32 m_oo_delta = new GInt32(){SourceColumn = "o_delta"};
		/// <summary>
		/// Fixes the procedure's owner, its empty package and its name, and gives the base class's
		/// error values the SourceColumn names of the procedure's error outputs.
		/// </summary>
		public gspg_admchecklic03(GDatabase db):base(db){
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_admchecklic03";
			o_gor_err.SourceColumn = "o_gor_err";
			o_v_sql_err.SourceColumn = "o_v_sql_err";
			o_v_isam_err.SourceColumn = "o_v_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		public gspg_admchecklic03() : this(null){
		}
		public GInt32 a_log_por_cislo {
			get{
				// An unset value is filled from the session's LogPorCislo on first read and then
				// kept. For example, with nothing set and a session value of 57, Execute sends 57,
				// and later session changes do not alter it for this instance.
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
				// Reading an unset mode stores and returns 0, so Execute always sends a value for
				// it.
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
		public GString a_ixs_fun{
			get{
				return m_oa_ixs_fun;
			}
			set{
				m_oa_ixs_fun.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// Reads and writes go straight to the base class's GinErrCode; the other four error
		/// properties below do the same with their own Gin* values.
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
		/// Sets only the test type and a_ixs_fun, so a_log_por_cislo and a_com_mode keep their
		/// session and zero defaults unless set elsewhere. A null argument throws before anything
		/// is changed.
		/// </summary>
		public void SetInParams(GInt16 a_typ_testu, GString a_ixs_fun){
			if(a_typ_testu == null){
				throw new GArgumentNullException("a_typ_testu");
			}
			if(a_ixs_fun == null){
				throw new GArgumentNullException("a_ixs_fun");
			}
			m_oa_typ_testu.DbValue = a_typ_testu.DbValue;
			m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
		}
		/// <summary>
		/// All four arguments are checked for null before any is copied, so a throwing call leaves
		/// the object unchanged.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt16 a_typ_testu, GString a_ixs_fun){
			if(a_log_por_cislo == null){
				throw new GArgumentNullException("a_log_por_cislo");
			}
			if(a_com_mode == null){
				throw new GArgumentNullException("a_com_mode");
			}
			if(a_typ_testu == null){
				throw new GArgumentNullException("a_typ_testu");
			}
			if(a_ixs_fun == null){
				throw new GArgumentNullException("a_ixs_fun");
			}
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_typ_testu.DbValue = a_typ_testu.DbValue;
			m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
		}
		/// <summary>
		/// Building the input list reads a_log_por_cislo and a_com_mode through their getters,
		/// which is the point where their defaults are applied.
		/// </summary>
		public void Execute(){
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(a_log_por_cislo
				,a_com_mode
				,a_typ_testu
				,a_ixs_fun );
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
			// Comes after SpExecute, so whatever it checks belongs to this call.
			CheckSpResult();
		}
		/// <summary>
		/// Ignores all three arguments and simply runs Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo){
			Execute();
		}
	}
}
