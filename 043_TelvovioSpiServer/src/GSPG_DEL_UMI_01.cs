#pragma warning disable 1591

namespace Telvovio.Spi.Server
{
	using System;
	using System.Security;
	using Telvovio.General;
	using Telvovio.Support.Database;
	using Telvovio.General.ApplicationServer;

	/// <summary>
	/// Class gspg_del_umi_01 for call stored procedure SPG_DEL_UMI_01
	/// </summary>
	[SecurityCritical()]
	public class gspg_del_umi_01 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
	{
		private GInt32 m_oa_log_por_cislo;
		private GInt16 m_oa_com_mode;
		/// <summary>
		/// The location parameter has no default value.
		/// </summary>
		private GString m_oa_umisteni;

		/// <summary>
		/// Constructor
		/// </summary>
		public gspg_del_umi_01 (GDatabase db) : base(db)
		{
			GInt32 tmpa_log_por_cislo = new GInt32 ();
			tmpa_log_por_cislo.SourceColumn = "a_log_por_cislo";
			m_oa_log_por_cislo = tmpa_log_por_cislo;
			
			GInt16 tmpa_com_mode = new GInt16 ();
			tmpa_com_mode.SourceColumn = "a_com_mode";
			m_oa_com_mode = tmpa_com_mode;
			
			// The location string is created with a size of 20, so longer values must not be
			// relied on to pass through intact.
			GString tmpa_umisteni = new GString (20);
			tmpa_umisteni.SourceColumn = "a_umisteni";
			m_oa_umisteni = tmpa_umisteni;
			
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_DEL_UMI_01";
			
			this.v_err_code.SourceColumn = "v_err_code";
			this.v_sql_err.SourceColumn = "v_sql_err";
			this.v_isam_err.SourceColumn = "v_isam_err";
			this.v_err_txt.SourceColumn = "v_err_txt";
			this.o_lok_err.SourceColumn = "o_lok_err";
		}
		
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public gspg_del_umi_01() : this(null)
		{
		}
		
		/// <summary>
		/// Call stored procedure with the designed IN parameters.
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// A null log number takes the session's value when first read, and it persists for
				// reuse of this instance.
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
				// The mode defaults to 0 when unset.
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
		public GString a_umisteni
		{
			get
			{
				// There is no default for the location: if it is left unset, null is sent.
				return m_oa_umisteni;
			}
			set
			{
				m_oa_umisteni.DbValue = value.DbValue;
			}
		}
		
		/// <summary>
		/// Call stored procedure with the designed OUT parameters.
		/// </summary>
		public GInt32 v_err_code
		{
			get
			{
				// Stored in the base class so that CheckSpResult sees what the procedure returned.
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
		/// Define a_umisteni IN parameters.
		/// </summary>
		public void SetInParams(GString a_umisteni)
		{
			// Only the location is set here; the log number and mode keep their defaults or
			// earlier values.
			if (a_umisteni == null) throw new GArgumentNullException("a_umisteni");
			m_oa_umisteni.DbValue = a_umisteni.DbValue;
		}
		
		/// <summary>
		/// Define a_log_por_cislo, a_com_mode, a_umisteni IN parameters.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_umisteni)
		{
			// All three arguments are checked before anything is copied.
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (a_umisteni == null) throw new GArgumentNullException("a_umisteni");
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_umisteni.DbValue = a_umisteni.DbValue;
		}
		
		/// <summary>
		/// Main procedure.
		/// </summary>
		public void Execute()
		{
			// The array orders below must match the procedure's parameter list, because binding is
			// by position. CheckSpResult must come after SpExecute.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			SpDefineInParams(new Telvovio.General.IGDbType[] {
				a_log_por_cislo, a_com_mode, a_umisteni});
			SpDefineOutParams(new Telvovio.General.IGDbType[] {
				v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err});
			SpExecute();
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
