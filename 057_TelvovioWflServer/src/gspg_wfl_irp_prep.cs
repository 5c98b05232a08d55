/*
 * Calls the procedure spg_wfl_irp_prep, owned by vas, with the inputs a_log_por_cislo, a_com_mode
 * and a_mod. It returns five error outputs plus o_dat_zmena and o_pocet_zmen_akt. Execute
 * prepares, binds and runs the call and then invokes CheckSpResult. DbExecute instead passes an
 * error location code and the same two parameter lists, in the same order, to the base class's
 * DbExecute in a single call. When unset, a_log_por_cislo takes the session's LogPorCislo and
 * a_com_mode takes 0 on the first read. The error properties wrap the base class's Gin error
 * objects.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Wfl.Server
{
	[System.Security.SecurityCritical]
	public class gspg_wfl_irp_prep : GSpgLogicGinBase, GSPGenerator470
	{
		Telvovio.General.GInt32 m_oa_log_por_cislo = new GInt32 {SourceColumn = "a_log_por_cislo"};
		Telvovio.General.GInt16 m_oa_com_mode = new GInt16 {SourceColumn = "a_com_mode"};
		Telvovio.General.GInt16 m_oa_mod = new GInt16 {SourceColumn = "a_mod"};
		Telvovio.General.GDateTime m_oo_dat_zmena = new GDateTime {SourceColumn = "o_dat_zmena"};
		Telvovio.General.GInt32 m_oo_pocet_zmen_akt = new GInt32 {SourceColumn = "o_pocet_zmen_akt"};
		public gspg_wfl_irp_prep(GDatabase db)
			: base(db)
		{
			// The owner and procedure names are lower case here, while the other wrappers use
			// upper case.
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_wfl_irp_prep";
			o_gor_err.SourceColumn = "o_gor_err";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		public gspg_wfl_irp_prep()
			: this(null)
		{
		}
		public GInt32 a_log_por_cislo
		{
			get
			{
				if (m_oa_log_por_cislo.IsNull)
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}
		public GInt16 a_com_mode
		{
			get
			{
				if (m_oa_com_mode.IsNull)
					m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}
		public GInt16 a_mod
		{
			get { return m_oa_mod; }
			set { m_oa_mod.DbValue = value.DbValue; }
		}
		public GInt32 o_gor_err
		{
			get { return GinErrCode; }
			set { GinErrCode.DbValue = value.DbValue; }
		}
		public GInt32 o_sql_err
		{
			get { return GinSqlErr; }
			set { GinSqlErr.DbValue = value.DbValue; }
		}
		public GInt32 o_isam_err
		{
			get { return GinIsamErr; }
			set { GinIsamErr.DbValue = value.DbValue; }
		}
		public GString o_txt_err
		{
			get { return GinTxtErr; }
			set { GinTxtErr.DbValue = value.DbValue; }
		}
		public GString o_lok_err
		{
			get { return GinLokErr; }
			set { GinLokErr.DbValue = value.DbValue; }
		}
		public GDateTime o_dat_zmena
		{
			get { return m_oo_dat_zmena; }
			set { m_oo_dat_zmena.DbValue = value.DbValue; }
		}
		public GInt32 o_pocet_zmen_akt
		{
			get { return m_oo_pocet_zmen_akt; }
			set { m_oo_pocet_zmen_akt.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Changes only a_mod, so a_log_por_cislo and a_com_mode keep earlier values or take their
		/// getter defaults.
		/// </summary>
		public void SetInParams(GInt16 a_mod)
		{
			if (a_mod == null)
				throw new GArgumentNullException("a_mod");
			m_oa_mod.DbValue = a_mod.DbValue;
		}
		/// <summary>
		/// Every argument is checked for null before any field is written.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt16 a_mod)
		{
			if (a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");
			if (a_mod == null)
				throw new GArgumentNullException("a_mod");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_mod.DbValue = a_mod.DbValue;
		}
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_mod);
			SpDefineOutParams(o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena, o_pocet_zmen_akt);
			SpExecute();
			CheckSpResult();
		}
		/// <summary>
		/// Unlike Execute, this method makes no CheckSpResult call; how a_error_location_code is
		/// used and how errors surface is decided by the base DbExecute.
		/// </summary>
		public void DbExecute(int a_error_location_code)
		{
			// Building the arrays reads a_log_por_cislo and a_com_mode, so their defaults are
			// filled in on this path as well; new arrays are built on each call.
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, a_mod }, new IGDbType[] { o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena, o_pocet_zmen_akt });
		}
		/// <summary>
		/// Same as Execute; the arguments are unused.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
	}
}
