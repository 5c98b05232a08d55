using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Spi.Server
{
	/// <summary>
	/// Provedení procedury SPG_DELIM_DELN_01
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_delim_deln_01 : GSpgLogicGinBase, GSPGenerator470
	{
		#region Deklarace promennych

		GInt32 m_oa_log_por_cislo;
		GInt16 m_oa_com_mode;
		GString m_oa_ixs_spi_akt;
		GString m_oa_ixs_del;
		#endregion // Deklarace promennych

		#region Constructors and Destructor

		/// <summary>
		/// Defaultni konstruktor
		/// </summary>
		/// <param name="db">zpracovavatelsky logicky blok objektoveho modelu databaze</param>
		public gspg_delim_deln_01( GDatabase db) : base(db) 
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
			// ownername, packagename a procedurename u SP bez package neprazdne
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_DELIM_DELN_01";
			v_err_code.SourceColumn = "v_err_code";		
			v_sql_err.SourceColumn = "v_sql_err";		
			v_isam_err.SourceColumn = "v_isam_err";		
			v_err_txt.SourceColumn = "v_err_txt";		
			o_lok_err.SourceColumn = "o_lok_err";		
		}

		/// <summary>
		/// Konstruktor bez typove zavislych parametru
		/// </summary>
		public gspg_delim_deln_01() : this(null) 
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
				// The first read copies the session log number into the field when it is null;
				// after that the stored value is kept.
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
				// A null mode becomes 0 on read, so the procedure always gets a value for it.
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
			GString a_ixs_del)
		{
			// Only missing wrapper objects are rejected; a wrapper carrying a database null is
			// passed on unchanged.
			if(a_ixs_spi_akt == null) { throw new GArgumentNullException("a_ixs_spi_akt"); }
			if(a_ixs_del == null) { throw new GArgumentNullException("a_ixs_del"); }

			// The values are copied into the existing fields, which keeps the source column names
			// set in the constructor.
			m_oa_ixs_spi_akt.DbValue = a_ixs_spi_akt.DbValue;
			m_oa_ixs_del.DbValue = a_ixs_del.DbValue;
		}

		/// <summary>
		/// Nastavení vsech IN parametrù
		/// </summary>
		public void SetInParams(
			GInt32 a_log_por_cislo,
			GInt16 a_com_mode,
			GString a_ixs_spi_akt,
			GString a_ixs_del)
		{
			if(a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
			if(a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
			if(a_ixs_spi_akt == null) { throw new GArgumentNullException("a_ixs_spi_akt"); }
			if(a_ixs_del == null) { throw new GArgumentNullException("a_ixs_del"); }

			// An explicit log number here takes precedence over the session value used by the
			// getter.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixs_spi_akt.DbValue = a_ixs_spi_akt.DbValue;
			m_oa_ixs_del.DbValue = a_ixs_del.DbValue;
		}
		/// <summary>
		/// Provedení procedury SPG_DELIM_DELN_01
		/// </summary>
		public void Execute()
		{
			// Input and output arrays follow the procedure's parameter order; any change there
			// must be mirrored in both.
			this.SpPrepare(OwnerName, PackageName, ProcedureName);
			// Building this array reads the defaulting getters, filling in the session log number
			// and mode 0 when unset.
			this.SpDefineInParams(new IGDbType[]{a_log_por_cislo,a_com_mode,a_ixs_spi_akt,a_ixs_del}); 
			this.SpDefineOutParams(new IGDbType[]{v_err_code,v_sql_err,v_isam_err,v_err_txt,o_lok_err}); 	

			// Zavolani procedury
			this.SpExecute();

			// Zkontrolovani vysledku provadeni procedury
			CheckSpResult();
		}
		/// <summary>
		/// The parameters have no effect; the call just runs Execute.
		/// </summary>
		[Obsolete()]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			this.Execute();
		}
		#endregion // Public methods
	}
}
