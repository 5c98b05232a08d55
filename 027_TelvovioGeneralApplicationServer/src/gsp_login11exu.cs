/*
 * Wraps one call to the stored procedure sp_login11exu, owned by "vas", as an object that holds
 * six input and nineteen output parameter values. The constructor binds each field to a source
 * column name and records the procedure's owner, package and name. A caller fills the inputs
 * through the a_ properties or SetInParams, then runs either Execute or DbExecute. Both hand the
 * same field objects to the base class in the same order, so anything written into them afterwards
 * shows through the o_ properties.
 */
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.Diagnostics;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Alias - sp_login11exu.
	/// </summary>
	[System.Security.SecurityCritical]
	public class gsp_login11exu : GSpgLogicBase, GeneratedBy.GSPGenerator470
	{
		#region Definice promennych u typu'class LogicClass'
		/// <summary>
		/// Input fields, one per a_ property; each is created once here and keeps its identity for
		/// the life of the object, because the setters and SetInParams copy into it rather than
		/// replace it.
		/// </summary>
		private GString m_oa_faze = new GString ( 8 );
		private GString m_oa_revize = new GString ( 30 );
		private GString m_oa_login = new GString ( 200 );
		private GString m_oa_heslo = new GString ( 200 );
		private GString m_oa_request_id = new GString ( 50 );
		private GInt32 m_oa_verif_exu = new GInt32 ( );
		/// <summary>
		/// Output fields, one per o_ property, likewise created once; Execute and DbExecute pass
		/// these same instances, which is why the o_ getters can simply return them.
		/// </summary>
		private GInt32 m_oo_err_code = new GInt32 ( );
		private GInt32 m_oo_sql_err = new GInt32 ( );
		private GInt32 m_oo_isam_err = new GInt32 ( );
		private GString m_oo_err_txt = new GString ( 254 );
		private GInt32 m_oo_log_por_cislo = new GInt32 ( );
		private GString m_oo_ixs_lpc = new GString ( 12 );
		private GString m_oo_ixs_exu = new GString ( 12 );
		private GInt32 m_oo_por_cislo_exu = new GInt32 ( );
		private GString m_oo_ixs_esu = new GString ( 12 );
		private GString m_oo_lic_esu = new GString ( 4 );
		private GInt32 m_oo_por_zast_esu = new GInt32 ( );
		private GInt16 m_oo_verif_exu = new GInt16 ( );
		private GString m_oo_ixs_usr = new GString ( 12 );
		private GString m_oo_ixs_ins = new GString ( 12 );
		private GString m_oo_ldb = new GString ( 50 );
		private GString m_oo_pdb = new GString ( 200 );
		private GString m_oo_vzkazy = new GString ( 254 );
		private GString m_oo_projekt = new GString ( 16 );
		private GDateTime m_oo_dat_suc_login = new GDateTime ( );
		#endregion

		//==============================================================================

		#region Konstruktor pro: class 'gsp_login11exu'. 
		public gsp_login11exu ( GDatabase db ) : base( db )
		{
			// Each SourceColumn repeats its property name exactly, a_ for inputs and o_ for
			// outputs, so a renamed parameter has to be changed here as well as in the property
			// and both parameter arrays.
			m_oa_faze.SourceColumn="a_faze";
			m_oa_revize.SourceColumn="a_revize";
			m_oa_login.SourceColumn="a_login";
			m_oa_heslo.SourceColumn="a_heslo";
			m_oa_request_id.SourceColumn="a_request_id";
			m_oa_verif_exu.SourceColumn="a_verif_exu";
			m_oo_err_code.SourceColumn="o_err_code";
			m_oo_sql_err.SourceColumn="o_sql_err";
			m_oo_isam_err.SourceColumn="o_isam_err";
			m_oo_err_txt.SourceColumn="o_err_txt";
			m_oo_log_por_cislo.SourceColumn="o_log_por_cislo";
			m_oo_ixs_lpc.SourceColumn="o_ixs_lpc";
			m_oo_ixs_exu.SourceColumn="o_ixs_exu";
			m_oo_por_cislo_exu.SourceColumn="o_por_cislo_exu";
			m_oo_ixs_esu.SourceColumn="o_ixs_esu";
			m_oo_lic_esu.SourceColumn="o_lic_esu";
			m_oo_por_zast_esu.SourceColumn="o_por_zast_esu";
			m_oo_verif_exu.SourceColumn="o_verif_exu";
			m_oo_ixs_usr.SourceColumn="o_ixs_usr";
			m_oo_ixs_ins.SourceColumn="o_ixs_ins";
			m_oo_ldb.SourceColumn="o_ldb";
			m_oo_pdb.SourceColumn="o_pdb";
			m_oo_vzkazy.SourceColumn="o_vzkazy";
			m_oo_projekt.SourceColumn="o_projekt";
			m_oo_dat_suc_login.SourceColumn="o_dat_suc_login";
		
			// Owner "vas" with an empty package name; Execute and DbExecute read these back
			// through OwnerName, PackageName and ProcedureName.
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "sp_login11exu";
			
		}
		/// <summary>
		/// Chains to the main constructor with no database; the cast gives the null literal the
		/// GDatabase type that constructor takes.
		/// </summary>
		public gsp_login11exu() : this ( (GDatabase) null )
		{}
		#endregion

		//==============================================================================



		//==============================================================================

		#region Metody pro 'IN'(vstupni) parametry procedury.
		/// <summary>
		/// Vstupni (IN)
		/// </summary>
		public GString a_faze
		{
			// Returns the field object itself, not a copy, so changing the returned object changes
			// what the next Execute sends; no default is filled in, unlike some inputs in
			// gsp_err6.
			get
			{
				return m_oa_faze;}
		// Copies only DbValue into the existing field, so the caller's object is not shared and
		// later edits to it have no effect here.
		set
			{ m_oa_faze.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vstupni (IN)
		/// </summary>
		public GString a_revize
		{
			get
			{
				return m_oa_revize;}
		set
			{ m_oa_revize.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vstupni (IN)
		/// </summary>
		/// <value>
		/// Prihlasovaci jmeno
		/// </value>
		public GString a_login
		{
			get
			{
				return m_oa_login;}
		set
			{ m_oa_login.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vstupni (IN)
		/// </summary>
		/// <value>
		/// Heslo k zadanemu loginu
		/// </value>
		public GString a_heslo
		{
			get
			{
				return m_oa_heslo;}
		set
			{ m_oa_heslo.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vstupni (IN)
		/// </summary>
		/// <value>
		/// Unikatni identifikace pozadavku
		/// </value>
		public GString a_request_id
		{
			get
			{
				return m_oa_request_id;}
		set
			{ m_oa_request_id.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vstupni (IN)
		/// </summary>
		public GInt32 a_verif_exu
		{
			// a_verif_exu is a 32-bit GInt32, while the matching output o_verif_exu is a 16-bit
			// GInt16.
			get
			{
				return m_oa_verif_exu;}
		set
			{ m_oa_verif_exu.DbValue = value.DbValue; }
		}

		#endregion

		//==============================================================================

		#region Metody pro 'OUT' (vystupni) parametry procedury.
		/// <summary>
		/// Vystupni (OUT)
		/// </summary>
		/// <value>
		/// Systemovy kod chyby
		/// </value>
		public GInt32 o_err_code
		{
			get
			{
				return m_oo_err_code;}
		set
			{ m_oo_err_code.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vystupni (OUT)
		/// </summary>
		/// <value>
		/// Kod chyby z databazoveho systemu
		/// </value>
		public GInt32 o_sql_err
		{
			get
			{
				return m_oo_sql_err;}
		set
			{ m_oo_sql_err.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vystupni (OUT)
		/// </summary>
		/// <value>
		/// Kod chyby z vrstvy COM/DB
		/// </value>
		public GInt32 o_isam_err
		{
			get
			{
				return m_oo_isam_err;}
		set
			{ m_oo_isam_err.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vystupni (OUT)
		/// </summary>
		/// <value>
		/// Textova informace z vlastni procedury
		/// </value>
		public GString o_err_txt
		{
			get
			{
				return m_oo_err_txt;}
		set
			{ m_oo_err_txt.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vystupni (OUT)
		/// </summary>
		public GInt32 o_log_por_cislo
		{
			get
			{
				return m_oo_log_por_cislo;}
		set
			{ m_oo_log_por_cislo.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vystupni (OUT)
		/// </summary>
		public GString o_ixs_lpc
		{
			get
			{
				return m_oo_ixs_lpc;}
		set
			{ m_oo_ixs_lpc.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vystupni (OUT)
		/// </summary>
		public GString o_ixs_exu
		{
			get
			{
				return m_oo_ixs_exu;}
		set
			{ m_oo_ixs_exu.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vystupni (OUT)
		/// </summary>
		public GInt32 o_por_cislo_exu
		{
			get
			{
				return m_oo_por_cislo_exu;}
		set
			{ m_oo_por_cislo_exu.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vystupni (OUT)
		/// </summary>
		public GString o_ixs_esu
		{
			get
			{
				return m_oo_ixs_esu;}
		set
			{ m_oo_ixs_esu.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vystupni (OUT)
		/// </summary>
		public GString o_lic_esu
		{
			get
			{
				return m_oo_lic_esu;}
		set
			{ m_oo_lic_esu.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vystupni (OUT)
		/// </summary>
		public GInt32 o_por_zast_esu
		{
			get
			{
				return m_oo_por_zast_esu;}
		set
			{ m_oo_por_zast_esu.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vystupni (OUT)
		/// </summary>
		public GInt16 o_verif_exu
		{
			// Declared as GInt16, unlike the GInt32 input of the same name.
			get
			{
				return m_oo_verif_exu;}
		set
			{ m_oo_verif_exu.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vystupni (OUT)
		/// </summary>
		public GString o_ixs_usr
		{
			get
			{
				return m_oo_ixs_usr;}
		set
			{ m_oo_ixs_usr.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vystupni (OUT)
		/// </summary>
		public GString o_ixs_ins
		{
			get
			{
				return m_oo_ixs_ins;}
		set
			{ m_oo_ixs_ins.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vystupni (OUT)
		/// </summary>
		public GString o_ldb
		{
			get
			{
				return m_oo_ldb;}
		set
			{ m_oo_ldb.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vystupni (OUT)
		/// </summary>
		public GString o_pdb
		{
			get
			{
				return m_oo_pdb;}
		set
			{ m_oo_pdb.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vystupni (OUT)
		/// </summary>
		/// <value>
		/// Vzkazy pro uzivatele
		/// </value>
		public GString o_vzkazy
		{
			get
			{
				return m_oo_vzkazy;}
		set
			{ m_oo_vzkazy.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vystupni (OUT)
		/// </summary>
		/// <value>
		/// jmeno projektu
		/// </value>
		public GString o_projekt
		{
			get
			{
				return m_oo_projekt;}
		set
			{ m_oo_projekt.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vystupni (OUT)
		/// </summary>
		/// <value>
		/// datum a cas posledniho uspesneho prihlaseni
		/// </value>
		public GDateTime o_dat_suc_login
		{
			get
			{
				return m_oo_dat_suc_login;}
		set
			{ m_oo_dat_suc_login.DbValue = value.DbValue; }
		}
		#endregion

		//==============================================================================


		#region Public metoda 'SetInParams' nastavujici vstupni parametry.
		/// <summary>
		/// Vstupni (IN)
		/// </summary>
		public void SetInParams ( GString a_faze, GString a_revize, GString a_login, GString a_heslo, GString a_request_id, GInt32 a_verif_exu )
		{
			// All six arguments are checked before any value is copied, so a null argument throws
			// GArgumentNullException and leaves every input exactly as it was before the call.
			if ( a_faze == (GString) null ) throw new GArgumentNullException("a_faze");
			if ( a_revize == (GString) null ) throw new GArgumentNullException("a_revize");
			if ( a_login == (GString) null ) throw new GArgumentNullException("a_login");
			if ( a_heslo == (GString) null ) throw new GArgumentNullException("a_heslo");
			if ( a_request_id == (GString) null ) throw new GArgumentNullException("a_request_id");
			if ( a_verif_exu == (GInt32) null ) throw new GArgumentNullException("a_verif_exu");
			// The copies run in the same order as the parameter list; only DbValue moves, so the
			// fields stay the instances already registered under their source columns.
			this.m_oa_faze.DbValue = a_faze.DbValue;
			this.m_oa_revize.DbValue = a_revize.DbValue;
			this.m_oa_login.DbValue = a_login.DbValue;
			this.m_oa_heslo.DbValue = a_heslo.DbValue;
			this.m_oa_request_id.DbValue = a_request_id.DbValue;
			this.m_oa_verif_exu.DbValue = a_verif_exu.DbValue;
		}
		#endregion


		#region Public metoda 'Execute'.
		/// <summary>
		/// Spusti volanou proceduru/GSP.
		/// </summary>
		public void Execute()
		{
			// Preparation comes first, so the parameter definitions that follow attach to this
			// procedure call.
			SpPrepare ( OwnerName, PackageName, ProcedureName );

			// The position of each entry is what links it to a procedure parameter: faze, revize,
			// login, heslo, request_id, verif_exu. This order must match the first array in
			// DbExecute.
			SpDefineInParams (
				new IGDbType [ ] {
					this.a_faze,
					this.a_revize,
					this.a_login,
					this.a_heslo,
					this.a_request_id,
					this.a_verif_exu
				} );

			// The nineteen outputs are listed in a fixed positional order, from o_err_code through
			// o_dat_suc_login; DbExecute's second array lists the same members in the same order.
			SpDefineOutParams (
				new IGDbType [ ] {
					this.o_err_code,
					this.o_sql_err,
					this.o_isam_err,
					this.o_err_txt,
					this.o_log_por_cislo,
					this.o_ixs_lpc,
					this.o_ixs_exu,
					this.o_por_cislo_exu,
					this.o_ixs_esu,
					this.o_lic_esu,
					this.o_por_zast_esu,
					this.o_verif_exu,
					this.o_ixs_usr,
					this.o_ixs_ins,
					this.o_ldb,
					this.o_pdb,
					this.o_vzkazy,
					this.o_projekt,
					this.o_dat_suc_login
				} );

			// Runs the call only after both parameter lists are defined.
			SpExecute ( );
			// The result is checked straight after execution, before control returns, so the
			// caller sees the outcome of this run rather than of a later one.
			CheckSpResult ( );
		}
		#endregion

		#region Public metoda 'DbExecute'.
		/// <summary>
		/// Spusti volanou proceduru/GSP.
		/// </summary>
		public void DbExecute( int a_error_location_code)
		{
			// Does the same work as Execute in one base-class call, adding a_error_location_code.
			// The input and output arrays repeat Execute's members and order, so a parameter added
			// or removed in one method must be changed in the other too.
			DbExecute ( a_error_location_code, OwnerName, PackageName, ProcedureName,
				new IGDbType [ ] {
					this.a_faze,
					this.a_revize,
					this.a_login,
					this.a_heslo,
					this.a_request_id,
					this.a_verif_exu
				},
				new IGDbType [ ] {
					this.o_err_code,
					this.o_sql_err,
					this.o_isam_err,
					this.o_err_txt,
					this.o_log_por_cislo,
					this.o_ixs_lpc,
					this.o_ixs_exu,
					this.o_por_cislo_exu,
					this.o_ixs_esu,
					this.o_lic_esu,
					this.o_por_zast_esu,
					this.o_verif_exu,
					this.o_ixs_usr,
					this.o_ixs_ins,
					this.o_ldb,
					this.o_pdb,
					this.o_vzkazy,
					this.o_projekt,
					this.o_dat_suc_login
				} );
		}
		#endregion

	} // End of gsp_login11exu class
}  // End of namespace
