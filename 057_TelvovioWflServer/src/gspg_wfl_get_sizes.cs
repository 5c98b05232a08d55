/*
 * Calls the stored procedure SPG_WFL_GET_SIZES, owned by VAS, with four inputs and gets back five
 * error outputs plus the decimal o_velikost. Inputs come from the properties or from SetInParams.
 * Execute then prepares the call, binds the inputs and the six outputs, executes it and calls
 * CheckSpResult. The first error output is o_gor_err, which wraps the base class's GinErrCode, so
 * writing it changes that shared object. When unset, a_log_por_cislo falls back to the session's
 * LogPorCislo and a_com_mode to 0, and both defaults are filled on the first read.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Wfl.Server
{
	[System.Security.SecurityCritical]
	public class gspg_wfl_get_sizes : GSpgLogicGinBase, GSPGenerator470
	{
		Telvovio.General.GInt32 m_oa_log_por_cislo = new GInt32 {SourceColumn = "a_log_por_cislo"};
		Telvovio.General.GInt16 m_oa_com_mode = new GInt16 {SourceColumn = "a_com_mode"};
		Telvovio.General.GString m_oa_ixp = new GString(12) {SourceColumn = "a_ixp"};
		Telvovio.General.GInt16 m_oa_rezim = new GInt16 {SourceColumn = "a_rezim"};
		Telvovio.General.GDecimal m_oo_velikost = new GDecimal {SourceColumn = "o_velikost"};
		public gspg_wfl_get_sizes(GDatabase db)
			: base(db)
		{
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_WFL_GET_SIZES";
			o_gor_err.SourceColumn = "o_gor_err";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		public gspg_wfl_get_sizes()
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
				// With no value set, the first read stores 0 and passes it on, and that 0 then
				// stays for later reads.
				if (m_oa_com_mode.IsNull)
					m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}
		public GString a_ixp
		{
			get { return m_oa_ixp; }
			set { m_oa_ixp.DbValue = value.DbValue; }
		}
		public GInt16 a_rezim
		{
			get { return m_oa_rezim; }
			set { m_oa_rezim.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Wraps the same base GinErrCode that the other wrappers expose as o_err_code; only the
		/// property name and SourceColumn differ.
		/// </summary>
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
		public GDecimal o_velikost
		{
			get { return m_oo_velikost; }
			set { m_oo_velikost.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Sets only a_ixp and a_rezim; both nulls are rejected before either field is touched.
		/// </summary>
		public void SetInParams(GString a_ixp, GInt16 a_rezim)
		{
			if (a_ixp == null)
				throw new GArgumentNullException("a_ixp");
			if (a_rezim == null)
				throw new GArgumentNullException("a_rezim");
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_rezim.DbValue = a_rezim.DbValue;
		}
		/// <summary>
		/// Overwrites all four inputs, so any value a getter default stored earlier is replaced.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GInt16 a_rezim)
		{
			if (a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");
			if (a_ixp == null)
				throw new GArgumentNullException("a_ixp");
			if (a_rezim == null)
				throw new GArgumentNullException("a_rezim");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_rezim.DbValue = a_rezim.DbValue;
		}
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixp, a_rezim);
			// The outputs are bound as the very objects that the o_ properties return, so results
			// read through those properties come from these bindings.
			SpDefineOutParams(o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_velikost);
			SpExecute();
			CheckSpResult();
		}
		/// <summary>
		/// AutoLog, AutoEndTrans and LogPorCislo have no effect; in particular, LogPorCislo does
		/// not replace a_log_por_cislo.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
	}
}
