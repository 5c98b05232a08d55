/*
 * Wraps one call to the stored procedure SPG_WFL_SPD_DEL owned by VAS. Callers first fill the four
 * input holders, either through the properties or through SetInParams, and then call Execute.
 * Execute prepares the call, hands over the inputs and five error outputs, runs it and checks the
 * result. The error outputs are not stored in this class: their properties forward to base-class
 * fields, so values read after Execute come from the base.
 */
using System;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;
namespace Telvovio.Wfl.Server
{
	[System.Security.SecurityCritical]//auto-generated
	public class gspg_wfl_spd_del : GSpgLogicGinBase, GSPGenerator470
	{
		#region Constructors
		public gspg_wfl_spd_del(GDatabase db)
			: base(db)
		{
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_WFL_SPD_DEL";
		}

		public gspg_wfl_spd_del()
			: this(null)
		{
		}

		#endregion
		#region Parameters
		/// <summary>
		/// Each holder's SourceColumn carries the procedure parameter name it stands for; the two
		/// string keys are built with a size argument of 12.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
		private GString m_oa_ixs_spd = new GString(12) { SourceColumn = "a_ixs_spd" };
		public GInt32 a_log_por_cislo
		{
			get
			{
				// A null holder is filled from the session's LogPorCislo on first read, e.g.
				// session 42 gives 42 here, and is then no longer null, so later reads skip the
				// lookup. Execute reads this property, so an unset number is filled at execute
				// time.
				if (m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			set
			{
				// The setter replaces the holder with the caller's object, whereas SetInParams
				// writes DbValue into the existing holder.
				m_oa_log_por_cislo = value;
			}
		}

		public GInt16 a_com_mode
		{
			get
			{
				// A null mode becomes 0 on first read, so Execute sends 0 when nothing was set.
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

		/// <summary>
		/// Like the other error outputs below, this only forwards to base-class state (GinErrCode
		/// here).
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
		/// Short form: sets only the two keys and leaves log number and mode as they were, so
		/// earlier values or the getter defaults apply. Both null checks run before any assignment,
		/// so a rejected call changes nothing.
		/// </summary>
		public void SetInParams(GString a_ixp, GString a_ixs_spd)
		{
			if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
			if (a_ixs_spd == null) { throw new GArgumentNullException("a_ixs_spd"); }
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_spd.DbValue = a_ixs_spd.DbValue;
		}

		public void SetInParams(
			GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_spd)
		{
			if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
			if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
			if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
			if (a_ixs_spd == null) { throw new GArgumentNullException("a_ixs_spd"); }

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_spd.DbValue = a_ixs_spd.DbValue;
		}
		#endregion

		#region Execute methods
		public void Execute()
		{
			// The steps run in a fixed order: prepare, define inputs, define outputs, execute,
			// then CheckSpResult on the result of this execution.
			SpPrepare(OwnerName, PackageName, ProcedureName);

			// Reading the properties here, not the fields, is what applies the session and zero
			// defaults.
			SpDefineInParams(
				a_log_por_cislo,
				a_com_mode,
				a_ixp,
				a_ixs_spd);

			SpDefineOutParams(
				v_err_code,
				v_sql_err,
				v_isam_err,
				v_err_txt,
				o_lok_err);

			SpExecute();

			CheckSpResult();
		}

		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// All three arguments are ignored; e.g. passing LogPorCislo 7 does not send 7, the
			// a_log_por_cislo property still decides the value.
			Execute();
		}
		#endregion
	}
}
