using System;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Spi.Server
{
	/// <summary>
	/// Procedura pro prepocet specifickych ministerskych polozek souvisejicich s ulohou
	/// </summary>
	/// <remarks>
	/// <b>Nastaveni spisu</b>
	/// <list type="table">
	/// <item><term>konsolidacni priznak ulohy</term><description>nastaví SKE_01</description></item>
	/// </list>
	/// </remarks>
	[global::System.Security.SecurityCritical]
	public class gspg_pre_ulm_01 : GSpgLogicGinBase, GSPGenerator470
	{
		#region Input Parameters
		/// <summary>
		/// Stays null until first read. Execute reads it, so an unset value takes the session's
		/// number when the procedure is called.
		/// </summary>
		private readonly GInt32 m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };

		/// <summary>
		/// Logicke porovnavane cislo.
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// The session value is stored into the field on first read. Later session changes
				// are not picked up unless the setter or the long SetInParams overwrites it.
				if (m_oa_log_por_cislo.IsNull)
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			set
			{
				// Copies only the value into the existing field, keeping its SourceColumn mapping.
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
				// A null commit mode reads as 0. The short SetInParams never sets it, so that
				// overload always sends 0.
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
		/// Holds at most 12 characters.
		/// </summary>
		private readonly GString m_oa_ixs_ulm = new GString(12) { SourceColumn = "a_ixs_ulm" };

		/// <summary>
		/// Index ulohy, pro kterou se prepocita relevantni pole.
		/// </summary>
		public GString a_ixs_ulm
		{
			get
			{
				return m_oa_ixs_ulm;
			}
			set
			{
				m_oa_ixs_ulm.DbValue = value.DbValue;
			}
		}

		private readonly GDecimal m_oa_bm = new GDecimal { SourceColumn = "a_bm" };

		/// <summary>
		/// Hodnota abstraktniho pole pro prenos %3 POU.
		/// Prenese se na ulohu.
		/// </summary>
		public GDecimal a_bm
		{
			get
			{
				return m_oa_bm;
			}
			set
			{
				m_oa_bm.DbValue = value.DbValue;
			}
		}

		private readonly GDecimal m_oa_kubatura = new GDecimal { SourceColumn = "a_kubatura" };

		/// <summary>
		/// Hodnota pole ubm_kubatura z relevantni dokumentu.
		/// Prenese se na ulohu.
		/// </summary>
		public GDecimal a_kubatura
		{
			get
			{
				return m_oa_kubatura;
			}
			set
			{
				m_oa_kubatura.DbValue = value.DbValue;
			}
		}

		private readonly GDecimal m_oa_vaha = new GDecimal { SourceColumn = "a_vaha" };

		/// <summary>
		/// Hodnota pole ubm_vaha z relevantni dokumentu.
		/// Prenese se na ulohu.
		/// </summary>
		public GDecimal a_vaha
		{
			get
			{
				return m_oa_vaha;
			}
			set
			{
				m_oa_vaha.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// A 16-bit value passed to the procedure as given; null is rejected by both SetInParams
		/// overloads.
		/// </summary>
		private readonly GInt16 m_oa_kon_vol_ulm = new GInt16 { SourceColumn = "a_kon_vol_ulm" };

		/// <summary>
		/// Binarni priznak ziskany vyhodnocenim hlavni ulohy konsolidace.
		/// Pokud byla nalezena v hlavni zarazene uloze, pak file_id z teto ulohy.
		/// </summary>
		public GInt16 a_kon_vol_ulm
		{
			get
			{
				return m_oa_kon_vol_ulm;
			}
			set
			{
				m_oa_kon_vol_ulm.DbValue = value.DbValue;
			}
		}
		#endregion
		#region Output Parameters

		/// <summary>
		/// Chybovy kod.
		/// </summary>
		public GInt32 v_err_code
		{
			get
			{
				// Maps to the base class error code. Unlike the other wrappers, these outputs use
				// the v_ prefix, while the localisation output keeps o_.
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
		public GInt32 v_sql_err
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
		public GInt32 v_isam_err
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
		public GString v_err_txt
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
		public gspg_pre_ulm_01(global::Telvovio.Support.Database.GDatabase db)
			: base(db)
		{
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_PRE_ULM_01";
			
			// The column names here must match the procedure's output names, including the mixed
			// v_ and o_ prefixes, because the base error fields are shared.
			v_err_code.SourceColumn = "v_err_code";
			v_sql_err.SourceColumn = "v_sql_err";
			v_isam_err.SourceColumn = "v_isam_err";
			v_err_txt.SourceColumn = "v_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public gspg_pre_ulm_01()
			: this(null)
		{
		}

		/// <summary>
		/// Nastavi vstupni parametry procedury.
		/// </summary>
		public void SetInParams(GString a_ixs_ulm, GDecimal a_bm, GDecimal a_kubatura, GDecimal a_vaha, GInt16 a_kon_vol_ulm)
		{
			// All five arguments are checked before any is copied, so a null argument leaves the
			// earlier inputs unchanged.
			if (a_ixs_ulm == null) { throw new GArgumentNullException("a_ixs_ulm"); }
			if (a_bm == null) { throw new GArgumentNullException("a_bm"); }
			if (a_kubatura == null) { throw new GArgumentNullException("a_kubatura"); }
			if (a_vaha == null) { throw new GArgumentNullException("a_vaha"); }
			if (a_kon_vol_ulm == null) { throw new GArgumentNullException("a_kon_vol_ulm"); }

			// The decimal values are copied as they are, without rounding or range checks in this
			// wrapper.
			this.m_oa_ixs_ulm.DbValue = a_ixs_ulm.DbValue;
			this.m_oa_bm.DbValue = a_bm.DbValue;
			this.m_oa_kubatura.DbValue = a_kubatura.DbValue;
			this.m_oa_vaha.DbValue = a_vaha.DbValue;
			this.m_oa_kon_vol_ulm.DbValue = a_kon_vol_ulm.DbValue;
		}

		/// <summary>
		/// Nastavi vstupni parametry procedury.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_ulm, GDecimal a_bm, GDecimal a_kubatura, GDecimal a_vaha, GInt16 a_kon_vol_ulm)
		{
			if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
			if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
			if (a_ixs_ulm == null) { throw new GArgumentNullException("a_ixs_ulm"); }
			if (a_bm == null) { throw new GArgumentNullException("a_bm"); }
			if (a_kubatura == null) { throw new GArgumentNullException("a_kubatura"); }
			if (a_vaha == null) { throw new GArgumentNullException("a_vaha"); }
			if (a_kon_vol_ulm == null) { throw new GArgumentNullException("a_kon_vol_ulm"); }

			this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
			this.m_oa_ixs_ulm.DbValue = a_ixs_ulm.DbValue;
			this.m_oa_bm.DbValue = a_bm.DbValue;
			this.m_oa_kubatura.DbValue = a_kubatura.DbValue;
			this.m_oa_vaha.DbValue = a_vaha.DbValue;
			this.m_oa_kon_vol_ulm.DbValue = a_kon_vol_ulm.DbValue;
		}



		#region ADO.NET Access


		/// <summary>
		/// Zavola procedurou.
		/// </summary>
		public void Execute()
		{
			// The seven inputs and five outputs are passed in the procedure's parameter order;
			// keep them aligned with its signature.
			SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
			SpDefineInParams(this.a_log_por_cislo, this.a_com_mode, this.a_ixs_ulm, this.a_bm, this.a_kubatura, this.a_vaha, this.a_kon_vol_ulm);
			// This procedure returns no computed value, only the error outputs.
			SpDefineOutParams(this.v_err_code, this.v_sql_err, this.v_isam_err, this.v_err_txt, this.o_lok_err);
			SpExecute();

			// Runs only after SpExecute has filled the error outputs.
			CheckSpResult();
		}

		#endregion



		#region Obsolete Section

		/// <summary>
		/// All arguments are ignored; this only forwards to Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}

		#endregion
	}
}
