/*
 * Wraps one call to the stored procedure SPG_WFL_TRP_VYR owned by VAS, sending six inputs and
 * receiving only the five error outputs. Inputs are filled through the properties or SetInParams
 * before Execute. Execute prepares the call, binds the inputs in the listed order and the outputs,
 * runs it and checks the result. Only the log number and mode have defaults; the error outputs are
 * base-class state that the properties forward to.
 */
using System;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;
namespace Telvovio.Wfl.Server
{
	[System.Security.SecurityCritical]//auto-generated
	public class gspg_wfl_trp_vyr : GSpgLogicGinBase, GSPGenerator470
	{
		#region Constructors
		public gspg_wfl_trp_vyr(GDatabase db)
			: base(db)
		{
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_WFL_TRP_VYR";
		}

		public gspg_wfl_trp_vyr()
			: this(null)
		{
		}

		#endregion
		#region Parameters
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
		/// <summary>
		/// A number input separate from a_log_por_cislo: it has no default and is sent exactly as
		/// set, possibly null.
		/// </summary>
		private GInt32 m_oa_por_cislo = new GInt32() { SourceColumn = "a_por_cislo" };
		private GString m_oa_ixs_fun = new GString(12) { SourceColumn = "a_ixs_fun" };
		private GInt16 m_oa_priz_real = new GInt16() { SourceColumn = "a_priz_real" };
		public GInt32 a_log_por_cislo
		{
			get
			{
				// On first read a null log number takes the session's LogPorCislo, e.g. 3 becomes
				// 3; after that the holder is filled and the session is not consulted again.
				if (m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			set
			{
				// Setting the property replaces the holder object; SetInParams only copies DbValue
				// into the existing holder.
				m_oa_log_por_cislo = value;
			}
		}

		public GInt16 a_com_mode
		{
			get
			{
				if (m_oa_com_mode.IsNull)
				{
					// Null mode becomes 0, so the call gets 0 unless a mode was set.
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode = value;
			}
		}

		public GString a_ixp
		{
			get
			{
				return m_oa_ixp;
			}
			set
			{
				m_oa_ixp = value;
			}
		}

		public GInt32 a_por_cislo
		{
			get
			{
				return m_oa_por_cislo;
			}
			set
			{
				m_oa_por_cislo = value;
			}
		}

		public GString a_ixs_fun
		{
			get
			{
				return m_oa_ixs_fun;
			}
			set
			{
				m_oa_ixs_fun = value;
			}
		}

		public GInt16 a_priz_real
		{
			get
			{
				return m_oa_priz_real;
			}
			set
			{
				m_oa_priz_real = value;
			}
		}

		/// <summary>
		/// This and the following error properties forward to base-class fields, so values after
		/// Execute come from there.
		/// </summary>
		public GInt32 v_err_code
		{
			get
			{
				return GinErrCode;
			}
			set
			{
				GinErrCode = value;
			}
		}

		public GInt32 v_sql_err
		{
			get
			{
				return GinSqlErr;
			}
			set
			{
				GinSqlErr = value;
			}
		}

		public GInt32 v_isam_err
		{
			get
			{
				return GinIsamErr;
			}
			set
			{
				GinIsamErr = value;
			}
		}

		public GString v_err_txt
		{
			get
			{
				return GinTxtErr;
			}
			set
			{
				GinTxtErr = value;
			}
		}

		public GString o_lok_err
		{
			get
			{
				return GinLokErr;
			}
			set
			{
				GinLokErr = value;
			}
		}

		#endregion

		#region Generic SetInParams methods
		/// <summary>
		/// Short form: sets the four procedure-specific inputs and leaves log number and mode to
		/// earlier values or their defaults. Each null check runs before any assignment, so a
		/// rejected call writes nothing.
		/// </summary>
		public void SetInParams(GString a_ixp, GInt32 a_por_cislo, GString a_ixs_fun, GInt16 a_priz_real)
		{
			if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
			if (a_por_cislo == null) { throw new GArgumentNullException("a_por_cislo"); }
			if (a_ixs_fun == null) { throw new GArgumentNullException("a_ixs_fun"); }
			if (a_priz_real == null) { throw new GArgumentNullException("a_priz_real"); }
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
			m_oa_priz_real.DbValue = a_priz_real.DbValue;
		}

		/// <summary>
		/// Full form: a passed log number or mode whose DbValue is null leaves the holder null, so
		/// the session value or 0 is still used at Execute.
		/// </summary>
		public void SetInParams(
			GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GInt32 a_por_cislo, GString a_ixs_fun, GInt16 a_priz_real)
		{
			if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
			if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
			if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
			if (a_por_cislo == null) { throw new GArgumentNullException("a_por_cislo"); }
			if (a_ixs_fun == null) { throw new GArgumentNullException("a_ixs_fun"); }
			if (a_priz_real == null) { throw new GArgumentNullException("a_priz_real"); }

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
			m_oa_priz_real.DbValue = a_priz_real.DbValue;
		}
		#endregion

		#region Execute methods
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);

			// Reading the properties here applies the lazy defaults; a_por_cislo gets none and
			// goes as set.
			SpDefineInParams(
				a_log_por_cislo,
				a_com_mode,
				a_ixp,
				a_por_cislo,
				a_ixs_fun,
				a_priz_real);

			SpDefineOutParams(
				v_err_code,
				v_sql_err,
				v_isam_err,
				v_err_txt,
				o_lok_err);

			SpExecute();

			// Runs after SpExecute so it checks this call's outcome.
			CheckSpResult();
		}

		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// The obsolete arguments are unused; e.g. a LogPorCislo of 5 does not replace
			// a_log_por_cislo.
			Execute();
		}
		#endregion
	}
}
