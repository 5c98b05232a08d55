namespace Telvovio.Adm.Server {
    using Telvovio.General;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    //using Telvovio.General.SpExecution;
    using Telvovio.General.GeneratedBy;
    using Telvovio.Support.Database;

    #region tordafen_admchecklic05
    /// <summary>
    /// <para>Implementace SP: tordafen_admchecklic05</para>
    /// </summary>
	[System.Security.SecurityCritical]
	public class tordafen_admchecklic05 : GSpgLogicBase, GSPGenerator470 {

		#region variables
		/// <summary>
		/// Each field's capacity follows the declared SQL parameter size, for example CHAR(64) for
		/// the context id and CHAR(2000) for the violation texts.
		/// </summary>
		GString m_oa_ctx_id = new GString(64) {SourceColumn = "a_ctx_id"};
		GInt16 m_oa_com_mode = new GInt16() {SourceColumn = "a_com_mode"};
		GInt16 m_oa_typ_testu = new GInt16() {SourceColumn = "a_typ_testu"};
		GString m_oa_ixs_usr = new GString(12) {SourceColumn = "a_ixs_usr"};
		GInt32 m_oo_gor_err = new GInt32() {SourceColumn = "o_gor_err"};
		GInt32 m_oo_v_sql_err = new GInt32() {SourceColumn = "o_v_sql_err"};
		GInt32 m_oo_v_isam_err = new GInt32() {SourceColumn = "o_v_isam_err"};
		GString m_oo_txt_err = new GString(254) {SourceColumn = "o_txt_err"};
		GString m_oo_lok_err = new GString(254) {SourceColumn = "o_lok_err"};
		GInt32 m_oo_je_poruseni = new GInt32() {SourceColumn = "o_je_poruseni"};
		GString m_oo_poruseni_txt = new GString(2000) {SourceColumn = "o_poruseni_txt"};
		GInt32 m_oo_byla_zmena_poctu = new GInt32() {SourceColumn = "o_byla_zmena_poctu"};
		GString m_oo_zmena_poctu_txt = new GString(2000) {SourceColumn = "o_zmena_poctu_txt"};
		GInt32 m_oo_delta = new GInt32() {SourceColumn = "o_delta"};
		#endregion

		#region Constructors
		/// <summary>
        /// Konstruktor
        /// </summary>
        public tordafen_admchecklic05(GDatabase db) : base(db) {
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "sg_admchecklic05";
		}
		
		/// <summary>
        /// Konstruktor
        /// </summary>
        public tordafen_admchecklic05() : this(null) { }
		#endregion
			
		#region parameters
		/// <summary>
		/// VSTUPNÍ PARAMETR (CHAR(64))<br/>
		/// Id kontextu
		/// </summary>
		public GString a_ctx_id {
			get { 
				return m_oa_ctx_id; }
			set { 
				// Setters copy only DbValue into the existing field, so the SourceColumn binding
				// and the string capacity of the field stay the same.
				m_oa_ctx_id.DbValue = value.DbValue; 
			}
		}


		/// <summary>
		/// VSTUPNÍ PARAMETR (SMALLINT)<br/>
		/// Mód testu 0 = kompletní test 1=spojení 2=transakce
		/// </summary>
		public GInt16 a_com_mode {
			get { 
				// A null mode is turned into 0 when it is read, so the short SetInParams overload,
				// which does not set a_com_mode, still sends 0 to the procedure.
				if(m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0; }
				return m_oa_com_mode; }
			set { 
				m_oa_com_mode.DbValue = value.DbValue; 
			}
		}


		/// <summary>
		/// VSTUPNÍ PARAMETR (SMALLINT)<br/>
		/// Typ testu 1 = 1.servis 0 = nejedy
		/// </summary>
		public GInt16 a_typ_testu {
			get { 
				return m_oa_typ_testu; }
			set { 
				m_oa_typ_testu.DbValue = value.DbValue; 
			}
		}


		/// <summary>
		/// VSTUPNÍ PARAMETR (CHAR(12))<br/>
		/// Uzivatel, který spustil test
		/// </summary>
		public GString a_ixs_usr {
			get { 
				return m_oa_ixs_usr; }
			set { 
				m_oa_ixs_usr.DbValue = value.DbValue; 
			}
		}


		/// <summary>
		/// VÝSTUPNÍ PARAMETR (INTEGER)<br/>
		/// ISAM kód č. 1
		/// </summary>
		public GInt32 o_gor_err {
			get { return m_oo_gor_err; }
			set { m_oo_gor_err.DbValue = value.DbValue; }
		}


		/// <summary>
		/// VÝSTUPNÍ PARAMETR (INTEGER)<br/>
		/// ISAM kód č. 2
		/// </summary>
		public GInt32 o_v_sql_err {
			get { return m_oo_v_sql_err; }
			set { m_oo_v_sql_err.DbValue = value.DbValue; }
		}


		/// <summary>
		/// VÝSTUPNÍ PARAMETR (INTEGER)<br/>
		/// ISAM kód č. 3
		/// </summary>
		public GInt32 o_v_isam_err {
			get { return m_oo_v_isam_err; }
			set { m_oo_v_isam_err.DbValue = value.DbValue; }
		}


		/// <summary>
		/// VÝSTUPNÍ PARAMETR (CHAR(254))<br/>
		/// Text chybového hlášení
		/// </summary>
		public GString o_txt_err {
			get { return m_oo_txt_err; }
			set { m_oo_txt_err.DbValue = value.DbValue; }
		}


		/// <summary>
		/// VÝSTUPNÍ PARAMETR (CHAR(254))<br/>
		/// Text obecného hlášení
		/// </summary>
		public GString o_lok_err {
			get { return m_oo_lok_err; }
			set { m_oo_lok_err.DbValue = value.DbValue; }
		}


		/// <summary>
		/// VÝSTUPNÍ PARAMETR (INTEGER)<br/>
		/// Je poruseni
		/// </summary>
		public GInt32 o_je_poruseni {
			get { return m_oo_je_poruseni; }
			set { m_oo_je_poruseni.DbValue = value.DbValue; }
		}


		/// <summary>
		/// VÝSTUPNÍ PARAMETR (CHAR(2000))<br/>
		/// Poruseni txt
		/// </summary>
		public GString o_poruseni_txt {
			get { return m_oo_poruseni_txt; }
			set { m_oo_poruseni_txt.DbValue = value.DbValue; }
		}


		/// <summary>
		/// VÝSTUPNÍ PARAMETR (INTEGER)<br/>
		/// Byl cislo poctu
		/// </summary>
		public GInt32 o_byla_zmena_poctu {
			get { return m_oo_byla_zmena_poctu; }
			set { m_oo_byla_zmena_poctu.DbValue = value.DbValue; }
		}


		/// <summary>
		/// VÝSTUPNÍ PARAMETR (CHAR(2000))<br/>
		/// Txt pr cislo poctu
		/// </summary>
		public GString o_zmena_poctu_txt {
			get { return m_oo_zmena_poctu_txt; }
			set { m_oo_zmena_poctu_txt.DbValue = value.DbValue; }
		}


		/// <summary>
		/// VÝSTUPNÍ PARAMETR (INTEGER)<br/>
		/// delta
		/// </summary>
		public GInt32 o_delta {
			get { return m_oo_delta; }
			set { m_oo_delta.DbValue = value.DbValue; }
		}

		#endregion
		#region SetInParams
		/// <summary>
		/// Nastaví vstupní parametry (omezené číslo verze procedury, Vstupní hodnoty v pořadí jaké je inpare na SP)
		/// </summary>
		public void SetInParams(GString a_ctx_id, GInt16 a_typ_testu, GString a_ixs_usr) {
			// Null arguments are rejected before any assignment, so a failed call leaves all
			// parameters unchanged.
			if (a_ctx_id == null) { throw new GArgumentNullException("a_ctx_id");}
			if (a_typ_testu == null) { throw new GArgumentNullException("a_typ_testu");}
			if (a_ixs_usr == null) { throw new GArgumentNullException("a_ixs_usr");}
			
			m_oa_ctx_id.DbValue = a_ctx_id.DbValue;
			m_oa_typ_testu.DbValue = a_typ_testu.DbValue;
			m_oa_ixs_usr.DbValue = a_ixs_usr.DbValue;
		}
		#endregion
			
		#region SetInParams
		/// <summary>
		/// Nastaví vstupní parametry (plné číslo verze procedury, Vstupní hodnoty v pořadí jaké je inpare na SP)
		/// </summary>
		public void SetInParams(GString a_ctx_id, GInt16 a_com_mode, GInt16 a_typ_testu, GString a_ixs_usr) {
			if (a_ctx_id == null) { throw new GArgumentNullException("a_ctx_id");}
			if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode");}
			if (a_typ_testu == null) { throw new GArgumentNullException("a_typ_testu");}
			if (a_ixs_usr == null) { throw new GArgumentNullException("a_ixs_usr");}
			
			m_oa_ctx_id.DbValue = a_ctx_id.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_typ_testu.DbValue = a_typ_testu.DbValue;
			m_oa_ixs_usr.DbValue = a_ixs_usr.DbValue;
		}
		#endregion
			
		#region Execute
		/// <summary>
		/// Provede volání procedury
		/// </summary>
		public void Execute() {
			
			SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
			// The arrays must list the parameters in the order the procedure declares them; a
			// different order would bind values to the wrong arguments.
			SpDefineInParams(new IGDbType[] {a_ctx_id, a_com_mode, a_typ_testu, a_ixs_usr });
			SpDefineOutParams(new IGDbType[] { o_gor_err, o_v_sql_err, o_v_isam_err, o_txt_err, o_lok_err, o_je_poruseni, o_poruseni_txt, o_byla_zmena_poctu, o_zmena_poctu_txt, o_delta });
			SpExecute();
			// Result checking runs after execution; the violation flag and texts are read from the
			// output properties once Execute returns.
			CheckSpResult();
		}
		#endregion
			
	}
	#endregion
}
