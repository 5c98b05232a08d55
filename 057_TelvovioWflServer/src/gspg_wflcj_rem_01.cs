using Telvovio.General;
//using Telvovio.General.Ginf; // namespace declared by no part
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
using System;

namespace Telvovio.Wfl.Server
{

	/// <summary>The SPG_WFLCJ_REM_01 procedure.</summary>
	/// <remarks>VAS.SPG_WFLCJ_REM_01.</remarks>
	[System.Security.SecurityCritical]
	public class gspg_wflcj_rem_01 : GSpgLogicGinBase, GSPGenerator470
	{
		#region Constructor

		/// <summary>Creates the instance of the gspg_wflcj_rem_01.</summary>
		public gspg_wflcj_rem_01(GDatabase db)
			: base(db)
		{
			// The owner, package and procedure names are passed to SpPrepare on every Execute; an
			// empty package name prepares the procedure without a package prefix.
			csOwnerName = @"VAS";
			csPackageName = @"";
			csProcedureName = @"SPG_WFLCJ_REM_01";
		}

		/// <summary>Creates the instance of the gspg_wflcj_rem_01.</summary>
		public gspg_wflcj_rem_01()
			: this(null)
		{

		}

		#endregion

		#region Input parameters

		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		/// <summary>Input parameter A_LOG_POR_CISLO.</summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// When no login number has been set, the session's login number is filled in when
				// the value is read, so Execute always sends the caller's login unless one was set
				// explicitly.
				if (m_oa_log_por_cislo.IsNull)
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			// The setter replaces the parameter object itself, so the caller's instance is the one
			// sent and later changed by the session fallback above.
			set { m_oa_log_por_cislo = value; }
		}

		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		/// <summary>Input parameter A_COM_MODE.</summary>
		public GInt16 a_com_mode
		{
			get
			{
				// An unset mode is sent as 0; a value set before Execute is kept.
				if (m_oa_com_mode.IsNull)
					m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set { m_oa_com_mode = value; }
		}

		/// <summary>
		/// Both record identifiers are limited to 12 characters and have no default; SetInParams
		/// copies values into these existing objects instead of replacing them.
		/// </summary>
		private GString m_oa_ixp_init = new GString(12) { SourceColumn = "a_ixp_init" };
		/// <summary>Input parameter A_IXP_INIT.</summary>
		public GString a_ixp_init
		{
			get { return m_oa_ixp_init; }
			set { m_oa_ixp_init = value; }
		}

		private GString m_oa_ixp_vyriz = new GString(12) { SourceColumn = "a_ixp_vyriz" };
		/// <summary>Input parameter A_IXP_VYRIZ.</summary>
		public GString a_ixp_vyriz
		{
			get { return m_oa_ixp_vyriz; }
			set { m_oa_ixp_vyriz = value; }
		}

		#endregion

		#region Output parameters

		/// <summary>Output parameter O_GOR_ERR.</summary>
		public GInt32 o_gor_err
		{
			// The error outputs are the base class's shared error fields, so CheckSpResult reads
			// what the procedure writes here.
			get { return GinErrCode; }
			set { GinErrCode = value; }
		}

		/// <summary>Output parameter O_SQL_ERR.</summary>
		public GInt32 o_sql_err
		{
			get { return GinSqlErr; }
			set { GinSqlErr = value; }
		}

		/// <summary>Output parameter O_ISAM_ERR.</summary>
		public GInt32 o_isam_err
		{
			get { return GinIsamErr; }
			set { GinIsamErr = value; }
		}

		/// <summary>Output parameter O_TXT_ERR.</summary>
		public GString o_txt_err
		{
			get { return GinTxtErr; }
			set { GinTxtErr = value; }
		}

		/// <summary>Output parameter O_LOK_ERR.</summary>
		public GString o_lok_err
		{
			get { return GinLokErr; }
			set { GinLokErr = value; }
		}

		private GDateTime m_oo_dat_zmena = new GDateTime() { SourceColumn = "o_dat_zmena" };
		/// <summary>Output parameter O_DAT_ZMENA.</summary>
		public GDateTime o_dat_zmena
		{
			get { return m_oo_dat_zmena; }
			set { m_oo_dat_zmena = value; }
		}

		#endregion

		#region InParams

		/// <summary>Set IN parameters.</summary>
		/// <param name="a_ixp_init">Input parameter A_IXP_INIT.</param>
		/// <param name="a_ixp_vyriz">Input parameter A_IXP_VYRIZ.</param>
		public void SetInParams(GString a_ixp_init, GString a_ixp_vyriz)
		{
			// All arguments are checked before any value is copied, so a null argument leaves the
			// previous parameter values unchanged.
			if (a_ixp_init == null)
				throw new GArgumentNullException("a_ixp_init");
			if (a_ixp_vyriz == null)
				throw new GArgumentNullException("a_ixp_vyriz");
			m_oa_ixp_init.DbValue = a_ixp_init.DbValue;
			m_oa_ixp_vyriz.DbValue = a_ixp_vyriz.DbValue;
			
		}
		/// <summary>Set IN parameters.</summary>
		/// <param name="a_log_por_cislo">Input parameter A_LOG_POR_CISLO.</param>
		/// <param name="a_com_mode">Input parameter A_COM_MODE.</param>
		/// <param name="a_ixp_init">Input parameter A_IXP_INIT.</param>
		/// <param name="a_ixp_vyriz">Input parameter A_IXP_VYRIZ.</param>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp_init, GString a_ixp_vyriz)
		{
			if (a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");
			if (a_ixp_init == null)
				throw new GArgumentNullException("a_ixp_init");
			if (a_ixp_vyriz == null)
				throw new GArgumentNullException("a_ixp_vyriz");
			// The values are copied, not the references, so later changes to the caller's objects
			// do not reach this call.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp_init.DbValue = a_ixp_init.DbValue;
			m_oa_ixp_vyriz.DbValue = a_ixp_vyriz.DbValue;
			
		}
		#endregion // InParams

		#region Execute

		/// <summary>Executes the stored procedure.</summary>
		public void Execute()
		{
			// The order is fixed: prepare, then bind inputs, then bind outputs, then run, then
			// check, because binding needs a prepared call and the check needs the filled outputs.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixp_init, a_ixp_vyriz);
			SpDefineOutParams(o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena);
			SpExecute();
			// A failure reported through the error outputs is raised here, so o_dat_zmena holds a
			// usable timestamp only after this returns.
			CheckSpResult();
		}

		/// <summary>[Obsolete] ExecuteGin was deprecated.</summary>
		/// <param name="AutoLog">This parameter is deprecated.</param>
		/// <param name="AutoEndTrans">This parameter is deprecated.</param>
		/// <param name="LogPorCislo">This parameter is deprecated.</param>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// The arguments are ignored; logging, transaction end and login come from Execute and
			// the session.
			Execute();
		}
		#endregion // Execute

	}
}
