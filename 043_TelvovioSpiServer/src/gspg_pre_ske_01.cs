using System;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Spi.Server
{
	/// <summary>
	/// Procedura preplana pre standardny prepocet skupiny spinani.
	/// </summary>
	/// <remarks>
	/// <b>Nastaveni spisu</b>
	/// <list type="table">
	/// <item><term>priznak skupiny spinani</term><description>nastaví SKE_01</description></item>
	/// <item><term>priznak skupiny spinani SKE_masp</term><description>nenastavuje se</description></item>
	/// </list>
	/// </remarks>
	[global::System.Security.SecurityCritical]
	public class gspg_pre_ske_01 : GSpgLogicGinBase, GSPGenerator470
	{
		#region Input Parameters
		/// <summary>
		/// Stays null until the getter first reads it. Execute reads it, so an unset value takes
		/// the session's number at that moment.
		/// </summary>
		private readonly GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };

		/// <summary>
		/// Logicke porovnavane cislo.
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// The fallback is written into the field, not just returned. Once read, the value
				// sticks even if the session's number later changes; only the setter or the long
				// SetInParams can replace it.
				if (m_oa_log_por_cislo.IsNull)
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			set
			{
				// Only the value is copied. The field keeps its own instance, so its SourceColumn
				// mapping is never replaced by the caller's object.
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}

		private readonly GInt16 m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };

		/// <summary>
		/// Priznak, zda se ma provest COMMIT, nebo ne.
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>Hodnota</term><description>Popis</description></listheader>
		/// <item><term>0, nenastaveno, defaultni chovani databaze</term><description>Predpokladato autocommit nastaveny na 1</description></item>
		/// <item><term>1</term><description>COMMIT v db, pokud se ma provest norlamlni commit</description></item>
		/// <item><term>2</term><description>COMMIT v db, pokud se ma provest progresivni commit</description></item>
		/// </list>
		/// </remarks>
		public GInt16 a_com_mode
		{
			get
			{
				// A null commit mode reads as 0, so the short SetInParams, which never sets it,
				// always sends 0.
				if (m_oa_com_mode.IsNull)
					m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Holds at most 12 characters, matching the other index parameters of these wrappers.
		/// </summary>
		private readonly GString m_oa_ixs_ska = new GString(12) { SourceColumn = "a_ixs_ska" };

		/// <summary>
		/// Index spisu, pro ktery se prepocita priznak skupiny spinani
		/// </summary>
		public GString a_ixs_ska
		{
			get
			{
				return m_oa_ixs_ska;
			}
			set
			{
				m_oa_ixs_ska.DbValue = value.DbValue;
			}
		}

		private readonly GInt16 m_oa_rezim = new GInt16 { SourceColumn = "a_rezim" };

		/// <summary>
		/// Non Histoty mode = 0
		/// Historie na aktualni cislo operace = 1.
		/// </summary>
		public GInt16 a_rezim
		{
			get
			{
				return m_oa_rezim;
			}
			set
			{
				m_oa_rezim.DbValue = value.DbValue;
			}
		}

		private readonly GInt64 m_oa_ikc = new GInt64 { SourceColumn = "a_ikc" };

		/// <summary>
		/// Nikde se nezpracovava -> pouzit provedena_akce.
		/// </summary>
		public GInt64 a_ikc
		{
			get
			{
				// Passed to the procedure as given. The existing note says the procedure ignores
				// it, but it must still be supplied because both SetInParams reject null.
				return m_oa_ikc;
			}
			set
			{
				m_oa_ikc.DbValue = value.DbValue;
			}
		}

		#endregion
		#region Input/Output Parameters

		/// <summary>
		/// Chybovy kod.
		/// </summary>
		public GInt32 o_err_code
		{
			get
			{
				// The error outputs live in the base class fields. These properties only rename
				// them to the procedure's parameter names.
				return GinErrCode;
			}
			set
			{
				GinErrCode.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Kod specificky pro databazovy system.
		/// V pripade vyskytu sys. chyby se naplni cislem teto chyby.
		/// V opacnem pripade obsahuje 0.
		/// </summary>
		public GInt32 o_sql_err
		{
			get
			{
				return GinSqlErr;
			}
			set
			{
				GinSqlErr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Doplnujici parametr pro ISAM.
		/// Pokud je 0, pak nejde o chybu v ISAM funkci.
		/// </summary>
		public GInt32 o_isam_err
		{
			get
			{
				return GinIsamErr;
			}
			set
			{
				GinIsamErr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Text chyby, ktera nastala.
		/// </summary>
		public GString o_err_txt
		{
			get
			{
				return GinTxtErr;
			}
			set
			{
				GinTxtErr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Lokalizace chyby - mix defince server.lok a definice spg.
		/// </summary>
		public GString o_lok_err
		{
			get
			{
				return GinLokErr;
			}
			set
			{
				GinLokErr.DbValue = value.DbValue;
			}
		}

		private readonly GInt16 m_oo_priz_ske = new GInt16 { SourceColumn = "o_priz_ske" };

		/// <summary>
		/// Vypocteny priznak skupiny spinani.
		///Pokud je vraceno -1, pak priznak nebye uspesne vypocten a spis tedy nebude zarazen do
		///skupiny.
		/// </summary>
		public GInt16 o_priz_ske
		{
			get
			{
				return m_oo_priz_ske;
			}
			set
			{
				m_oo_priz_ske.DbValue = value.DbValue;
			}
		}
		#endregion

		/// <summary>
		/// Vychozi Konstruktor.
		/// </summary>
		/// <param name="db">Pripojeni k databazi</param>
		public gspg_pre_ske_01(global::Telvovio.Support.Database.GDatabase db)
			: base(db)
		{
			csOwnerName = @"vas";
			csPackageName = @"";
			csProcedureName = @"spg_pre_ske_01";

			// The shared base error fields get their column names here. Another wrapper using
			// different names sets them differently in its own constructor.
			this.o_err_code.SourceColumn = @"o_err_code";
			this.o_sql_err.SourceColumn = @"o_sql_err";
			this.o_isam_err.SourceColumn = @"o_isam_err";
			this.o_err_txt.SourceColumn = @"o_err_txt";
			this.o_lok_err.SourceColumn = @"o_lok_err";
		}

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public gspg_pre_ske_01()
			: this(null)
		{
		}

		/// <summary>
		/// Nastavi vstupni parametry procedury.
		/// </summary>
		public void SetInParams(GString a_ixs_ska, GInt16 a_rezim, GInt64 a_ikc)
		{
			// All arguments are checked before any is assigned, so a null argument leaves earlier
			// input values untouched.
			if (a_ixs_ska == null) { throw new GArgumentNullException("a_ixs_ska"); }
			if (a_rezim == null) { throw new GArgumentNullException("a_rezim"); }
			if (a_ikc == null) { throw new GArgumentNullException("a_ikc"); }

			this.m_oa_ixs_ska.DbValue = a_ixs_ska.DbValue;
			this.m_oa_rezim.DbValue = a_rezim.DbValue;
			this.m_oa_ikc.DbValue = a_ikc.DbValue;
		}

		/// <summary>
		/// Nastavi vstupni parametry procedury.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_ska, GInt16 a_rezim, GInt64 a_ikc)
		{
			if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
			if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
			if (a_ixs_ska == null) { throw new GArgumentNullException("a_ixs_ska"); }
			if (a_rezim == null) { throw new GArgumentNullException("a_rezim"); }
			if (a_ikc == null) { throw new GArgumentNullException("a_ikc"); }

			this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
			this.m_oa_ixs_ska.DbValue = a_ixs_ska.DbValue;
			this.m_oa_rezim.DbValue = a_rezim.DbValue;
			this.m_oa_ikc.DbValue = a_ikc.DbValue;
		}



		#region ADO.NET Access


		/// <summary>
		/// Zavola procedurou.
		/// </summary>
		public void Execute()
		{
			// Inputs and outputs are passed in the procedure's parameter order. A reordering here
			// has to match the procedure's signature.
			SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
			SpDefineInParams(this.a_log_por_cislo, this.a_com_mode, this.a_ixs_ska, this.a_rezim, this.a_ikc);
			SpDefineOutParams(this.o_err_code, this.o_sql_err, this.o_isam_err, this.o_err_txt, this.o_lok_err, this.o_priz_ske);
			SpExecute();

			// Runs after SpExecute, once the error outputs have been filled by the call.
			CheckSpResult();
		}

		/// <summary>
		/// Same parameter lists as Execute, handed over in one call together with a caller-supplied
		/// error location code.
		/// </summary>
		public void DbExecute(global::System.Int32 a_error_location_code)
		{
			DbExecute(a_error_location_code,
				this.OwnerName,
				this.PackageName,
				this.ProcedureName,
				new global::Telvovio.General.IGDbType[] {this.a_log_por_cislo, this.a_com_mode, this.a_ixs_ska, this.a_rezim, this.a_ikc},
				new global::Telvovio.General.IGDbType[] {this.o_err_code, this.o_sql_err, this.o_isam_err, this.o_err_txt, this.o_lok_err, this.o_priz_ske}
			);
		}

		#endregion



		#region Obsolete Section

		/// <summary>
		/// Every argument is ignored; this only forwards to Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}

		#endregion
	}
}
