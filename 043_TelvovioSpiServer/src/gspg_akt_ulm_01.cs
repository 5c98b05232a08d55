/*
 * Runs the database procedure SPG_AKT_ULM_01 owned by VAS through the base class's
 * stored-procedure calls. A caller fills the seven inputs through the properties or one of the two
 * SetInParams overloads, then calls Execute. Execute prepares the call, binds the inputs and five
 * error outputs, runs it and passes the outcome to CheckSpResult. The error outputs are not fields
 * of this class but the base class's Gin error holders, so both share the same objects. The log
 * number and com mode fill in a default from the session or 0 when they are read while still null.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Spi.Server
{
	/// <summary>
	/// Provedení procedury SPG_AKT_ULM_01
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_akt_ulm_01 : GSpgLogicGinBase, GSPGenerator470
	{
		#region Deklarace promennych

		/// <summary>
		/// Each field keeps one value object for the object's whole life; every setter and
		/// SetInParams copies only DbValue into it, so the instance bound in Execute is always this
		/// one.
		/// </summary>
		GInt32 m_oa_log_por_cislo;
		GInt16 m_oa_com_mode;
		GString m_oa_ixs_ulm;
		GInt16 m_oa_priz_nad;
		GInt16 m_oa_aktivita;
		GDateTime m_oa_dat_zmena;
		GInt16 m_oa_rezim;
		#endregion // Deklarace promennych

		#region Constructors and Destructor

		/// <summary>
		/// Defaultni konstruktor
		/// </summary>
		/// <param name="db">zpracovavatelsky logicky blok objektoveho modelu databaze</param>
		public gspg_akt_ulm_01( GDatabase db) : base(db) 
		{
			// Each value object gets SourceColumn set to its own parameter name before it is
			// stored in its field.
			GInt32 _oa_log_por_cislo = new GInt32();
			_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";		
			m_oa_log_por_cislo = _oa_log_por_cislo;
			GInt16 _oa_com_mode = new GInt16();
			_oa_com_mode.SourceColumn = "a_com_mode";		
			m_oa_com_mode = _oa_com_mode;
			GString _oa_ixs_ulm = new GString(12);
			_oa_ixs_ulm.SourceColumn = "a_ixs_ulm";		
			m_oa_ixs_ulm = _oa_ixs_ulm;
			GInt16 _oa_priz_nad = new GInt16();
			_oa_priz_nad.SourceColumn = "a_priz_nad";		
			m_oa_priz_nad = _oa_priz_nad;
			GInt16 _oa_aktivita = new GInt16();
			_oa_aktivita.SourceColumn = "a_aktivita";		
			m_oa_aktivita = _oa_aktivita;
			GDateTime _oa_dat_zmena = new GDateTime();
			_oa_dat_zmena.SourceColumn = "a_dat_zmena";		
			m_oa_dat_zmena = _oa_dat_zmena;
			GInt16 _oa_rezim = new GInt16();
			_oa_rezim.SourceColumn = "a_rezim";		
			m_oa_rezim = _oa_rezim;
			// ownername, packagename a procedurename u SP bez package neprazdne
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_AKT_ULM_01";
			// These getters return the base class's Gin holders, so the SourceColumn tags land on
			// those shared objects rather than on new ones.
			v_err_code.SourceColumn = "v_err_code";		
			v_sql_err.SourceColumn = "v_sql_err";		
			v_isam_err.SourceColumn = "v_isam_err";		
			v_err_txt.SourceColumn = "v_err_txt";		
			o_lok_err.SourceColumn = "o_lok_err";		
		}

		/// <summary>
		/// Konstruktor bez typove zavislych parametru
		/// </summary>
		public gspg_akt_ulm_01() : this(null) 
		{
		}
		#endregion // Constructors and Destructor

		#region Public properties

		/// <summary>
		/// vstupni log_por_cislo, pokud není nastaveno, je automaticky doplnìno z informací ze session, výstupù se zde netýká
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// The default is applied on read, not at construction. A null log number takes the
				// session's LogPorCislo the first time anything reads it, including Execute, and
				// keeps that value afterwards. A caller-set 5 stays 5.
				if(m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue ;}
				return m_oa_log_por_cislo;
			}
			set
			{
				// Only the inner value is copied, and a null argument fails on value.DbValue.
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// vstupni priznak comu, pokud neni nastaven je automaticky nastaven na 0,
		/// vystup se zde netyká
		/// </summary>
		public GInt16 a_com_mode
		{
			get
			{
				// A null com mode becomes 0 on first read. Any value the caller set, including 0,
				// is kept.
				if(m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0 ;}
				return m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// This input has no default, so an unset value reaches the procedure as null.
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

		public GInt16 a_priz_nad
		{
			get
			{
				return m_oa_priz_nad;
			}
			set
			{
				m_oa_priz_nad.DbValue = value.DbValue;
			}
		}

		public GInt16 a_aktivita
		{
			get
			{
				return m_oa_aktivita;
			}
			set
			{
				m_oa_aktivita.DbValue = value.DbValue;
			}
		}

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

		/// <summary>
		/// kod chyby
		/// </summary>
		public GInt32 v_err_code
		{
			get
			{
				// The base holder itself is returned, so after Execute this shows whatever the
				// output binding left in it.
				return this.GinErrCode;
			}
			set
			{
				this.GinErrCode.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// sql chyba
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
		/// isam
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
		/// textova chyba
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
		/// lokalizovana textova chyba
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
		#endregion // Public properties

		#region Public methods

		/// <summary>
		/// Nastavení IN parametru
		/// </summary>
		/// <remarks>
		/// inicializace pouze substituovanych parametru, v tomto pripade je nutne inicializovat vsechny mozne vstupni parametry, 
		/// ktere nemaji default a nejsou null povoleny
		/// </remarks>
		public void SetInParams(
			GString a_ixs_ulm,
			GInt16 a_priz_nad,
			GInt16 a_aktivita,
			GDateTime a_dat_zmena,
			GInt16 a_rezim)
		{
			// All null checks run before any copy, so a null argument throws with no field
			// changed. This overload never touches log number or com mode, so their on-read
			// defaults still apply.
			if(a_ixs_ulm == null) { throw new GArgumentNullException("a_ixs_ulm"); }
			if(a_priz_nad == null) { throw new GArgumentNullException("a_priz_nad"); }
			if(a_aktivita == null) { throw new GArgumentNullException("a_aktivita"); }
			if(a_dat_zmena == null) { throw new GArgumentNullException("a_dat_zmena"); }
			if(a_rezim == null) { throw new GArgumentNullException("a_rezim"); }

			m_oa_ixs_ulm.DbValue = a_ixs_ulm.DbValue;
			m_oa_priz_nad.DbValue = a_priz_nad.DbValue;
			m_oa_aktivita.DbValue = a_aktivita.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_rezim.DbValue = a_rezim.DbValue;
		}

		/// <summary>
		/// Nastavení vsech IN parametrù
		/// </summary>
		public void SetInParams(
			GInt32 a_log_por_cislo,
			GInt16 a_com_mode,
			GString a_ixs_ulm,
			GInt16 a_priz_nad,
			GInt16 a_aktivita,
			GDateTime a_dat_zmena,
			GInt16 a_rezim)
		{
			// Overwrites all seven inputs. A log number or com mode whose DbValue is null is still
			// defaulted later by its getter.
			if(a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
			if(a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
			if(a_ixs_ulm == null) { throw new GArgumentNullException("a_ixs_ulm"); }
			if(a_priz_nad == null) { throw new GArgumentNullException("a_priz_nad"); }
			if(a_aktivita == null) { throw new GArgumentNullException("a_aktivita"); }
			if(a_dat_zmena == null) { throw new GArgumentNullException("a_dat_zmena"); }
			if(a_rezim == null) { throw new GArgumentNullException("a_rezim"); }

			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_ulm.DbValue = a_ixs_ulm.DbValue;
			m_oa_priz_nad.DbValue = a_priz_nad.DbValue;
			m_oa_aktivita.DbValue = a_aktivita.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_rezim.DbValue = a_rezim.DbValue;
		}
		/// <summary>
		/// Provedení procedury SPG_AKT_ULM_01
		/// </summary>
		public void Execute()
		{
			// Building the input array reads a_log_por_cislo and a_com_mode through their getters,
			// which applies their defaults just before binding.
			this.SpPrepare(OwnerName, PackageName, ProcedureName);
			this.SpDefineInParams(new IGDbType[]{a_log_por_cislo,a_com_mode,a_ixs_ulm,a_priz_nad,a_aktivita,a_dat_zmena,a_rezim}); 
			this.SpDefineOutParams(new IGDbType[]{v_err_code,v_sql_err,v_isam_err,v_err_txt,o_lok_err}); 	

			// Zavolani procedury
			this.SpExecute();

			// Zkontrolovani vysledku provadeni procedury
			CheckSpResult();
		}
		/// <summary>
		/// Ignores all three arguments and simply runs Execute.
		/// </summary>
		[Obsolete()]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			this.Execute();
		}
		#endregion // Public methods
	}
}
