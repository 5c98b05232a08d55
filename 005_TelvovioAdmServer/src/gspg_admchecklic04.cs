/*
 * Runs the stored procedure spg_admchecklic04 owned by vas with four inputs and ten registered
 * outputs, using the Prepare, define, execute and check sequence from the base class. A caller
 * fills the inputs, calls Execute and reads results from the same object. The error outputs are
 * views onto the base class's Gin* values rather than fields of this class. The only input
 * differing from its sibling classes is a_ixs_ref.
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
	public class gspg_admchecklic04 : GSpgLogicGinBase, GSPGenerator470{
		/// <summary>
		/// These objects are created once per instance. Property setters copy only DbValue into
		/// them, so SourceColumn names are never lost through assignment.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32(){SourceColumn = "a_log_por_cislo"};
		private GInt16 m_oa_com_mode = new GInt16(){SourceColumn = "a_com_mode"};
		private GInt16 m_oa_typ_testu = new GInt16(){SourceColumn = "a_typ_testu"};
		private GString m_oa_ixs_ref = new GString(12){SourceColumn = "a_ixs_ref"};
		private GInt32 m_oo_je_poruseni = new GInt32(){SourceColumn = "o_je_poruseni"};
		private GString m_oo_poruseni_txt = new GString(2000){SourceColumn = "o_poruseni_txt"};
		private GInt32 m_oo_byla_zmena_poctu = new GInt32(){SourceColumn = "o_byla_zmena_poctu"};
		private GString m_oo_zmena_poctu_txt = new GString(2000){SourceColumn = "o_zmena_poctu_txt"};
		private GInt32 m_oo_delta = new GInt32(){SourceColumn = "o_delta"};
		/// <summary>
		/// Names owner vas, an empty package and spg_admchecklic04 for SpPrepare, and labels the
		/// inherited error values with their output parameter names.
		/// </summary>
		public gspg_admchecklic04(GDatabase db):base(db){
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_admchecklic04";
			o_gor_err.SourceColumn = "o_gor_err";
			o_v_sql_err.SourceColumn = "o_v_sql_err";
			o_v_isam_err.SourceColumn = "o_v_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		public gspg_admchecklic04() : this(null){
		}
		public GInt32 a_log_por_cislo {
			get{
				// When unset, the getter copies the session's LogPorCislo in and keeps it. For
				// example, with a session value of 12, the first read stores 12 and every later
				// Execute on this object sends 12 even if the session value moves.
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
				// An unset mode becomes 0 the first time it is read, which Execute always does.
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
		public GString a_ixs_ref{
			get{
				return m_oa_ixs_ref;
			}
			set{
				m_oa_ixs_ref.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// Backed by the inherited GinErrCode, so setting this property also changes what the base
		/// class holds; the remaining error properties follow the same pattern.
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
		/// The short overload leaves a_log_por_cislo and a_com_mode alone, so they fall back to the
		/// session value and 0 at Execute unless they were already set. Null arguments throw
		/// GArgumentNullException first.
		/// </summary>
		public void SetInParams(GInt16 a_typ_testu, GString a_ixs_ref){
			if(a_typ_testu == null){
				throw new GArgumentNullException("a_typ_testu");
			}
			if(a_ixs_ref == null){
				throw new GArgumentNullException("a_ixs_ref");
			}
			m_oa_typ_testu.DbValue = a_typ_testu.DbValue;
			m_oa_ixs_ref.DbValue = a_ixs_ref.DbValue;
		}
		/// <summary>
		/// Every argument is null-checked before any copy, so partial assignment cannot happen.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt16 a_typ_testu, GString a_ixs_ref){
			if(a_log_por_cislo == null){
				throw new GArgumentNullException("a_log_por_cislo");
			}
			if(a_com_mode == null){
				throw new GArgumentNullException("a_com_mode");
			}
			if(a_typ_testu == null){
				throw new GArgumentNullException("a_typ_testu");
			}
			if(a_ixs_ref == null){
				throw new GArgumentNullException("a_ixs_ref");
			}
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_typ_testu.DbValue = a_typ_testu.DbValue;
			m_oa_ixs_ref.DbValue = a_ixs_ref.DbValue;
		}
		/// <summary>
		/// Prepare must come first, then inputs and outputs are defined, then the call runs.
		/// Passing the properties rather than the fields makes the getter defaults take effect
		/// here.
		/// </summary>
		public void Execute(){
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(a_log_por_cislo
				,a_com_mode
				,a_typ_testu
				,a_ixs_ref );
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
			// Runs only once SpExecute has returned.
			CheckSpResult();
		}
		/// <summary>
		/// Its arguments are unused; it just calls Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo){
			Execute();
		}
	}
}
