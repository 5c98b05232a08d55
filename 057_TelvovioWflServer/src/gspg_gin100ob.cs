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
	public class gspg_gin100ob : GSpgLogicGinBase, GSPGenerator470
	{
		// In Params
		private GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
		/// <summary>
		/// Null here is sent as mode 0 by the a_com_mode getter.
		/// </summary>
		private GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
		/// <summary>
		/// The three inputs from here on have no default in their getters and are sent as they
		/// stand.
		/// </summary>
		private GInt16 m_oin_typ_cas_roz = new GInt16 { SourceColumn = "in_typ_cas_roz" };
		private GString m_oin_ixs_fun = new GString(12) { SourceColumn = "in_ixs_fun" };
		private GString m_oin_zmenu_prov = new GString(12) { SourceColumn = "in_zmenu_prov" };
		/// <summary>
		/// Init class to use it. If <param>db</param> is null, then default environment database will be used.
		/// </summary>
		/// <param name="db">Database connection</param>
		public gspg_gin100ob(GDatabase db):base(db)
		{
			csOwnerName ="VAS";
			csPackageName ="";
			// Only the procedure name differs between these wrapper classes.
			csProcedureName="SPG_GIN100OB";
		}
		/// <summary>
		/// Init class. Default environment database will be used.
		/// </summary>
		public gspg_gin100ob():this(null)
		{
		}
		#region In Params or properties

		public GInt32 a_log_por_cislo
		{
			get
			{
				// A null log number is taken from the session when first read, so Execute sends
				// the session's number unless a caller set one.
				if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			set { m_oa_log_por_cislo = value; }
		}

		public GInt16 a_com_mode
		{
			get
			{
				// Only a null value is replaced; an explicit mode, including 0, is kept.
				if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set { m_oa_com_mode = value; }
		}

		public GInt16 in_typ_cas_roz
		{
			get { return m_oin_typ_cas_roz; }
			set { m_oin_typ_cas_roz = value; }
		}

		public GString in_ixs_fun
		{
			get { return m_oin_ixs_fun; }
			set { m_oin_ixs_fun = value; }
		}

		public GString in_zmenu_prov
		{
			get { return m_oin_zmenu_prov; }
			set { m_oin_zmenu_prov = value; }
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

		#endregion

		/// <summary>
		/// Same as SetInParams(). Sets all mandatory input parameters.
		/// </summary>
		public void SetInParams( Telvovio.General.GInt16 in_typ_cas_roz, Telvovio.General.GString in_ixs_fun, Telvovio.General.GString in_zmenu_prov)
		{
			// All three checks run before any copy, so a null argument leaves every stored value
			// unchanged.
			if (in_typ_cas_roz == null) throw new GArgumentNullException("in_typ_cas_roz");
			if (in_ixs_fun == null) throw new GArgumentNullException("in_ixs_fun");
			if (in_zmenu_prov == null) throw new GArgumentNullException("in_zmenu_prov");
			// The log number and mode are left as they are, so they still fall back to the session
			// number and 0.
			m_oin_typ_cas_roz.DbValue = in_typ_cas_roz.DbValue;
			m_oin_ixs_fun.DbValue = in_ixs_fun.DbValue;
			m_oin_zmenu_prov.DbValue = in_zmenu_prov.DbValue;
		}

		/// <summary>
		/// Same as SetInParams(). Sets all mandatory input parameters.
		/// </summary>
		public void SetInParams( Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GInt16 in_typ_cas_roz, Telvovio.General.GString in_ixs_fun, Telvovio.General.GString in_zmenu_prov)
		{
			// All five checks run before any copy, so one null argument changes nothing.
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (in_typ_cas_roz == null) throw new GArgumentNullException("in_typ_cas_roz");
			if (in_ixs_fun == null) throw new GArgumentNullException("in_ixs_fun");
			if (in_zmenu_prov == null) throw new GArgumentNullException("in_zmenu_prov");
			// Only DbValue is copied; a null DbValue here still falls back to the session number
			// and mode 0 in the getters.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oin_typ_cas_roz.DbValue = in_typ_cas_roz.DbValue;
			m_oin_ixs_fun.DbValue = in_ixs_fun.DbValue;
			m_oin_zmenu_prov.DbValue = in_zmenu_prov.DbValue;
		}

		public void Execute()
		{            
			SpPrepare(OwnerName, PackageName, ProcedureName);
		    // Values go in this order; reading a_log_por_cislo and a_com_mode applies their null
		    // defaults.
		    SpDefineInParams(a_log_por_cislo, a_com_mode, in_typ_cas_roz, in_ixs_fun, in_zmenu_prov); 
		    // The error outputs are the shared base fields.
		    SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err); 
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
