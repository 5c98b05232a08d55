using System;

using Telvovio.General;
//using Telvovio.General.SafetyWithinSession; // namespace declared by no part
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Wfl.Server
{
	#region Class gspg_kon_preodes_01

	/// <summary>   
	/// Class for calling SPG_KON_PREODES_01 stored procedure.
	/// </summary>

	[System.Security.SecurityCritical]
	public class gspg_kon_preodes_01 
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

		private GString m_oa_ixp = new GString(12)
		{
			SourceColumn = "a_ixp"
		};

		/// <summary>
		/// These four flags have no default in their getters, so they stay as built unless a
		/// SetInParams overload or a setter has run.
		/// </summary>
		private GInt16 m_oa_s_orig = new GInt16()
		{
			SourceColumn = "a_s_orig"
		};

		private GInt16 m_oa_pri_new = new GInt16()
		{
			SourceColumn = "a_pri_new"
		};

		private GInt16 m_oa_pri_del = new GInt16()
		{
			SourceColumn = "a_pri_del"
		};

		private GInt16 m_oa_rezim = new GInt16()
		{
			SourceColumn = "a_rezim"
		};

		#endregion

		#region Constructors

		/// <summary>
		/// Create and instantiate object gspg_kon_preodes_01
		/// </summary>
		/// <param name="db">Database handler</param>

		public gspg_kon_preodes_01(
			GDatabase db) : base(db)
		{
			// Store database informations
			this.csOwnerName = "VAS";
			this.csPackageName = "";
			this.csProcedureName = "SPG_KON_PREODES_01";
		}

		/// <summary>
		/// Create and instantiate object gspg_kon_preodes_01
		/// </summary>

		public gspg_kon_preodes_01() : this(null)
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
		/// a_s_orig
		/// </summary>

		public GInt16 a_s_orig
		{
			get
			{
				return this.m_oa_s_orig;
			}
			set
			{
				this.m_oa_s_orig = value;
			}
		}

		/// <summary>
		/// a_pri_new
		/// </summary>

		public GInt16 a_pri_new
		{
			get
			{
				return this.m_oa_pri_new;
			}
			set
			{
				this.m_oa_pri_new = value;
			}
		}

		/// <summary>
		/// a_pri_del
		/// </summary>

		public GInt16 a_pri_del
		{
			get
			{
				return this.m_oa_pri_del;
			}
			set
			{
				this.m_oa_pri_del = value;
			}
		}

		/// <summary>
		/// a_rezim
		/// </summary>

		public GInt16 a_rezim
		{
			get
			{
				return this.m_oa_rezim;
			}
			set
			{
				this.m_oa_rezim = value;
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

		#endregion

		#region Methods

		/// <summary>
		/// Set parameters for INPUT parameters 
		/// a_ixp, a_s_orig, a_pri_new, a_pri_del, a_rezim
		/// default = null
		/// Additional access to <b>SessionInfo.LogPorCislo</b> to obtain value for INPUT parameter <b>a_log_por_cislo</b>.
		/// The database field <b>LOG_POR_CISLO</b> is declared as non-nullable. With respect to internal functionality of the procedure 
		/// the <b>a_log_por_cislo</b> is not allowed to equal NULL value.
		/// </summary>

		public void SetInParams(GString a_ixp, GInt16 a_s_orig, GInt16 a_pri_new, GInt16 a_pri_del, GInt16 a_rezim)
		{
			// All five arguments are checked before any is copied, so one null argument leaves
			// every stored value unchanged.
			if (a_ixp == null)
			{
				throw new GArgumentNullException("a_ixp");
			}

			if (a_s_orig == null)
			{
				throw new GArgumentNullException("a_s_orig");
			}

			if (a_pri_new == null)
			{
				throw new GArgumentNullException("a_pri_new");
			}

			if (a_pri_del == null)
			{
				throw new GArgumentNullException("a_pri_del");
			}

			if (a_rezim == null)
			{
				throw new GArgumentNullException("a_rezim");
			}

			// Only values are copied; later changes to the caller's objects do not affect this
			// call.
			this.m_oa_ixp.DbValue = a_ixp.DbValue;
			this.m_oa_s_orig.DbValue = a_s_orig.DbValue;
			this.m_oa_pri_new.DbValue = a_pri_new.DbValue;
			this.m_oa_pri_del.DbValue = a_pri_del.DbValue;
			this.m_oa_rezim.DbValue = a_rezim.DbValue;
		}

		/// <summary>
		/// Set parameters for all INPUT parameters 
		/// a_log_por_cislo, a_com_mode, a_ixp, a_s_orig, a_pri_new, a_pri_del, a_rezim
		/// default = null
		/// The database field <b>LOG_POR_CISLO</b> is declared as non-nullable. With respect to internal functionality of the procedure 
		/// the <b>a_log_por_cislo</b> is not allowed to equal NULL value.
		/// </summary>

		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GInt16 a_s_orig, GInt16 a_pri_new,
			GInt16 a_pri_del, GInt16 a_rezim)
		{
			// These checks reject only null objects, not null values inside them.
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

			if (a_s_orig == null)
			{
				throw new GArgumentNullException("a_s_orig");
			}

			if (a_pri_new == null)
			{
				throw new GArgumentNullException("a_pri_new");
			}

			if (a_pri_del == null)
			{
				throw new GArgumentNullException("a_pri_del");
			}

			if (a_rezim == null)
			{
				throw new GArgumentNullException("a_rezim");
			}

			this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
			this.m_oa_ixp.DbValue = a_ixp.DbValue;
			this.m_oa_s_orig.DbValue = a_s_orig.DbValue;
			this.m_oa_pri_new.DbValue = a_pri_new.DbValue;
			this.m_oa_pri_del.DbValue = a_pri_del.DbValue;
			this.m_oa_rezim.DbValue = a_rezim.DbValue;
		}

		/// <summary>
		/// Lookup and call stored procedure SPG_KON_PREODES_01
		/// </summary>

		public void Execute()
		{
			this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);

			// The order must match the procedure: log number, mode, a_ixp, then the four flags.
			this.SpDefineInParams(
				this.a_log_por_cislo,
				this.a_com_mode,
				this.a_ixp,
				this.a_s_orig,
				this.a_pri_new,
				this.a_pri_del,
				this.a_rezim);

			// This procedure returns only the five error outputs, with no count or date.
			this.SpDefineOutParams(
				this.v_err_code,
				this.v_sql_err,
				this.v_isam_err,
				this.v_err_txt,
				this.o_lok_err);

			this.SpExecute();

			// Runs only after SpExecute, since it reads the error outputs filled by the call.
			this.CheckSpResult();
		}

		/// <summary>
		/// Lookup and call stored procedure SPG_KON_PREODES_01 with Gin params and execution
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
