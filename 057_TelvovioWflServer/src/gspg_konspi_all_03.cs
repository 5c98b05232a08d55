using System;

using Telvovio.General;
//using Telvovio.General.SafetyWithinSession; // namespace declared by no part
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Wfl.Server
{
	#region Class gspg_konspi_all_03

	/// <summary>   
	/// Class for calling SPG_KONSPI_ALL_03 stored procedure.
	/// </summary>

	[System.Security.SecurityCritical]
	public class gspg_konspi_all_03 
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

		/// <summary>
		/// Left null so the getter can default it to 0 when no caller has set one.
		/// </summary>
		private GInt16 m_oa_com_mode = new GInt16()
		{
			SourceColumn = "a_com_mode"
		};

		/// <summary>
		/// Width 12 matches the a_ixp field of the other wrappers in this workflow.
		/// </summary>
		private GString m_oa_ixs_spi = new GString(12)
		{
			SourceColumn = "a_ixs_spi"
		};

		private GInt16 m_oa_rezim = new GInt16()
		{
			SourceColumn = "a_rezim"
		};

		private GInt16 m_oa_mod = new GInt16()
		{
			SourceColumn = "a_mod"
		};

		private GInt16 m_oa_filtr = new GInt16()
		{
			SourceColumn = "a_filtr"
		};

		private GInt16 m_oa_rok_skar = new GInt16()
		{
			SourceColumn = "a_rok_skar"
		};

		private GString m_oa_spis_pl = new GString(5)
		{
			SourceColumn = "a_spis_pl"
		};

		private GString m_oa_spis_znak = new GString(50)
		{
			SourceColumn = "a_spis_znak"
		};

		private GString m_oa_skar_znak = new GString(50)
		{
			SourceColumn = "a_skar_znak"
		};

		/// <summary>
		/// Output only; it is filled by the procedure and never passed in.
		/// </summary>
		private GInt32 m_ov_out_pocet_chyb = new GInt32()
		{
			SourceColumn = "v_out_pocet_chyb"
		};

		#endregion

		#region Constructors

		/// <summary>
		/// Create and instantiate object gspg_konspi_all_03
		/// </summary>
		/// <param name="db">Database handler</param>

		public gspg_konspi_all_03(
			GDatabase db) : base(db)
		{
			// Store database informations
			this.csOwnerName = "VAS";
			this.csPackageName = "";
			// With an empty package name the procedure is looked up directly under owner VAS.
			this.csProcedureName = "SPG_KONSPI_ALL_03";
		}

		/// <summary>
		/// Create and instantiate object gspg_konspi_all_03
		/// </summary>

		public gspg_konspi_all_03() : this(null)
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
				// The first read after construction fills the value from the session. Because
				// Execute reads this property, a caller who never sets it still sends the session
				// value, not NULL.
				if (this.m_oa_log_por_cislo.IsNull)
				{
					// If the session value is itself null, null is still sent, and the procedure
					// does not allow that.
					this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				}
				return this.m_oa_log_por_cislo;
			}
			set
			{
				// This replaces the whole object, not just its value, so a caller who assigns null
				// here makes the next read fail.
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
				// A null mode is sent as 0, so 0 is the mode used when none is chosen.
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
		/// a_ixs_spi
		/// </summary>

		public GString a_ixs_spi
		{
			get
			{
				// There is no default here; unless a SetInParams overload or a setter has run,
				// this stays as built.
				return this.m_oa_ixs_spi;
			}
			set
			{
				this.m_oa_ixs_spi = value;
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
		/// a_mod
		/// </summary>

		public GInt16 a_mod
		{
			get
			{
				return this.m_oa_mod;
			}
			set
			{
				this.m_oa_mod = value;
			}
		}

		/// <summary>
		/// a_filtr
		/// </summary>

		public GInt16 a_filtr
		{
			get
			{
				return this.m_oa_filtr;
			}
			set
			{
				this.m_oa_filtr = value;
			}
		}

		/// <summary>
		/// a_rok_skar
		/// </summary>

		public GInt16 a_rok_skar
		{
			get
			{
				return this.m_oa_rok_skar;
			}
			set
			{
				this.m_oa_rok_skar = value;
			}
		}

		/// <summary>
		/// a_spis_pl
		/// </summary>

		public GString a_spis_pl
		{
			get
			{
				return this.m_oa_spis_pl;
			}
			set
			{
				this.m_oa_spis_pl = value;
			}
		}

		/// <summary>
		/// a_spis_znak
		/// </summary>

		public GString a_spis_znak
		{
			get
			{
				return this.m_oa_spis_znak;
			}
			set
			{
				this.m_oa_spis_znak = value;
			}
		}

		/// <summary>
		/// a_skar_znak
		/// </summary>

		public GString a_skar_znak
		{
			get
			{
				return this.m_oa_skar_znak;
			}
			set
			{
				this.m_oa_skar_znak = value;
			}
		}

		/// <summary>
		/// v_err_code
		/// </summary>

		public GInt32 v_err_code
		{
			// The error outputs live in the base class, so CheckSpResult can read them after the
			// call.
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
		/// v_out_pocet_chyb
		/// </summary>

		public GInt32 v_out_pocet_chyb
		{
			get
			{
				return this.m_ov_out_pocet_chyb;
			}
			set
			{
				this.m_ov_out_pocet_chyb = value;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Set parameters for INPUT parameters 
		/// a_ixs_spi, a_rezim, a_mod, a_filtr, a_rok_skar, a_spis_pl, a_spis_znak, a_skar_znak
		/// default = null
		/// Additional access to <b>SessionInfo.LogPorCislo</b> to obtain value for INPUT parameter <b>a_log_por_cislo</b>.
		/// The database field <b>LOG_POR_CISLO</b> is declared as non-nullable. With respect to internal functionality of the procedure 
		/// the <b>a_log_por_cislo</b> is not allowed to equal NULL value.
		/// </summary>

		public void SetInParams(GString a_ixs_spi, GInt16 a_rezim, GInt16 a_mod, GInt16 a_filtr, GInt16 a_rok_skar, GString a_spis_pl,
			GString a_spis_znak, GString a_skar_znak)
		{
			// Every argument is checked before any value is copied, so a null argument leaves all
			// stored inputs unchanged.
			if (a_ixs_spi == null)
			{
				throw new GArgumentNullException("a_ixs_spi");
			}

			if (a_rezim == null)
			{
				throw new GArgumentNullException("a_rezim");
			}

			if (a_mod == null)
			{
				throw new GArgumentNullException("a_mod");
			}

			if (a_filtr == null)
			{
				throw new GArgumentNullException("a_filtr");
			}

			if (a_rok_skar == null)
			{
				throw new GArgumentNullException("a_rok_skar");
			}

			if (a_spis_pl == null)
			{
				throw new GArgumentNullException("a_spis_pl");
			}

			if (a_spis_znak == null)
			{
				throw new GArgumentNullException("a_spis_znak");
			}

			if (a_skar_znak == null)
			{
				throw new GArgumentNullException("a_skar_znak");
			}

			// Only the value is copied; later changes to the caller's object do not reach this
			// call.
			this.m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			this.m_oa_rezim.DbValue = a_rezim.DbValue;
			this.m_oa_mod.DbValue = a_mod.DbValue;
			this.m_oa_filtr.DbValue = a_filtr.DbValue;
			this.m_oa_rok_skar.DbValue = a_rok_skar.DbValue;
			this.m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
			this.m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
			this.m_oa_skar_znak.DbValue = a_skar_znak.DbValue;
		}

		/// <summary>
		/// Set parameters for all INPUT parameters 
		/// a_log_por_cislo, a_com_mode, a_ixs_spi, a_rezim, a_mod, a_filtr, a_rok_skar, a_spis_pl, a_spis_znak, a_skar_znak
		/// default = null
		/// The database field <b>LOG_POR_CISLO</b> is declared as non-nullable. With respect to internal functionality of the procedure 
		/// the <b>a_log_por_cislo</b> is not allowed to equal NULL value.
		/// </summary>

		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_spi, GInt16 a_rezim, GInt16 a_mod,
			GInt16 a_filtr, GInt16 a_rok_skar, GString a_spis_pl, GString a_spis_znak, GString a_skar_znak)
		{
			// Only the argument objects are checked for null. A non-null object holding a null
			// value passes, and for a_log_por_cislo the getter then replaces that value with the
			// session's.
			if (a_log_por_cislo == null)
			{
				throw new GArgumentNullException("a_log_por_cislo");
			}

			if (a_com_mode == null)
			{
				throw new GArgumentNullException("a_com_mode");
			}

			if (a_ixs_spi == null)
			{
				throw new GArgumentNullException("a_ixs_spi");
			}

			if (a_rezim == null)
			{
				throw new GArgumentNullException("a_rezim");
			}

			if (a_mod == null)
			{
				throw new GArgumentNullException("a_mod");
			}

			if (a_filtr == null)
			{
				throw new GArgumentNullException("a_filtr");
			}

			if (a_rok_skar == null)
			{
				throw new GArgumentNullException("a_rok_skar");
			}

			if (a_spis_pl == null)
			{
				throw new GArgumentNullException("a_spis_pl");
			}

			if (a_spis_znak == null)
			{
				throw new GArgumentNullException("a_spis_znak");
			}

			if (a_skar_znak == null)
			{
				throw new GArgumentNullException("a_skar_znak");
			}

			this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
			this.m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
			this.m_oa_rezim.DbValue = a_rezim.DbValue;
			this.m_oa_mod.DbValue = a_mod.DbValue;
			this.m_oa_filtr.DbValue = a_filtr.DbValue;
			this.m_oa_rok_skar.DbValue = a_rok_skar.DbValue;
			this.m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
			this.m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
			this.m_oa_skar_znak.DbValue = a_skar_znak.DbValue;
		}

		/// <summary>
		/// Lookup and call stored procedure SPG_KONSPI_ALL_03
		/// </summary>

		public void Execute()
		{
			this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);

			// The order must match the procedure's parameter order, because the names here are not
			// used for binding.
			this.SpDefineInParams(
				this.a_log_por_cislo,
				this.a_com_mode,
				this.a_ixs_spi,
				this.a_rezim,
				this.a_mod,
				this.a_filtr,
				this.a_rok_skar,
				this.a_spis_pl,
				this.a_spis_znak,
				this.a_skar_znak);

			// The order must match the procedure's outputs: the five error fields, then the error
			// count.
			this.SpDefineOutParams(
				this.v_err_code,
				this.v_sql_err,
				this.v_isam_err,
				this.v_err_txt,
				this.o_lok_err,
				this.v_out_pocet_chyb);

			// This is the only step that runs the procedure; the steps before it only bind inputs
			// and outputs.
			this.SpExecute();

			// Runs only after SpExecute, because it reads the error outputs that the call has just
			// filled.
			this.CheckSpResult();
		}

		/// <summary>
		/// Lookup and call stored procedure SPG_KONSPI_ALL_03 with Gin params and execution
		/// </summary>

		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// The three arguments are ignored, and the call behaves exactly like Execute.
			Execute();
		}

		#endregion

	}

	#endregion

}
