/*
 * Calls the stored procedure SPG_WFL_FORINF1, owned by VAS, with four inputs and seven outputs.
 * Callers fill the inputs through the properties or a SetInParams overload and then call Execute.
 * Execute prepares the call, binds the inputs and outputs, runs it and then calls CheckSpResult.
 * The five error outputs are the base class's Gin error objects, not fields of this class, so this
 * class shares them with the base. When unset, a_log_por_cislo takes the session's LogPorCislo and
 * a_com_mode takes 0, and each default stays in its field for later calls.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Wfl.Server
{
	[System.Security.SecurityCritical]
	public class gspg_wfl_forinf1 : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Setters copy DbValue into these fields instead of replacing the objects, so a reference
		/// taken from a getter before Execute is still the object that is bound and read
		/// afterwards.
		/// </summary>
		Telvovio.General.GInt32 m_oa_log_por_cislo = new GInt32 {SourceColumn = "a_log_por_cislo"};
		Telvovio.General.GInt16 m_oa_com_mode = new GInt16 {SourceColumn = "a_com_mode"};
		Telvovio.General.GString m_oa_ixp = new GString(12) {SourceColumn = "a_ixp"};
		Telvovio.General.GString m_oa_ixs_zmp = new GString(12) {SourceColumn = "a_ixs_zmp"};
		Telvovio.General.GString m_oo_text_hlasky = new GString(2000) {SourceColumn = "o_text_hlasky"};
		Telvovio.General.GString m_oo_text_debug = new GString(2000) {SourceColumn = "o_text_debug"};
		public gspg_wfl_forinf1(GDatabase db)
			: base(db)
		{
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_WFL_FORINF1";
			// The error outputs belong to the base class, so their SourceColumn is set here rather
			// than in a field initializer.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		/// <summary>
		/// Chains to the database constructor with null; which database is then used is left to the
		/// base class.
		/// </summary>
		public gspg_wfl_forinf1()
			: this(null)
		{
		}
		public GInt32 a_log_por_cislo
		{
			get
			{
				// The default is filled only on a read while the field is null: with no setter
				// call, the session's LogPorCislo is copied in and kept. A later change in the
				// session therefore does not reach an instance that has already been read.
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
		public GString a_ixp
		{
			get { return m_oa_ixp; }
			set { m_oa_ixp.DbValue = value.DbValue; }
		}
		public GString a_ixs_zmp
		{
			get { return m_oa_ixs_zmp; }
			set { m_oa_ixs_zmp.DbValue = value.DbValue; }
		}
		public GInt32 o_err_code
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
		public GString o_text_hlasky
		{
			get { return m_oo_text_hlasky; }
			set { m_oo_text_hlasky.DbValue = value.DbValue; }
		}
		public GString o_text_debug
		{
			get { return m_oo_text_debug; }
			set { m_oo_text_debug.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Leaves a_log_por_cislo and a_com_mode as they are, so earlier values or the getter
		/// defaults apply.
		/// </summary>
		public void SetInParams(GString a_ixp, GString a_ixs_zmp)
		{
			// All checks run before any assignment, so a null argument leaves every field
			// unchanged.
			if (a_ixp == null)
				throw new GArgumentNullException("a_ixp");
			if (a_ixs_zmp == null)
				throw new GArgumentNullException("a_ixs_zmp");
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
		}
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_zmp)
		{
			if (a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");
			if (a_ixp == null)
				throw new GArgumentNullException("a_ixp");
			if (a_ixs_zmp == null)
				throw new GArgumentNullException("a_ixs_zmp");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
		}
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Reading the two defaulted properties here fills them in before they are bound.
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixp, a_ixs_zmp);
			SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_text_hlasky, o_text_debug);
			SpExecute();
			CheckSpResult();
		}
		/// <summary>
		/// The three arguments are ignored; this only runs Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
	}
}
