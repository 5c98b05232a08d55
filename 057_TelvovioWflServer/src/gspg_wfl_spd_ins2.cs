/*
 * Wraps one call to the stored procedure SPG_WFL_SPD_INS2 owned by VAS, taking three string keys
 * plus the log number and mode. Inputs are set through the properties or SetInParams before
 * Execute. Execute prepares the call, passes the five inputs in the listed order together with
 * five error outputs, runs it and checks the result. The error outputs live in the base class and
 * are only forwarded by the properties here, so their values after Execute are read from there.
 */
using System;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;
namespace Telvovio.Wfl.Server
{
	[System.Security.SecurityCritical]//auto-generated
	public class gspg_wfl_spd_ins2 : GSpgLogicGinBase, GSPGenerator470
	{
		#region Constructors
		public gspg_wfl_spd_ins2(GDatabase db)
			: base(db)
		{
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_WFL_SPD_INS2";
		}

		public gspg_wfl_spd_ins2()
			: this(null)
		{
		}

		#endregion
		#region Parameters
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
		private GString m_oa_ixs_spd = new GString(12) { SourceColumn = "a_ixs_spd" };
		/// <summary>
		/// Third key, not present in the delete wrapper; like the other keys it has no default and
		/// is sent as set.
		/// </summary>
		private GString m_oa_ixb = new GString(12) { SourceColumn = "a_ixb" };
		public GInt32 a_log_por_cislo
		{
			get
			{
				// On first read a null number takes the session's LogPorCislo, e.g. 15 becomes 15,
				// and the holder then stays filled, so the session is not read again.
				if (m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			set
			{
				m_oa_log_por_cislo = value;
			}
		}

		public GInt16 a_com_mode
		{
			get
			{
				// Null mode defaults to 0 so the call always gets a mode value.
				if (m_oa_com_mode.IsNull)
				{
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

		public GString a_ixs_spd
		{
			get
			{
				return m_oa_ixs_spd;
			}
			set
			{
				m_oa_ixs_spd = value;
			}
		}

		public GString a_ixb
		{
			get
			{
				return m_oa_ixb;
			}
			set
			{
				m_oa_ixb = value;
			}
		}

		/// <summary>
		/// Error outputs are base-class state (GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr,
		/// GinLokErr); these properties add nothing of their own.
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
		/// All three null checks come before any write, so a failing call leaves every holder
		/// unchanged; log number and mode are left to their getter defaults or earlier values.
		/// </summary>
		public void SetInParams(GString a_ixp, GString a_ixs_spd, GString a_ixb)
		{
			if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
			if (a_ixs_spd == null) { throw new GArgumentNullException("a_ixs_spd"); }
			if (a_ixb == null) { throw new GArgumentNullException("a_ixb"); }
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_spd.DbValue = a_ixs_spd.DbValue;
			m_oa_ixb.DbValue = a_ixb.DbValue;
		}

		/// <summary>
		/// Full form: if the passed number or mode object itself holds a null DbValue, the holder
		/// becomes null again and the getter default still applies at Execute, e.g. a null mode is
		/// sent as 0.
		/// </summary>
		public void SetInParams(
			GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_spd, GString a_ixb)
		{
			if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
			if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
			if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
			if (a_ixs_spd == null) { throw new GArgumentNullException("a_ixs_spd"); }
			if (a_ixb == null) { throw new GArgumentNullException("a_ixb"); }

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_spd.DbValue = a_ixs_spd.DbValue;
			m_oa_ixb.DbValue = a_ixb.DbValue;
		}
		#endregion

		#region Execute methods
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);

			// The properties, not the fields, are read here so the lazy defaults take effect just
			// before the inputs are defined.
			SpDefineInParams(
				a_log_por_cislo,
				a_com_mode,
				a_ixp,
				a_ixs_spd,
				a_ixb);

			SpDefineOutParams(
				v_err_code,
				v_sql_err,
				v_isam_err,
				v_err_txt,
				o_lok_err);

			SpExecute();

			// Runs only after SpExecute, so it checks the outcome of this call.
			CheckSpResult();
		}

		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// Kept for old callers; its arguments have no effect and it behaves exactly like
			// Execute.
			Execute();
		}
		#endregion
	}
}
