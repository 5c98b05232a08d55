using System;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Spi.Server
{
	/// <summary>
	/// procedura pro predpripravene spravovanych polozek souvisejicich s územním plánem
	/// </summary>
	[global::System.Security.SecurityCritical]
	public class gspg_pridel_zup_01 : GSpgLogicGinBase, GSPGenerator470
	{
		#region Input Parameters
		/// <summary>
		/// Stays null until first read. Execute reads it, so an unset value takes the session's
		/// number at call time.
		/// </summary>
		private readonly GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };

		/// <summary>
		/// Logicke porovnavane cislo.
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// The fallback is written into the field, so after the first read later session
				// changes are not reflected.
				if (m_oa_log_por_cislo.IsNull)
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			set
			{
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
				// A null commit mode reads as 0, which the short SetInParams relies on because it
				// leaves this unset.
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
		/// Holds at most 12 characters, like the other index input.
		/// </summary>
		private readonly GString m_oa_ixs_zup = new GString(12) { SourceColumn = "a_ixs_zup" };

		public GString a_ixs_zup
		{
			get
			{
				return m_oa_ixs_zup;
			}
			set
			{
				m_oa_ixs_zup.DbValue = value.DbValue;
			}
		}

		private readonly GString m_oa_ixs_spi_do = new GString(12) { SourceColumn = "a_ixs_spi_do" };

		public GString a_ixs_spi_do
		{
			get
			{
				return m_oa_ixs_spi_do;
			}
			set
			{
				m_oa_ixs_spi_do.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Sent as given; null is rejected by both SetInParams overloads.
		/// </summary>
		private readonly GDateTime m_oa_dat_zmena = new GDateTime { SourceColumn = "a_dat_zmena" };

		public GDateTime a_dat_zmena
		{
			get
			{
				return m_oa_dat_zmena;
			}
			set
			{
				m_oa_dat_zmena.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Passed through unchanged; this wrapper puts no range on the value.
		/// </summary>
		private readonly GInt32 m_oa_uzav = new GInt32 { SourceColumn = "a_uzav" };

		public GInt32 a_uzav
		{
			get
			{
				return m_oa_uzav;
			}
			set
			{
				m_oa_uzav.DbValue = value.DbValue;
			}
		}

		private readonly GInt32 m_oa_pridel = new GInt32 { SourceColumn = "a_pridel" };

		public GInt32 a_pridel
		{
			get
			{
				return m_oa_pridel;
			}
			set
			{
				m_oa_pridel.DbValue = value.DbValue;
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
				// Maps to the base class error code shared by all these wrappers.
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
		#endregion

		/// <summary>
		/// Vychozi Konstruktor.
		/// </summary>
		/// <param name="db">Pripojeni k databazi</param>
		public gspg_pridel_zup_01(global::Telvovio.Support.Database.GDatabase db)
			: base(db)
		{
			// The owner and procedure names are upper case here, while another wrapper uses lower
			// case. The owner is passed unchanged to SpPrepare.
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_PRIDEL_ZUP_01";
			// The shared base error fields are renamed to this procedure's output names on every
			// construction.
			this.o_err_code.SourceColumn = @"o_err_code";
			this.o_sql_err.SourceColumn = @"o_sql_err";
			this.o_isam_err.SourceColumn = @"o_isam_err";
			this.o_err_txt.SourceColumn = @"o_err_txt";
			this.o_lok_err.SourceColumn = @"o_lok_err";
		}

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public gspg_pridel_zup_01()
			: this(null)
		{
		}

		/// <summary>
		/// Nastavi vstupni parametry procedury.
		/// </summary>
		public void SetInParams(GString a_ixs_zup, GString a_ixs_spi_do, GDateTime a_dat_zmena, GInt32 a_uzav, GInt32 a_pridel)
		{
			// Every argument is checked before any assignment, so a null argument leaves earlier
			// input values unchanged.
			if (a_ixs_zup == null) { throw new GArgumentNullException("a_ixs_zup"); }
			if (a_ixs_spi_do == null) { throw new GArgumentNullException("a_ixs_spi_do"); }
			if (a_dat_zmena == null) { throw new GArgumentNullException("a_dat_zmena"); }
			if (a_uzav == null) { throw new GArgumentNullException("a_uzav"); }
			if (a_pridel == null) { throw new GArgumentNullException("a_pridel"); }

			this.m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
			this.m_oa_ixs_spi_do.DbValue = a_ixs_spi_do.DbValue;
			this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			this.m_oa_uzav.DbValue = a_uzav.DbValue;
			this.m_oa_pridel.DbValue = a_pridel.DbValue;
		}

		/// <summary>
		/// This overload also overwrites the session number and commit mode, replacing the getters'
		/// fallbacks.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_zup, GString a_ixs_spi_do, GDateTime a_dat_zmena, GInt32 a_uzav, GInt32 a_pridel)
		{
			if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
			if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
			if (a_ixs_zup == null) { throw new GArgumentNullException("a_ixs_zup"); }
			if (a_ixs_spi_do == null) { throw new GArgumentNullException("a_ixs_spi_do"); }
			if (a_dat_zmena == null) { throw new GArgumentNullException("a_dat_zmena"); }
			if (a_uzav == null) { throw new GArgumentNullException("a_uzav"); }
			if (a_pridel == null) { throw new GArgumentNullException("a_pridel"); }

			this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
			this.m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
			this.m_oa_ixs_spi_do.DbValue = a_ixs_spi_do.DbValue;
			this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			this.m_oa_uzav.DbValue = a_uzav.DbValue;
			this.m_oa_pridel.DbValue = a_pridel.DbValue;
		}



		#region ADO.NET Access


		/// <summary>
		/// Zavola procedurou.
		/// </summary>
		public void Execute()
		{
			// The seven inputs and five outputs are passed in the procedure's parameter order;
			// keep them in step with its signature.
			SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
			SpDefineInParams(this.a_log_por_cislo, this.a_com_mode, this.a_ixs_zup, this.a_ixs_spi_do, this.a_dat_zmena, this.a_uzav, this.a_pridel);
			SpDefineOutParams(this.o_err_code, this.o_sql_err, this.o_isam_err, this.o_err_txt, this.o_lok_err);
			SpExecute();

			// Runs after SpExecute so the error outputs are already filled.
			CheckSpResult();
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
