/*
 * Wraps one call to the stored procedure SPG_WFL_ZMESPZN2 owned by VAS. Callers fill typed value
 * holders through the properties or a SetInParams overload, then Execute prepares the call, binds
 * eight inputs and six outputs, runs it and checks the result. Five outputs are the error holders
 * inherited from the base class, so error state lives there. The sixth output, the change date,
 * has its own holder here. Setters copy DbValue into the existing holders instead of replacing
 * them, so each holder keeps the SourceColumn it was given when created.
 */
using Telvovio.General;
//using Telvovio.General.Ginf; // namespace declared by no part
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
using System;

namespace Telvovio.Wfl.Server
{

	/// <summary>The SPG_WFL_ZMESPZN2 procedure.</summary>
	/// <remarks>VAS.SPG_WFL_ZMESPZN2.</remarks>
	[System.Security.SecurityCritical]
	public class gspg_wfl_zmespzn2 : GSpgLogicGinBase, GSPGenerator470
	{
		#region Constructor

		/// <summary>Creates the instance of the gspg_wfl_zmespzn2.</summary>
		public gspg_wfl_zmespzn2(GDatabase db)
			: base(db)
		{
			// Owner VAS, an empty package name and the procedure name together pick the procedure
			// that Execute prepares.
			csOwnerName = @"VAS";
			csPackageName = @"";
			csProcedureName = @"SPG_WFL_ZMESPZN2";
			// The error outputs are holders owned by the base class, so their column names are set
			// here rather than in a field initializer as for the other parameters.
			o_err_code.SourceColumn = @"o_err_code";
			o_sql_err.SourceColumn = @"o_sql_err";
			o_isam_err.SourceColumn = @"o_isam_err";
			o_txt_err.SourceColumn = @"o_txt_err";
			o_lok_err.SourceColumn = @"o_lok_err";
		}

		/// <summary>Creates the instance of the gspg_wfl_zmespzn2.</summary>
		public gspg_wfl_zmespzn2()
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
				// A null log number is filled from the session on the first read and written back
				// into the holder. Execute therefore sends the session value unless a caller
				// supplied one.
				if (m_oa_log_por_cislo.IsNull)
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			// Only DbValue is copied, so the holder instance and its a_log_por_cislo column name
			// stay the same.
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}

		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		/// <summary>Input parameter A_COM_MODE.</summary>
		public GInt16 a_com_mode
		{
			get
			{
				// A null mode reads as 0 and is stored, so the call never passes a null mode.
				if (m_oa_com_mode.IsNull)
					m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}

		private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
		/// <summary>Input parameter A_IXP.</summary>
		public GString a_ixp
		{
			get { return m_oa_ixp; }
			set { m_oa_ixp.DbValue = value.DbValue; }
		}

		private GDateTime m_oa_dat_zmena = new GDateTime() { SourceColumn = "a_dat_zmena" };
		/// <summary>Input parameter A_DAT_ZMENA.</summary>
		public GDateTime a_dat_zmena
		{
			get { return m_oa_dat_zmena; }
			set { m_oa_dat_zmena.DbValue = value.DbValue; }
		}

		private GString m_oa_spis_pl = new GString(5) { SourceColumn = "a_spis_pl" };
		/// <summary>Input parameter A_SPIS_PL.</summary>
		public GString a_spis_pl
		{
			get { return m_oa_spis_pl; }
			set { m_oa_spis_pl.DbValue = value.DbValue; }
		}

		private GString m_oa_spis_znak = new GString(50) { SourceColumn = "a_spis_znak" };
		/// <summary>Input parameter A_SPIS_ZNAK.</summary>
		public GString a_spis_znak
		{
			get { return m_oa_spis_znak; }
			set { m_oa_spis_znak.DbValue = value.DbValue; }
		}

		private GInt16 m_oa_test_vlast = new GInt16() { SourceColumn = "a_test_vlast" };
		/// <summary>Input parameter A_TEST_VLAST.</summary>
		public GInt16 a_test_vlast
		{
			get { return m_oa_test_vlast; }
			set { m_oa_test_vlast.DbValue = value.DbValue; }
		}

		private GInt16 m_oa_vnorene = new GInt16() { SourceColumn = "a_vnorene" };
		/// <summary>Input parameter A_VNORENE.</summary>
		public GInt16 a_vnorene
		{
			get { return m_oa_vnorene; }
			set { m_oa_vnorene.DbValue = value.DbValue; }
		}

		#endregion

		#region Output parameters

		/// <summary>Output parameter O_ERR_CODE.</summary>
		public GInt32 o_err_code
		{
			// The getter returns the base class's holder itself, so reading it after Execute gives
			// the value bound as an output.
			get { return GinErrCode; }
			set { GinErrCode.DbValue = value.DbValue; }
		}

		/// <summary>Output parameter O_SQL_ERR.</summary>
		public GInt32 o_sql_err
		{
			get { return GinSqlErr; }
			set { GinSqlErr.DbValue = value.DbValue; }
		}

		/// <summary>Output parameter O_ISAM_ERR.</summary>
		public GInt32 o_isam_err
		{
			get { return GinIsamErr; }
			set { GinIsamErr.DbValue = value.DbValue; }
		}

		/// <summary>Output parameter O_TXT_ERR.</summary>
		public GString o_txt_err
		{
			get { return GinTxtErr; }
			set { GinTxtErr.DbValue = value.DbValue; }
		}

		/// <summary>Output parameter O_LOK_ERR.</summary>
		public GString o_lok_err
		{
			get { return GinLokErr; }
			set { GinLokErr.DbValue = value.DbValue; }
		}

		/// <summary>
		/// This holder is bound as the last output in Execute and is only read back after the call.
		/// </summary>
		private GDateTime m_oo_dat_zmena = new GDateTime() { SourceColumn = "o_dat_zmena" };
		/// <summary>Output parameter O_DAT_ZMENA.</summary>
		public GDateTime o_dat_zmena
		{
			get { return m_oo_dat_zmena; }
			set { m_oo_dat_zmena.DbValue = value.DbValue; }
		}

		#endregion

		#region InParams

		/// <summary>Set IN parameters.</summary>
		/// <param name="a_ixp">Input parameter A_IXP.</param>
		/// <param name="a_dat_zmena">Input parameter A_DAT_ZMENA.</param>
		/// <param name="a_spis_pl">Input parameter A_SPIS_PL.</param>
		/// <param name="a_spis_znak">Input parameter A_SPIS_ZNAK.</param>
		/// <param name="a_test_vlast">Input parameter A_TEST_VLAST.</param>
		/// <param name="a_vnorene">Input parameter A_VNORENE.</param>
		public void SetInParams(GString a_ixp, GDateTime a_dat_zmena, GString a_spis_pl, GString a_spis_znak, GInt16 a_test_vlast, GInt16 a_vnorene)
		{
			// All six arguments are checked before any value is copied. A null argument therefore
			// throws and leaves every holder unchanged.
			if (a_ixp == null)
				throw new GArgumentNullException("a_ixp");
			if (a_dat_zmena == null)
				throw new GArgumentNullException("a_dat_zmena");
			if (a_spis_pl == null)
				throw new GArgumentNullException("a_spis_pl");
			if (a_spis_znak == null)
				throw new GArgumentNullException("a_spis_znak");
			if (a_test_vlast == null)
				throw new GArgumentNullException("a_test_vlast");
			if (a_vnorene == null)
				throw new GArgumentNullException("a_vnorene");
			// This overload does not touch the log number or the mode, so their getter defaults
			// still apply when Execute reads them.
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
			m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
			m_oa_test_vlast.DbValue = a_test_vlast.DbValue;
			m_oa_vnorene.DbValue = a_vnorene.DbValue;
			
		}
		/// <summary>Set IN parameters.</summary>
		/// <param name="a_log_por_cislo">Input parameter A_LOG_POR_CISLO.</param>
		/// <param name="a_com_mode">Input parameter A_COM_MODE.</param>
		/// <param name="a_ixp">Input parameter A_IXP.</param>
		/// <param name="a_dat_zmena">Input parameter A_DAT_ZMENA.</param>
		/// <param name="a_spis_pl">Input parameter A_SPIS_PL.</param>
		/// <param name="a_spis_znak">Input parameter A_SPIS_ZNAK.</param>
		/// <param name="a_test_vlast">Input parameter A_TEST_VLAST.</param>
		/// <param name="a_vnorene">Input parameter A_VNORENE.</param>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GDateTime a_dat_zmena, GString a_spis_pl, GString a_spis_znak, GInt16 a_test_vlast, GInt16 a_vnorene)
		{
			if (a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");
			if (a_ixp == null)
				throw new GArgumentNullException("a_ixp");
			if (a_dat_zmena == null)
				throw new GArgumentNullException("a_dat_zmena");
			if (a_spis_pl == null)
				throw new GArgumentNullException("a_spis_pl");
			if (a_spis_znak == null)
				throw new GArgumentNullException("a_spis_znak");
			if (a_test_vlast == null)
				throw new GArgumentNullException("a_test_vlast");
			if (a_vnorene == null)
				throw new GArgumentNullException("a_vnorene");
			// A holder passed in with a null DbValue still falls back to its default, because the
			// getters test IsNull at Execute time.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
			m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
			m_oa_test_vlast.DbValue = a_test_vlast.DbValue;
			m_oa_vnorene.DbValue = a_vnorene.DbValue;
			
		}
		#endregion // InParams

		#region Execute

		/// <summary>Executes the stored procedure.</summary>
		public void Execute()
		{
			// The steps run in this order: prepare, bind inputs, bind outputs, execute, check.
			// Binding the inputs reads a_log_por_cislo and a_com_mode through their getters, which
			// applies their defaults just before the call.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixp, a_dat_zmena, a_spis_pl, a_spis_znak, a_test_vlast, a_vnorene);
			// The error holders bound here are the same objects the o_ properties return, so
			// callers read results from those properties.
			SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena);
			SpExecute();
			CheckSpResult();
		}

		/// <summary>[Obsolete] ExecuteGin was deprecated.</summary>
		/// <param name="AutoLog">This parameter is deprecated.</param>
		/// <param name="AutoEndTrans">This parameter is deprecated.</param>
		/// <param name="LogPorCislo">This parameter is deprecated.</param>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// All three arguments are ignored. This call behaves exactly like Execute.
			Execute();
		}
		#endregion // Execute

	}
}
