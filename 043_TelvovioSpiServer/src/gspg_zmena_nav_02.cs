/*
 * Wraps a call to VAS's stored procedure SPG_ZMENA_NAV_02, using the same fill-then-Execute
 * pattern: inputs go into G-typed fields, and Execute binds six inputs and five error outputs,
 * runs the procedure and checks the result. Only the log number and mode have fallback values.
 * a_rezim and a_prepocitat get whatever the caller stored, and have no default if never set.
 */
using System;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Spi.Server
{

#pragma warning disable 612, 618
	[System.Security.SecurityCritical()]
	public class gspg_zmena_nav_02 : GSpgLogicGinBase, GSPGenerator470
	{
		private GInt32 m_oa_log_por_cislo;
		private GInt16 m_oa_com_mode;
		private GString m_oa_ixs_ska;
		private GString m_oa_new_ixs_ska;
		private GInt16 m_oa_rezim;
		private GInt16 m_oa_prepocitat;

		/// <summary>
		/// Sets a SourceColumn on each parameter object and stores the names SpPrepare receives.
		/// The error outputs set here are the base class's shared objects, reached through the
		/// casting properties.
		/// </summary>
		public gspg_zmena_nav_02(GDatabase db)
			: base(db)
		{
			m_oa_log_por_cislo = new GInt32();
			m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
			m_oa_com_mode = new GInt16();
			m_oa_com_mode.SourceColumn = "a_com_mode";
			m_oa_ixs_ska = new GString(12);
			m_oa_ixs_ska.SourceColumn = "a_ixs_ska";
			m_oa_new_ixs_ska = new GString(12);
			m_oa_new_ixs_ska.SourceColumn = "a_new_ixs_ska";
			m_oa_rezim = new GInt16();
			m_oa_rezim.SourceColumn = "a_rezim";
			m_oa_prepocitat = new GInt16();
			m_oa_prepocitat.SourceColumn = "a_prepocitat";
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_ZMENA_NAV_02";
			v_err_code.SourceColumn = "v_err_code";
			v_sql_err.SourceColumn = "v_sql_err";
			v_isam_err.SourceColumn = "v_isam_err";
			v_err_txt.SourceColumn = "v_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}


		/// <summary>
		/// Chains to the main constructor with a null GDatabase, so the same parameter set-up runs.
		/// </summary>
		public gspg_zmena_nav_02()
			: this((GDatabase)null)
		{
		}


		public GInt32 a_log_por_cislo
		{
			get
			{
				// On first read a null log number is copied from SessionInfo.LogPorCislo and kept,
				// so later session changes do not affect this instance.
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
				// Defaults the mode to 0 when it is still null at read time.
				if (m_oa_com_mode.IsNull)
					m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}
		public GString a_ixs_ska
		{
			get { return m_oa_ixs_ska; }
			set { m_oa_ixs_ska.DbValue = value.DbValue; }
		}
		public GString a_new_ixs_ska
		{
			get { return m_oa_new_ixs_ska; }
			set { m_oa_new_ixs_ska.DbValue = value.DbValue; }
		}
		/// <summary>
		/// Unlike the log number and mode, this getter has no fallback, so Execute binds it exactly
		/// as set.
		/// </summary>
		public GInt16 a_rezim
		{
			get { return m_oa_rezim; }
			set { m_oa_rezim.DbValue = value.DbValue; }
		}
		public GInt16 a_prepocitat
		{
			get { return m_oa_prepocitat; }
			set { m_oa_prepocitat.DbValue = value.DbValue; }
		}
		public GInt32 v_err_code
		{
			get { return (GInt32)GinErrCode; }
			set { GinErrCode.DbValue = value.DbValue; }
		}
		public GInt32 v_sql_err
		{
			get { return (GInt32)GinSqlErr; }
			set { GinSqlErr.DbValue = value.DbValue; }
		}
		public GInt32 v_isam_err
		{
			get { return (GInt32)GinIsamErr; }
			set { GinIsamErr.DbValue = value.DbValue; }
		}
		public GString v_err_txt
		{
			get { return (GString)GinTxtErr; }
			set { GinTxtErr.DbValue = value.DbValue; }
		}
		public GString o_lok_err
		{
			get { return (GString)GinLokErr; }
			set { GinLokErr.DbValue = value.DbValue; }
		}


		/// <summary>
		/// Sets the four procedure-specific inputs, including both Int16 flags, but not the log
		/// number or mode, which then take their getter defaults. Any null argument throws before a
		/// single field is written.
		/// </summary>
		public void SetInParams(GString a_ixs_ska, GString a_new_ixs_ska, GInt16 a_rezim, GInt16 a_prepocitat)
		{
			if (a_ixs_ska == null)
				throw new GArgumentNullException("a_ixs_ska");
			if (a_new_ixs_ska == null)
				throw new GArgumentNullException("a_new_ixs_ska");
			if (a_rezim == null)
				throw new GArgumentNullException("a_rezim");
			if (a_prepocitat == null)
				throw new GArgumentNullException("a_prepocitat");
			m_oa_ixs_ska.DbValue = a_ixs_ska.DbValue;
			m_oa_new_ixs_ska.DbValue = a_new_ixs_ska.DbValue;
			m_oa_rezim.DbValue = a_rezim.DbValue;
			m_oa_prepocitat.DbValue = a_prepocitat.DbValue;
		}


		/// <summary>
		/// Passing log number and mode here overrides both getter defaults.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_ska, GString a_new_ixs_ska, GInt16 a_rezim, GInt16 a_prepocitat)
		{
			if (a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");
			if (a_ixs_ska == null)
				throw new GArgumentNullException("a_ixs_ska");
			if (a_new_ixs_ska == null)
				throw new GArgumentNullException("a_new_ixs_ska");
			if (a_rezim == null)
				throw new GArgumentNullException("a_rezim");
			if (a_prepocitat == null)
				throw new GArgumentNullException("a_prepocitat");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_ska.DbValue = a_ixs_ska.DbValue;
			m_oa_new_ixs_ska.DbValue = a_new_ixs_ska.DbValue;
			m_oa_rezim.DbValue = a_rezim.DbValue;
			m_oa_prepocitat.DbValue = a_prepocitat.DbValue;
		}


		/// <summary>
		/// Binds five outputs, with no date output, after the six inputs. Keep each array's order
		/// as shown, because that is the order the define calls receive. CheckSpResult must come
		/// after SpExecute.
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_ska, a_new_ixs_ska, a_rezim, a_prepocitat});
			SpDefineOutParams(new IGDbType[] { v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err});
			SpExecute();
			CheckSpResult();
		}


		/// <summary>
		/// Ignores all three arguments and just runs Execute.
		/// </summary>
		[ObsoleteAttribute()]
		public void ExecuteGin(Boolean AutoLog, Boolean AutoEndTrans, Int32 LogPorCislo)
		{
			Execute();
		}


	}
#pragma warning restore 612, 618

}
