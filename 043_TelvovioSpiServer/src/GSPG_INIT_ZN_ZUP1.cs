#pragma warning disable 1591

namespace Telvovio.Spi.Server
{
	using System;
	using System.Security;
	using Telvovio.General;
	using Telvovio.Support.Database;
	using Telvovio.General.ApplicationServer;

	/// <summary>
	/// Class gspg_init_zn_zup1 for call stored procedure SPG_INIT_ZN_ZUP1
	/// </summary>
	[SecurityCritical()]
	public class gspg_init_zn_zup1 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
	{
		private GInt32 m_oa_log_por_cislo;
		private GInt16 m_oa_com_mode;
		/// <summary>
		/// The mode value passed to the procedure has no default, unlike a_com_mode.
		/// </summary>
		private GInt16 m_oa_rezim;

		/// <summary>
		/// Constructor
		/// </summary>
		public gspg_init_zn_zup1 (GDatabase db) : base(db)
		{
			GInt32 tmpa_log_por_cislo = new GInt32 ();
			tmpa_log_por_cislo.SourceColumn = "a_log_por_cislo";
			m_oa_log_por_cislo = tmpa_log_por_cislo;
			
			GInt16 tmpa_com_mode = new GInt16 ();
			tmpa_com_mode.SourceColumn = "a_com_mode";
			m_oa_com_mode = tmpa_com_mode;
			
			// a_rezim and a_com_mode are separate parameters; setting one does not affect the
			// other.
			GInt16 tmpa_rezim = new GInt16 ();
			tmpa_rezim.SourceColumn = "a_rezim";
			m_oa_rezim = tmpa_rezim;
			
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_INIT_ZN_ZUP1";
			
			this.v_err_code.SourceColumn = "v_err_code";
			this.v_sql_err.SourceColumn = "v_sql_err";
			this.v_isam_err.SourceColumn = "v_isam_err";
			this.v_err_txt.SourceColumn = "v_err_txt";
			this.o_lok_err.SourceColumn = "o_lok_err";
		}
		
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public gspg_init_zn_zup1() : this(null)
		{
		}
		
		/// <summary>
		/// Call stored procedure with the designed IN parameters.
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// A null log number is filled from the session on first read and kept afterwards.
				if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			set
			{
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// Call stored procedure with the designed IN parameters.
		/// </summary>
		public GInt16 a_com_mode
		{
			get
			{
				// An unset a_com_mode is sent as 0, while an unset a_rezim is sent as null.
				if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// Call stored procedure with the designed IN parameters.
		/// </summary>
		public GInt16 a_rezim
		{
			get
			{
				// This getter returns the field as it is; no default is applied.
				return m_oa_rezim;
			}
			set
			{
				m_oa_rezim.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// Call stored procedure with the designed OUT parameters.
		/// </summary>
		public GInt32 v_err_code
		{
			get
			{
				// Backed by the base class, which CheckSpResult reads after execution.
				return this.GinErrCode;
			}
			set
			{
				this.GinErrCode.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// Call stored procedure with the designed OUT parameters.
		/// </summary>
		public GInt32 v_sql_err
		{
			get
			{
				return this.GinSqlErr;
			}
			set
			{
				this.GinSqlErr.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// Call stored procedure with the designed OUT parameters.
		/// </summary>
		public GInt32 v_isam_err
		{
			get
			{
				return this.GinIsamErr;
			}
			set
			{
				this.GinIsamErr.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// Call stored procedure with the designed OUT parameters.
		/// </summary>
		public GString v_err_txt
		{
			get
			{
				return this.GinTxtErr;
			}
			set
			{
				this.GinTxtErr.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// Call stored procedure with the designed OUT parameters.
		/// </summary>
		public GString o_lok_err
		{
			get
			{
				return this.GinLokErr;
			}
			set
			{
				this.GinLokErr.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// Define a_rezim IN parameters.
		/// </summary>
		public void SetInParams(GInt16 a_rezim)
		{
			// Sets only the mode value; the log number and a_com_mode fall back to their getter
			// defaults if they were never set.
			if (a_rezim == null) throw new GArgumentNullException("a_rezim");
			m_oa_rezim.DbValue = a_rezim.DbValue;
		}
		
		/// <summary>
		/// Define a_log_por_cislo, a_com_mode, a_rezim IN parameters.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt16 a_rezim)
		{
			// Every argument is checked first, so a null argument leaves all earlier values
			// unchanged.
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (a_rezim == null) throw new GArgumentNullException("a_rezim");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_rezim.DbValue = a_rezim.DbValue;
		}
		
		/// <summary>
		/// Main procedure.
		/// </summary>
		public void Execute()
		{
			// Prepare, bind, execute, check, in that order. The input order is log number,
			// a_com_mode, a_rezim, matching positional binding.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(new Telvovio.General.IGDbType[] {
				a_log_por_cislo, a_com_mode, a_rezim});
			SpDefineOutParams(new Telvovio.General.IGDbType[] {
				v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err});
			SpExecute();
			// Reads the error outputs that SpExecute filled.
			CheckSpResult();
		}
		
		/// <summary>
		/// Main procedure.
		/// </summary>
		/// <remarks>
		/// <para>AutoLog and AutoEndTrans parameters are now obsolete.</para>
		/// </remarks>
		/// <param name="AutoLog">Not used.</param>
		/// <param name="AutoEndTrans">Not used.</param>
		/// <param name="LogPorCislo">Not used.</param>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// The arguments are ignored.
			Execute();
		}
	}
}
