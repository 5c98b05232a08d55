#pragma warning disable 1591

namespace Telvovio.Spi.Server
{
	using System;
	using System.Security;
	using Telvovio.General;
	using Telvovio.Support.Database;
	using Telvovio.General.ApplicationServer;

	/// <summary>
	/// Class gspg_del_spitkon_01 for call stored procedure SPG_DEL_SPITKON_01
	/// </summary>
	[SecurityCritical()]
	public class gspg_del_spitkon_01 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
	{
		/// <summary>
		/// This procedure takes only the common log number and mode.
		/// </summary>
		private GInt32 m_oa_log_por_cislo;
		private GInt16 m_oa_com_mode;

		/// <summary>
		/// Constructor
		/// </summary>
		public gspg_del_spitkon_01 (GDatabase db) : base(db)
		{
			GInt32 tmpa_log_por_cislo = new GInt32 ();
			tmpa_log_por_cislo.SourceColumn = "a_log_por_cislo";
			m_oa_log_por_cislo = tmpa_log_por_cislo;
			
			GInt16 tmpa_com_mode = new GInt16 ();
			tmpa_com_mode.SourceColumn = "a_com_mode";
			m_oa_com_mode = tmpa_com_mode;
			
			// The package name is empty, so the procedure is called by owner and name only.
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_DEL_SPITKON_01";
			
			this.v_err_code.SourceColumn = "v_err_code";
			this.v_sql_err.SourceColumn = "v_sql_err";
			this.v_isam_err.SourceColumn = "v_isam_err";
			this.v_err_txt.SourceColumn = "v_err_txt";
			this.o_lok_err.SourceColumn = "o_lok_err";
		}
		
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public gspg_del_spitkon_01() : this(null)
		{
		}
		
		/// <summary>
		/// Call stored procedure with the designed IN parameters.
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// A null log number is filled from the session when it is first read, and it stays
				// set on this instance afterwards.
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
				// A mode that was never set is sent as 0.
				if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// Call stored procedure with the designed OUT parameters.
		/// </summary>
		public GInt32 v_err_code
		{
			get
			{
				// The error outputs are held by the base class, so CheckSpResult reads the same
				// objects the procedure fills.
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
		/// Define no parameters.
		/// </summary>
		public void SetInParams()
		{
		}
		
		/// <summary>
		/// Define a_log_por_cislo, a_com_mode IN parameters.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode)
		{
			// Both arguments are checked before either is copied, so a failure leaves the earlier
			// values in place.
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
		}
		
		/// <summary>
		/// Main procedure.
		/// </summary>
		public void Execute()
		{
			// Prepare, bind the inputs, bind the outputs, execute, then check, in that order. The
			// inputs are bound in this order, so it must match the procedure's declaration.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(new Telvovio.General.IGDbType[] {
				a_log_por_cislo, a_com_mode});
			SpDefineOutParams(new Telvovio.General.IGDbType[] {
				v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err});
			SpExecute();
			// The result is checked only after the outputs have been filled.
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
			// All arguments are ignored; the log number comes from the property.
			Execute();
		}
	}
}
