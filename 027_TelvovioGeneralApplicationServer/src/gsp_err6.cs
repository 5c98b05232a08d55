using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.Diagnostics;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Alias - sp_err6.
	/// </summary>
	[System.Security.SecurityCritical]
	public class gsp_err6 : GSpgLogicBase, GeneratedBy.GSPGenerator470
	{
		#region Definice promennych u typu'class LogicClass'
		/// <summary>
		/// Input fields hold the values passed to sp_err6 and output fields receive its results.
		/// Each property setter copies DbValue into the field, so the field instance bound as a
		/// parameter never changes.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32 ( );
		private GInt16 m_oa_com_mode = new GInt16 ( );
		private GInt32 m_oa_gor_err = new GInt32 ( );
		private GInt32 m_oa_db_err = new GInt32 ( );
		private GInt32 m_oa_isam_err = new GInt32 ( );
		private GString m_oa_lok_err = new GString ( 254 );
		private GString m_oa_txt_err = new GString ( 254 );
		private GString m_oa_proces_id = new GString ( 254 );
		private GString m_oa_proces_txt = new GString ( 254 );
		private GInt32 m_oa_ktg_err = new GInt32 ( );
		private GInt32 m_oo_gor_err = new GInt32 ( );
		private GInt32 m_oo_db_err = new GInt32 ( );
		private GInt32 m_oo_isam_err = new GInt32 ( );
		private GString m_oo_err_txt = new GString ( 254 );
		private GString m_oo_lok_err = new GString ( 254 );
		private GInt32 m_oo_ser_cis_err = new GInt32 ( );
		#endregion

		//==============================================================================

		#region Konstruktor pro: class 'gsp_err6'. 
		public gsp_err6 ( GDatabase db ) : base( db )
		{
			// SourceColumn ties each field to its procedure parameter by name. Renaming one here
			// without changing the procedure breaks the binding for that value.
			m_oa_log_por_cislo.SourceColumn="a_log_por_cislo";
			m_oa_com_mode.SourceColumn="a_com_mode";
			m_oa_gor_err.SourceColumn="a_gor_err";
			m_oa_db_err.SourceColumn="a_db_err";
			m_oa_isam_err.SourceColumn="a_isam_err";
			m_oa_lok_err.SourceColumn="a_lok_err";
			m_oa_txt_err.SourceColumn="a_txt_err";
			m_oa_proces_id.SourceColumn="a_proces_id";
			m_oa_proces_txt.SourceColumn="a_proces_txt";
			m_oa_ktg_err.SourceColumn="a_ktg_err";
			m_oo_gor_err.SourceColumn="o_gor_err";
			m_oo_db_err.SourceColumn="o_db_err";
			m_oo_isam_err.SourceColumn="o_isam_err";
			m_oo_err_txt.SourceColumn="o_err_txt";
			m_oo_lok_err.SourceColumn="o_lok_err";
			m_oo_ser_cis_err.SourceColumn="o_ser_cis_err";
		
			// Together these name vas.sp_err6. The empty package name means the procedure is
			// called with no package qualifier.
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "sp_err6";
			
		}
		/// <summary>
		/// With a null database the object can still be built and filled with values. Whether
		/// Execute can run on it depends on GSpgLogicBase.
		/// </summary>
		public gsp_err6() : this ( (GDatabase) null )
		{}
		#endregion

		//==============================================================================



		//==============================================================================

		#region Metody pro 'IN'(vstupni) parametry procedury.
		/// <summary>
		/// Vstupni (IN)
		/// </summary>
		/// <value>
		/// Poradove cislo prihlaseni; pokud neni zadano, doplni se z informaci o sezeni.
		/// </value>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// Null is filled in from SessionInfo when the value is read, not when it is set.
				// So a caller who never supplies it gets the current session's number at execute
				// time. A value set explicitly is never overwritten.
				if ( m_oa_log_por_cislo.IsNull == true) 
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;}
		set
			{ m_oa_log_por_cislo.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vstupni (IN)
		/// </summary>
		/// <value>
		/// Rezim komunikace; pokud neni zadan, pouzije se 0.
		/// </value>
		public GInt16 a_com_mode
		{
			get
			{
				// A missing communication mode becomes 0 on first read. From then on the field
				// stays 0 unless it is set again.
				if ( m_oa_com_mode.IsNull == true)  m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;}
		set
			{ m_oa_com_mode.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vstupni (IN)
		/// </summary>
		/// <value>
		/// kod chyby aplikace
		/// </value>
		public GInt32 a_gor_err
		{
			get
			{
				// This getter and the other plain ones return the field itself, so changing the
				// returned object changes the value sent to the procedure.
				return m_oa_gor_err;}
		set
			{ m_oa_gor_err.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vstupni (IN)
		/// </summary>
		/// <value>
		/// kod chyby z DBMS (d_sql)
		/// </value>
		public GInt32 a_db_err
		{
			get
			{
				return m_oa_db_err;}
		set
			{ m_oa_db_err.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vstupni (IN)
		/// </summary>
		/// <value>
		/// kod chyby z vrstvy DATABASE/COM (d_isam)
		/// </value>
		public GInt32 a_isam_err
		{
			get
			{
				return m_oa_isam_err;}
		set
			{ m_oa_isam_err.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vstupni (IN)
		/// </summary>
		/// <value>
		/// info o dane z tabulky a o prostredi vyvolani
		/// </value>
		public GString a_lok_err
		{
			get
			{
				return m_oa_lok_err;}
		set
			{ m_oa_lok_err.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vstupni (IN)
		/// </summary>
		/// <value>
		/// textovy info vystup z procedury
		/// </value>
		public GString a_txt_err
		{
			get
			{
				return m_oa_txt_err;}
		set
			{ m_oa_txt_err.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vstupni (IN)
		/// </summary>
		/// <value>
		/// identifikace procesu, ve kterem chyba nastala
		/// </value>
		public GString a_proces_id
		{
			get
			{
				return m_oa_proces_id;}
		set
			{ m_oa_proces_id.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vstupni (IN)
		/// </summary>
		/// <value>
		/// textovy popis procesu
		/// </value>
		public GString a_proces_txt
		{
			get
			{
				return m_oa_proces_txt;}
		set
			{ m_oa_proces_txt.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vstupni (IN)
		/// </summary>
		public GInt32 a_ktg_err
		{
			get
			{
				return m_oa_ktg_err;}
		set
			{ m_oa_ktg_err.DbValue = value.DbValue; }
		}

		#endregion

		//==============================================================================

		#region Metody pro 'OUT' (vystupni) parametry procedury.
		/// <summary>
		/// Vystupni (OUT)
		/// </summary>
		/// <value>
		/// kod chyby aplikace
		/// </value>
		public GInt32 o_gor_err
		{
			get
			{
				return m_oo_gor_err;}
		set
			{ m_oo_gor_err.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vystupni (OUT)
		/// </summary>
		/// <value>
		/// kod chyby z DBMS (d_sql)
		/// </value>
		public GInt32 o_db_err
		{
			get
			{
				return m_oo_db_err;}
		set
			{ m_oo_db_err.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vystupni (OUT)
		/// </summary>
		/// <value>
		/// kod chyby z vrstvy DATABASE/COM (d_isam)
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
		/// textovy info vystup z procedury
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
		/// <value>
		/// info o dane z tabulky a o prostredi vyvolani
		/// </value>
		public GString o_lok_err
		{
			get
			{
				return m_oo_lok_err;}
		set
			{ m_oo_lok_err.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vystupni (OUT)
		/// </summary>
		/// <value>
		/// poradove cislo chyby
		/// </value>
		public GInt32 o_ser_cis_err
		{
			get
			{
				return m_oo_ser_cis_err;}
		set
			{ m_oo_ser_cis_err.DbValue = value.DbValue; }
		}
		#endregion

		//==============================================================================


		#region Public metoda 'SetInParams' nastavujici vstupni parametry.
		/// <summary>
		/// Vstupni (IN)
		/// </summary>
		public void SetInParams ( GInt32 a_gor_err, GInt32 a_db_err, GInt32 a_isam_err, GString a_lok_err, GString a_txt_err, GString a_proces_id, GString a_proces_txt, GInt32 a_ktg_err )
		{
			// A null wrapper object is rejected here. A wrapper that exists but holds a database
			// null passes these checks and is sent as null.
			if ( a_gor_err == (GInt32) null ) throw new GArgumentNullException("a_gor_err");
			if ( a_db_err == (GInt32) null ) throw new GArgumentNullException("a_db_err");
			if ( a_isam_err == (GInt32) null ) throw new GArgumentNullException("a_isam_err");
			if ( a_lok_err == (GString) null ) throw new GArgumentNullException("a_lok_err");
			if ( a_txt_err == (GString) null ) throw new GArgumentNullException("a_txt_err");
			if ( a_proces_id == (GString) null ) throw new GArgumentNullException("a_proces_id");
			if ( a_proces_txt == (GString) null ) throw new GArgumentNullException("a_proces_txt");
			if ( a_ktg_err == (GInt32) null ) throw new GArgumentNullException("a_ktg_err");
			// This overload leaves a_log_por_cislo and a_com_mode as they were. If they were never
			// set, their getters supply the session number and 0.
			this.m_oa_gor_err.DbValue = a_gor_err.DbValue;
			this.m_oa_db_err.DbValue = a_db_err.DbValue;
			this.m_oa_isam_err.DbValue = a_isam_err.DbValue;
			this.m_oa_lok_err.DbValue = a_lok_err.DbValue;
			this.m_oa_txt_err.DbValue = a_txt_err.DbValue;
			this.m_oa_proces_id.DbValue = a_proces_id.DbValue;
			this.m_oa_proces_txt.DbValue = a_proces_txt.DbValue;
			this.m_oa_ktg_err.DbValue = a_ktg_err.DbValue;
		}
		#endregion

		#region Public metoda 'SetInParams' nastavujici vstupni parametry.
		/// <summary>
		/// Vstupni (IN)
		/// </summary>
		public void SetInParams ( GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt32 a_gor_err, GInt32 a_db_err, GInt32 a_isam_err, GString a_lok_err, GString a_txt_err, GString a_proces_id, GString a_proces_txt, GInt32 a_ktg_err )
		{
			// This overload also takes the login number and mode. A non-null wrapper with a null
			// DbValue still falls back to the session number or 0 when read.
			if ( a_log_por_cislo == (GInt32) null ) throw new GArgumentNullException("a_log_por_cislo");
			if ( a_com_mode == (GInt16) null ) throw new GArgumentNullException("a_com_mode");
			if ( a_gor_err == (GInt32) null ) throw new GArgumentNullException("a_gor_err");
			if ( a_db_err == (GInt32) null ) throw new GArgumentNullException("a_db_err");
			if ( a_isam_err == (GInt32) null ) throw new GArgumentNullException("a_isam_err");
			if ( a_lok_err == (GString) null ) throw new GArgumentNullException("a_lok_err");
			if ( a_txt_err == (GString) null ) throw new GArgumentNullException("a_txt_err");
			if ( a_proces_id == (GString) null ) throw new GArgumentNullException("a_proces_id");
			if ( a_proces_txt == (GString) null ) throw new GArgumentNullException("a_proces_txt");
			if ( a_ktg_err == (GInt32) null ) throw new GArgumentNullException("a_ktg_err");
			this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
			this.m_oa_gor_err.DbValue = a_gor_err.DbValue;
			this.m_oa_db_err.DbValue = a_db_err.DbValue;
			this.m_oa_isam_err.DbValue = a_isam_err.DbValue;
			this.m_oa_lok_err.DbValue = a_lok_err.DbValue;
			this.m_oa_txt_err.DbValue = a_txt_err.DbValue;
			this.m_oa_proces_id.DbValue = a_proces_id.DbValue;
			this.m_oa_proces_txt.DbValue = a_proces_txt.DbValue;
			this.m_oa_ktg_err.DbValue = a_ktg_err.DbValue;
		}
		#endregion


		#region Public metoda 'Execute'.
		/// <summary>
		/// Spusti volanou proceduru/GSP.
		/// </summary>
		public void Execute()
		{
			// The order is prepare, then define the IN parameters, then define the OUT parameters,
			// then execute. The parameter arrays are listed in the procedure's parameter order, so
			// reordering them misbinds values.
			SpPrepare ( OwnerName, PackageName, ProcedureName );

			// The arrays read the properties rather than the fields, so the session and zero
			// defaults apply just before binding.
			SpDefineInParams (
				new IGDbType [ ] {
					this.a_log_por_cislo,
					this.a_com_mode,
					this.a_gor_err,
					this.a_db_err,
					this.a_isam_err,
					this.a_lok_err,
					this.a_txt_err,
					this.a_proces_id,
					this.a_proces_txt,
					this.a_ktg_err
				} );

			SpDefineOutParams (
				new IGDbType [ ] {
					this.o_gor_err,
					this.o_db_err,
					this.o_isam_err,
					this.o_err_txt,
					this.o_lok_err,
					this.o_ser_cis_err
				} );

			// Executing only runs the procedure. CheckSpResult then inspects the outcome, so the
			// output fields should be read after both calls.
			SpExecute ( );
			CheckSpResult ( );
		}
		#endregion

		#region Public metoda 'DbExecute'.
		/// <summary>
		/// Spusti volanou proceduru/GSP.
		/// </summary>
		public void DbExecute( int a_error_location_code)
		{
			// This path sends the same parameter lists through the base DbExecute, along with a
			// caller-supplied error location code. The arrays must stay in step with those in
			// Execute.
			DbExecute ( a_error_location_code, OwnerName, PackageName, ProcedureName,
				new IGDbType [ ] {
					this.a_log_por_cislo,
					this.a_com_mode,
					this.a_gor_err,
					this.a_db_err,
					this.a_isam_err,
					this.a_lok_err,
					this.a_txt_err,
					this.a_proces_id,
					this.a_proces_txt,
					this.a_ktg_err
				},
				new IGDbType [ ] {
					this.o_gor_err,
					this.o_db_err,
					this.o_isam_err,
					this.o_err_txt,
					this.o_lok_err,
					this.o_ser_cis_err
				} );
		}
		#endregion

	} // End of gsp_err6 class
}  // End of namespace
