/*
 * Wraps one call to the stored procedure SPG_LOGOUT12 owned by VAS. Three input values are held in
 * private typed fields, and five output values live in error fields inherited from
 * GSpgLogicGinBase. Callers fill the inputs through the properties or a SetInParams overload, then
 * call Execute, which binds everything and runs the procedure. Two input getters replace a
 * still-null value with a default, so those defaults are applied when Execute reads them.
 */
using System;
//using Telvovio.Support.DbPlsql;
using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer
{
  [global::System.Security.SecurityCritical()]
	public class gspg_logout12 : GSpgLogicGinBase, GeneratedBy.GSPGenerator470
	{
		#region private variables

		private GInt32 m_oa_log_por_cislo;
		
		private GInt16 m_oa_com_mode;
		
		private GInt16 m_oa_force;
		
		#endregion

		#region Constructors

		/// <summary>
		/// Each input field is tied to its procedure parameter through SourceColumn, and the
		/// inherited output fields get their column names here as well.
		/// </summary>
		public gspg_logout12(Telvovio.Support.Database.GDatabase db) : base (db)
		{
			
			
			m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
			
			m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
			
			m_oa_force = new GInt16() { SourceColumn = "a_force" };
			
			
			csOwnerName = @"VAS";
			csPackageName = "";
			csProcedureName = @"SPG_LOGOUT12";
			
			o_err_code.SourceColumn = "o_err_code";
			
			o_sql_err.SourceColumn = "o_sql_err";
			
			o_isam_err.SourceColumn = "o_isam_err";
			
			o_err_txt.SourceColumn = "o_err_txt";
			
			o_lok_err.SourceColumn = "o_lok_err";
		
		}
		
		/// <summary>
		/// Chains to the main constructor with a null database.
		/// </summary>
		public gspg_logout12() : this((Telvovio.Support.Database.GDatabase)null)
		{
		}

	#endregion

		#region Properties

		
		public GInt32 a_log_por_cislo
		{
			get 
			{ 
				// A still-null value is filled from the session's LogPorCislo when read, so
				// Execute sends the session value unless a caller has set one.
				if (m_oa_log_por_cislo.IsNull) {
				m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo; 
			}
			set
			{
				// Copies into the existing field instead of replacing it, which keeps the object
				// that carries SourceColumn; a null argument throws on value.DbValue.
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}
		
		public GInt16 a_com_mode
		{
			get 
			{ 
				if (m_oa_com_mode.IsNull) {
				m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode; 
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}
		
		public GInt16 a_force
		{
			// Unlike the two getters above, no default is applied here.
			get { return m_oa_force; }
			set
			{
				m_oa_force.DbValue = value.DbValue;
			}
		}
		
		
		
		
		
		public GInt32 o_err_code
		{
			get { return GinErrCode; }
			set
			{
				GinErrCode.DbValue = value.DbValue;
			}
		}
		
		public GInt32 o_sql_err
		{
			get { return GinSqlErr; }
			set
			{
				GinSqlErr.DbValue = value.DbValue;
			}
		}
		
		public GInt32 o_isam_err
		{
			get { return GinIsamErr; }
			set
			{
				GinIsamErr.DbValue = value.DbValue;
			}
		}
		
		public Telvovio.General.GString o_err_txt
		{
			get { return GinTxtErr; }
			set
			{
				GinTxtErr.DbValue = value.DbValue;
			}
		}
		
		public Telvovio.General.GString o_lok_err
		{
			get { return GinLokErr; }
			set
			{
				GinLokErr.DbValue = value.DbValue;
			}
		}
		
		#endregion

		#region Parameter setter

		public void SetInParams
		(
		
		GInt16 a_force
		
		)
		{
			if (a_force == null) { throw new GArgumentNullException("a_force"); }
			
			m_oa_force.DbValue = a_force.DbValue;
		}

		public void SetInParams
		(
			GInt32 a_log_por_cislo,
			
			GInt16 a_com_mode,
			
			GInt16 a_force
		)
		{
			// Every null check runs before any assignment, so a null argument throws and leaves
			// all three fields unchanged.
			if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
			
			if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
			
			if (a_force == null) { throw new GArgumentNullException("a_force"); }
			
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			
			m_oa_force.DbValue = a_force.DbValue;
		}
		#endregion

		#region Execution methods

		public void Execute()
		{
			// The steps run in order: prepare, bind inputs, bind outputs, execute, then check the
			// result. The input getters run during binding, which is when their defaults are
			// filled in.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_force);
			
			SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err);
			
			SpExecute();
			CheckSpResult();
		}
		
		[Obsolete()]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}

		#endregion
	}
}
