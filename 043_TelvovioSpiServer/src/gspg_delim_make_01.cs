using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Spi.Server
{
	/// <summary>
	/// Provedení procedury SPG_DELIM_MAKE_01
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_delim_make_01 : GSpgLogicGinBase, GSPGenerator470
	{
		#region Deklarace promennych

		GInt32 m_oa_log_por_cislo;
		GInt16 m_oa_com_mode;
		GString m_oa_ixs_spi_akt;
		GString m_oa_ixs_del;
		GInt16 m_oa_storno_zup;
		#endregion // Deklarace promennych

		#region Constructors and Destructor

		/// <summary>
		/// Defaultni konstruktor
		/// </summary>
		/// <param name="db">zpracovavatelsky logicky blok objektoveho modelu databaze</param>
		public gspg_delim_make_01( GDatabase db) : base(db) 
		{
			GInt32 _oa_log_por_cislo = new GInt32();
			_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";		
			m_oa_log_por_cislo = _oa_log_por_cislo;
			GInt16 _oa_com_mode = new GInt16();
			_oa_com_mode.SourceColumn = "a_com_mode";		
			m_oa_com_mode = _oa_com_mode;
			GString _oa_ixs_spi_akt = new GString(12);
			_oa_ixs_spi_akt.SourceColumn = "a_ixs_spi_akt";		
			m_oa_ixs_spi_akt = _oa_ixs_spi_akt;
			GString _oa_ixs_del = new GString(12);
			_oa_ixs_del.SourceColumn = "a_ixs_del";		
			m_oa_ixs_del = _oa_ixs_del;
			// This flag has no default, so either SetInParams overload must supply it before
			// Execute.
			GInt16 _oa_storno_zup = new GInt16();
			_oa_storno_zup.SourceColumn = "a_storno_zup";		
			m_oa_storno_zup = _oa_storno_zup;
			// ownername, packagename a procedurename u SP bez package neprazdne
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_DELIM_MAKE_01";
			v_err_code.SourceColumn = "v_err_code";		
			v_sql_err.SourceColumn = "v_sql_err";		
			v_isam_err.SourceColumn = "v_isam_err";		
			v_err_txt.SourceColumn = "v_err_txt";		
			o_lok_err.SourceColumn = "o_lok_err";		
		}

		/// <summary>
		/// Konstruktor bez typove zavislych parametru
		/// </summary>
		public gspg_delim_make_01() : this(null) 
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
				// When the field is null, the first read takes the session log number and keeps it
				// for later reads.
				if(m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue ;}
				return m_oa_log_por_cislo;
			}
			set
			{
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
				// An unset mode is sent as 0 because this read fills it in.
				if(m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0 ;}
				return m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}

		public GString a_ixs_spi_akt
		{
			get
			{
				return m_oa_ixs_spi_akt;
			}
			set
			{
				m_oa_ixs_spi_akt.DbValue = value.DbValue;
			}
		}

		public GString a_ixs_del
		{
			get
			{
				return m_oa_ixs_del;
			}
			set
			{
				m_oa_ixs_del.DbValue = value.DbValue;
			}
		}

		public GInt16 a_storno_zup
		{
			get
			{
				return m_oa_storno_zup;
			}
			set
			{
				m_oa_storno_zup.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// kod chyby
		/// </summary>
		public GInt32 v_err_code
		{
			get
			{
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
			GString a_ixs_spi_akt,
			GString a_ixs_del,
			GInt16 a_storno_zup)
		{
			// The cancel flag is checked like the indexes; only a missing object throws, not a
			// null value inside it.
			if(a_ixs_spi_akt == null) { throw new GArgumentNullException("a_ixs_spi_akt"); }
			if(a_ixs_del == null) { throw new GArgumentNullException("a_ixs_del"); }
			if(a_storno_zup == null) { throw new GArgumentNullException("a_storno_zup"); }

			// The copy goes into the fields made in the constructor, so their source column names
			// are kept.
			m_oa_ixs_spi_akt.DbValue = a_ixs_spi_akt.DbValue;
			m_oa_ixs_del.DbValue = a_ixs_del.DbValue;
			m_oa_storno_zup.DbValue = a_storno_zup.DbValue;
		}

		/// <summary>
		/// Nastavení vsech IN parametrù
		/// </summary>
		public void SetInParams(
			GInt32 a_log_por_cislo,
			GInt16 a_com_mode,
			GString a_ixs_spi_akt,
			GString a_ixs_del,
			GInt16 a_storno_zup)
		{
			if(a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
			if(a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
			if(a_ixs_spi_akt == null) { throw new GArgumentNullException("a_ixs_spi_akt"); }
			if(a_ixs_del == null) { throw new GArgumentNullException("a_ixs_del"); }
			if(a_storno_zup == null) { throw new GArgumentNullException("a_storno_zup"); }

			// Passing the log number here overrides the session fallback in the getter.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_spi_akt.DbValue = a_ixs_spi_akt.DbValue;
			m_oa_ixs_del.DbValue = a_ixs_del.DbValue;
			m_oa_storno_zup.DbValue = a_storno_zup.DbValue;
		}
		/// <summary>
		/// Provedení procedury SPG_DELIM_MAKE_01
		/// </summary>
		public void Execute()
		{
			// The in and out arrays must keep the procedure's parameter order, with the cancel
			// flag last among the inputs.
			this.SpPrepare(OwnerName, PackageName, ProcedureName);
			// This array reads the getters, so an unset log number and mode are filled in from the
			// session and 0.
			this.SpDefineInParams(new IGDbType[]{a_log_por_cislo,a_com_mode,a_ixs_spi_akt,a_ixs_del,a_storno_zup}); 
			this.SpDefineOutParams(new IGDbType[]{v_err_code,v_sql_err,v_isam_err,v_err_txt,o_lok_err}); 	

			// Zavolani procedury
			this.SpExecute();

			// Zkontrolovani vysledku provadeni procedury
			CheckSpResult();
		}
		/// <summary>
		/// The arguments are not used; this only calls Execute.
		/// </summary>
		[Obsolete()]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			this.Execute();
		}
		#endregion // Public methods
	}
}
