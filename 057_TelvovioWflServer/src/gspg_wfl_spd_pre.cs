/*
 * Wraps one call to the stored procedure SPG_WFL_SPD_PRE owned by VAS, which takes seven inputs
 * and returns seven outputs. Inputs are filled through the properties or one of the two
 * SetInParams overloads, then Execute prepares, binds, runs and checks the call in that order.
 * Five outputs are error values kept in the base class and only forwarded by the properties. The
 * last two, v_ixs_spd and v_vysledek, are held in this class's own fields and are passed after the
 * error outputs.
 */
using System;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;
namespace Telvovio.Wfl.Server
{
	[System.Security.SecurityCritical]//auto-generated
	public class gspg_wfl_spd_pre : GSpgLogicGinBase, GSPGenerator470
	{
		#region Constructors
		public gspg_wfl_spd_pre(GDatabase db)
			: base(db)
		{
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_WFL_SPD_PRE";
		}

		public gspg_wfl_spd_pre()
			: this(null)
		{
		}

		#endregion
		#region Parameters
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
		private GString m_oa_ixs_ssa = new GString(12) { SourceColumn = "a_ixs_ssa" };
		/// <summary>
		/// Unlike a_com_mode, these two short inputs have no getter default, so a null value
		/// reaches SpDefineInParams as it is.
		/// </summary>
		private GInt16 m_oa_s_odes_epk = new GInt16() { SourceColumn = "a_s_odes_epk" };
		private GString m_oa_ixp_prim = new GString(12) { SourceColumn = "a_ixp_prim" };
		private GInt16 m_oa_vla_akt = new GInt16() { SourceColumn = "a_vla_akt" };
		/// <summary>
		/// Output holders owned here rather than in the base; callers read them through v_ixs_spd
		/// and v_vysledek after Execute.
		/// </summary>
		private GString m_ov_ixs_spd = new GString(12) { SourceColumn = "v_ixs_spd" };
		private GInt16 m_ov_vysledek = new GInt16() { SourceColumn = "v_vysledek" };
		public GInt32 a_log_por_cislo
		{
			get
			{
				// Fills a null number from the session's LogPorCislo on first read, e.g. 8 in the
				// session is sent as 8; once filled the holder is not null, so later reads keep
				// it.
				if (m_oa_log_por_cislo.IsNull)
				{
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			set
			{
				// Replacing the holder here swaps object identity; SetInParams instead writes into
				// the existing holder's DbValue.
				m_oa_log_por_cislo = value;
			}
		}

		public GInt16 a_com_mode
		{
			get
			{
				// Mode defaults to 0 when unset or set to a null value.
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

		public GString a_ixs_ssa
		{
			get
			{
				return m_oa_ixs_ssa;
			}
			set
			{
				m_oa_ixs_ssa = value;
			}
		}

		public GInt16 a_s_odes_epk
		{
			get
			{
				return m_oa_s_odes_epk;
			}
			set
			{
				m_oa_s_odes_epk = value;
			}
		}

		public GString a_ixp_prim
		{
			get
			{
				return m_oa_ixp_prim;
			}
			set
			{
				m_oa_ixp_prim = value;
			}
		}

		public GInt16 a_vla_akt
		{
			get
			{
				return m_oa_vla_akt;
			}
			set
			{
				m_oa_vla_akt = value;
			}
		}

		/// <summary>
		/// The error outputs only forward to base-class fields, so their state is shared with the
		/// base and not duplicated here.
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

		/// <summary>
		/// Written by the procedure call, not by callers; setting it before Execute swaps the
		/// holder that SpDefineOutParams receives.
		/// </summary>
		public GString v_ixs_spd
		{
			get
			{
				return m_ov_ixs_spd;
			}
			set
			{
				m_ov_ixs_spd = value;
			}
		}

		public GInt16 v_vysledek
		{
			get
			{
				return m_ov_vysledek;
			}
			set
			{
				m_ov_vysledek = value;
			}
		}

		#endregion

		#region Generic SetInParams methods
		/// <summary>
		/// Short form for the five procedure-specific inputs; log number and mode keep earlier
		/// values or fall back to their getter defaults. All null checks run before any write, so
		/// an exception leaves every holder unchanged.
		/// </summary>
		public void SetInParams(GString a_ixp, GString a_ixs_ssa, GInt16 a_s_odes_epk, GString a_ixp_prim, GInt16 a_vla_akt)
		{
			if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
			if (a_ixs_ssa == null) { throw new GArgumentNullException("a_ixs_ssa"); }
			if (a_s_odes_epk == null) { throw new GArgumentNullException("a_s_odes_epk"); }
			if (a_ixp_prim == null) { throw new GArgumentNullException("a_ixp_prim"); }
			if (a_vla_akt == null) { throw new GArgumentNullException("a_vla_akt"); }
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_ssa.DbValue = a_ixs_ssa.DbValue;
			m_oa_s_odes_epk.DbValue = a_s_odes_epk.DbValue;
			m_oa_ixp_prim.DbValue = a_ixp_prim.DbValue;
			m_oa_vla_akt.DbValue = a_vla_akt.DbValue;
		}

		/// <summary>
		/// Full form: all seven checks run first; a passed number or mode whose DbValue is null
		/// leaves the holder null, so the session or zero default still applies at Execute.
		/// </summary>
		public void SetInParams(
			GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_ixs_ssa, GInt16 a_s_odes_epk, GString a_ixp_prim, GInt16 a_vla_akt)
		{
			if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
			if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
			if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
			if (a_ixs_ssa == null) { throw new GArgumentNullException("a_ixs_ssa"); }
			if (a_s_odes_epk == null) { throw new GArgumentNullException("a_s_odes_epk"); }
			if (a_ixp_prim == null) { throw new GArgumentNullException("a_ixp_prim"); }
			if (a_vla_akt == null) { throw new GArgumentNullException("a_vla_akt"); }

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_ixs_ssa.DbValue = a_ixs_ssa.DbValue;
			m_oa_s_odes_epk.DbValue = a_s_odes_epk.DbValue;
			m_oa_ixp_prim.DbValue = a_ixp_prim.DbValue;
			m_oa_vla_akt.DbValue = a_vla_akt.DbValue;
		}
		#endregion

		#region Execute methods
		public void Execute()
		{
			// Order matters: prepare, define inputs, define outputs, execute, then check the
			// result.
			SpPrepare(OwnerName, PackageName, ProcedureName);

			SpDefineInParams(
				a_log_por_cislo,
				a_com_mode,
				a_ixp,
				a_ixs_ssa,
				a_s_odes_epk,
				a_ixp_prim,
				a_vla_akt);

			// The two own outputs follow the five error outputs; reordering this list changes
			// which holder receives which output.
			SpDefineOutParams(
				v_err_code,
				v_sql_err,
				v_isam_err,
				v_err_txt,
				o_lok_err,
				v_ixs_spd,
				v_vysledek);

			SpExecute();

			CheckSpResult();
		}

		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// Arguments are ignored; behaves exactly like Execute.
			Execute();
		}
		#endregion
	}
}
