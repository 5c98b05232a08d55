using System;

using Telvovio.General;
//using Telvovio.General.SafetyWithinSession; // namespace declared by no part
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Wfl.Server
{
	#region Class gspg_kon_odes_01

	/// <summary>   
	/// Class for calling SPG_KON_ODES_01 stored procedure.
	/// </summary>

	[System.Security.SecurityCritical]
	public class gspg_kon_odes_01 
		: GSpgLogicGinBase
		, GSPGenerator470
	{
		#region Private attributes

		/// <summary>
		/// Left null so the getter can take the session's value when no caller has set one.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32()
		{
			SourceColumn = "a_log_por_cislo"
		};

		private GInt16 m_oa_com_mode = new GInt16()
		{
			SourceColumn = "a_com_mode"
		};

		/// <summary>
		/// Width 12, the same as a_ixs_spi in SPG_KON_SPI_ALL_03.
		/// </summary>
		private GString m_oa_ixp = new GString(12)
		{
			SourceColumn = "a_ixp"
		};

		/// <summary>
		/// Output only; it receives the change date from the procedure.
		/// </summary>
		private GDateTime m_ov_dat_zmena = new GDateTime()
		{
			SourceColumn = "v_dat_zmena"
		};

		#endregion

		#region Constructors

		/// <summary>
		/// Create and instantiate object gspg_kon_odes_01
		/// </summary>
		/// <param name="db">Database handler</param>

		public gspg_kon_odes_01(
			GDatabase db) : base(db)
		{
			// Store database informations
			this.csOwnerName = "VAS";
			this.csPackageName = "";
			this.csProcedureName = "SPG_KON_ODES_01";
		}

		/// <summary>
		/// Create and instantiate object gspg_kon_odes_01
		/// </summary>

		public gspg_kon_odes_01() : this(null)
		{
		}

		#endregion

		#region Public properties

		/// <summary>
		/// a_log_por_cislo
		/// </summary>

		public GInt32 a_log_por_cislo
		{
			get
			{
				// The first read after construction fills the value from the session, so Execute
				// never sends NULL unless the session value is null.
				if (this.m_oa_log_por_cislo.IsNull)
				{
					this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				}
				return this.m_oa_log_por_cislo;
			}
			set
			{
				this.m_oa_log_por_cislo = value;
			}
		}

		/// <summary>
		/// a_com_mode
		/// </summary>

		public GInt16 a_com_mode
		{
			get
			{
				// When not set, the mode is sent as 0.
				if (this.m_oa_com_mode.IsNull)
				{
					this.m_oa_com_mode.DbValue = 0;
				}
				return this.m_oa_com_mode;
			}
			set
			{
				this.m_oa_com_mode = value;
			}
		}

		/// <summary>
		/// a_ixp
		/// </summary>

		public GString a_ixp
		{
			get
			{
				return this.m_oa_ixp;
			}
			set
			{
				this.m_oa_ixp = value;
			}
		}

		/// <summary>
		/// v_err_code
		/// </summary>

		public GInt32 v_err_code
		{
			get { return this.GinErrCode; }
			set { this.GinErrCode = value; }
		}

		/// <summary>
		/// v_sql_err
		/// </summary>

		public GInt32 v_sql_err
		{
			get { return this.GinSqlErr; }
			set { this.GinSqlErr = value; }
		}

		/// <summary>
		/// v_isam_err
		/// </summary>

		public GInt32 v_isam_err
		{
			get { return this.GinIsamErr; }
			set { this.GinIsamErr = value; }
		}

		/// <summary>
		/// v_err_txt
		/// </summary>

		public GString v_err_txt
		{
			get { return this.GinTxtErr; }
			set { this.GinTxtErr = value; }
		}

		/// <summary>
		/// o_lok_err
		/// </summary>

		public GString o_lok_err
		{
			get { return this.GinLokErr; }
			set { this.GinLokErr = value; }
		}

		/// <summary>
		/// v_dat_zmena
		/// </summary>

		public GDateTime v_dat_zmena
		{
			get
			{
				return this.m_ov_dat_zmena;
			}
			set
			{
				this.m_ov_dat_zmena = value;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Set parameters for INPUT parameters 
		/// a_ixp
		/// default = null
		/// Additional access to <b>SessionInfo.LogPorCislo</b> to obtain value for INPUT parameter <b>a_log_por_cislo</b>.
		/// The database field <b>LOG_POR_CISLO</b> is declared as non-nullable. With respect to internal functionality of the procedure 
		/// the <b>a_log_por_cislo</b> is not allowed to equal NULL value.
		/// </summary>

		public void SetInParams(GString a_ixp)
		{
			if (a_ixp == null)
			{
				throw new GArgumentNullException("a_ixp");
			}

			// Copies only a_ixp; the log number and mode keep their values or the getters'
			// defaults.
			this.m_oa_ixp.DbValue = a_ixp.DbValue;
		}

		/// <summary>
		/// Set parameters for all INPUT parameters 
		/// a_log_por_cislo, a_com_mode, a_ixp
		/// default = null
		/// The database field <b>LOG_POR_CISLO</b> is declared as non-nullable. With respect to internal functionality of the procedure 
		/// the <b>a_log_por_cislo</b> is not allowed to equal NULL value.
		/// </summary>

		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp)
		{
			if (a_log_por_cislo == null)
			{
				throw new GArgumentNullException("a_log_por_cislo");
			}

			if (a_com_mode == null)
			{
				throw new GArgumentNullException("a_com_mode");
			}

			if (a_ixp == null)
			{
				throw new GArgumentNullException("a_ixp");
			}

			this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
			this.m_oa_ixp.DbValue = a_ixp.DbValue;
		}

		/// <summary>
		/// Lookup and call stored procedure SPG_KON_ODES_01
		/// </summary>

		public void Execute()
		{
			this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);

			// The order must match the procedure's parameters: log number, mode, then a_ixp.
			this.SpDefineInParams(
				this.a_log_por_cislo,
				this.a_com_mode,
				this.a_ixp);

			// The change date must come last, after the five error outputs, to match the
			// procedure.
			this.SpDefineOutParams(
				this.v_err_code,
				this.v_sql_err,
				this.v_isam_err,
				this.v_err_txt,
				this.o_lok_err,
				this.v_dat_zmena);

			this.SpExecute();

			// Runs only after SpExecute, since it reads the error outputs filled by the call.
			this.CheckSpResult();
		}

		/// <summary>
		/// Lookup and call stored procedure SPG_KON_ODES_01 with Gin params and execution
		/// </summary>

		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// The three arguments are ignored.
			Execute();
		}

		#endregion

	}

	#endregion

}
