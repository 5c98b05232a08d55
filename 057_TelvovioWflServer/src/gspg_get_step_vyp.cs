using System;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Class itself
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_get_step_vyp : GSpgLogicGinBase, GSPGenerator470
	{
		// In Params
		private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
		/// <summary>
		/// The getter below replaces a null value with 0, so an unset mode is sent as 0.
		/// </summary>
		private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
		// Out Params
		private GString m_oo_ixs_su = new GString(12) { SourceColumn = "o_ixs_su" };
		/// <summary>
		/// Init class to use it. If <param>db</param> is null, then default environment database will be used.
		/// </summary>
		/// <param name="db">Database connection</param>
		public gspg_get_step_vyp(GDatabase db):base(db)
		{
			csOwnerName ="VAS";
			csPackageName ="";
			csProcedureName="SPG_GET_STEP_VYP";
		}
		/// <summary>
		/// Init class. Default environment database will be used.
		/// </summary>
		public gspg_get_step_vyp():this(null)
		{
		}
		#region In Params or properties

		public GInt32 a_log_por_cislo
		{
			get
			{
				// A null log number is filled from the session on first read, so Execute sends the
				// session's number unless a caller set one.
				if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			// The setter stores the given object itself, so later changes to that object reach
			// this parameter.
			set { m_oa_log_por_cislo = value; }
		}

		public GInt16 a_com_mode
		{
			get
			{
				// Only a null value is replaced; an explicit mode, including 0, is kept as set.
				if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set { m_oa_com_mode = value; }
		}

		#endregion

		#region Out Params of properties

		public GInt32 v_err_code
		{
			get { return GinErrCode; }
			set { GinErrCode = value; }
		}

		public GInt32 v_sql_err
		{
			get { return GinSqlErr; }
			set { GinSqlErr = value; }
		}

		public GInt32 v_isam_err
		{
			get { return GinIsamErr; }
			set { GinIsamErr = value; }
		}

		public GString v_err_txt
		{
			get { return GinTxtErr; }
			set { GinTxtErr = value; }
		}

		public GString o_lok_err
		{
			get { return GinLokErr; }
			set { GinLokErr = value; }
		}

		public GString o_ixs_su
		{
			get { return m_oo_ixs_su; }
			set { m_oo_ixs_su = value; }
		}

		#endregion

		/// <summary>
		/// Use this function to set all mandatory parameters (In Params and In-Out Params).
		/// </summary>
		public void SetInParams()
		{ 
		} 

		/// <summary>
		/// Same as SetInParams(). Sets all mandatory input parameters.
		/// </summary>
		public void SetInParams( Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode)
		{
			// Both checks run before any copy, so a null argument leaves both stored values
			// unchanged.
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			// Only DbValue is copied, so the field keeps its own SourceColumn; a null DbValue here
			// still falls back to the session log number and mode 0 in the getters.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
		}

		public void Execute()
		{            
			// Owner, package and procedure come from the constructor's csOwnerName, csPackageName
			// and csProcedureName.
			SpPrepare(OwnerName, PackageName, ProcedureName);
		    // Reading these properties applies the null defaults, so this is where the session log
		    // number and mode 0 are filled in.
		    SpDefineInParams(a_log_por_cislo, a_com_mode); 
		    // The error outputs are the shared base fields, so they carry the values the base
		    // class keeps for them.
		    SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err, o_ixs_su); 
		    SpExecute();
			// Runs after SpExecute so it checks the error code, text and lock error this call
			// returned.
			CheckSpResult();
		}
		
		/// <summary>
		/// Use Execute() method and checks the Error number. 
		/// Throws exception if there is an ErrorCode then -1 or if LokErr is not empty.
		/// Parameters AutoLog and AutoEndTrans is comparable with GDatabase.Execute() method.
		/// </summary>
		/// <param name="LogPorCislo">deprecated, use GSpgBase.LogPorCislo property.</param>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// The three arguments are ignored; the log number still comes from a_log_por_cislo.
			Execute();
		}
	}
}
