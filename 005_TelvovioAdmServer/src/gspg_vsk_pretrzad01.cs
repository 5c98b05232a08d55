namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Střední vrstva, obalová třída stored procedure vas.spg_vsk_pretrzad01
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_vsk_pretrzad01 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
	{
		/// <summary>
		/// These field names are the procedure's parameter names; each in parameter keeps its value
		/// here until Execute binds it.
		/// </summary>
		private readonly Telvovio.General.GInt32 m_oa_log_por_cislo = new Telvovio.General.GInt32() { SourceColumn = "a_log_por_cislo" };
		private readonly Telvovio.General.GInt16 m_oa_com_mode = new Telvovio.General.GInt16() { SourceColumn = "a_com_mode" };
		/// <summary>
		/// The string parameters have a length of 12.
		/// </summary>
		private readonly Telvovio.General.GString m_oa_ixs_vsk_old = new Telvovio.General.GString(12) { SourceColumn = "a_ixs_vsk_old" };
		private readonly Telvovio.General.GString m_oa_ixs_vsk_new = new Telvovio.General.GString(12) { SourceColumn = "a_ixs_vsk_new" };
		private readonly Telvovio.General.GInt64 m_oa_ikc = new Telvovio.General.GInt64() { SourceColumn = "a_ikc" };
		private readonly Telvovio.General.GInt16 m_oa_rezim_pretrid = new Telvovio.General.GInt16() { SourceColumn = "a_rezim_pretrid" };
		private readonly Telvovio.General.GInt32 m_oa_max_num = new Telvovio.General.GInt32() { SourceColumn = "a_max_num" };
		private readonly Telvovio.General.GInt32 m_oa_num_dav = new Telvovio.General.GInt32() { SourceColumn = "a_num_dav" };

		/// <summary>
		/// o_celkem and o_pretrideno are this procedure's own outputs; the error outputs are kept
		/// in the base class instead.
		/// </summary>
		private readonly Telvovio.General.GInt32 m_oo_celkem = new Telvovio.General.GInt32() { SourceColumn = "o_celkem" };
		private readonly Telvovio.General.GInt32 m_oo_pretrideno = new Telvovio.General.GInt32() { SourceColumn = "o_pretrideno" };



		/// <summary>
		/// Konstruktor, vyžaduje pripojovaci objekt.
		/// </summary>
		/// <param name="db">Databazové pripojeni.</param>
		public gspg_vsk_pretrzad01(Telvovio.Support.Database.GDatabase db)
			: base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_vsk_pretrzad01";

			// The error out parameters map onto the base class's Gin fields, so their column names
			// can only be set here, after base(db) has run.
			o_err_code.SourceColumn = "o_err_code";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_err_txt.SourceColumn = "o_err_txt";
			o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// Konstruktor bez parametru z důvodu možnosti instancování objektu např. v SPP.
		/// </summary>
		public gspg_vsk_pretrzad01()
			: this(null)
		{}

                /// <summary>
        /// In parametr a_log_por_cislo
        /// </summary>
        public Telvovio.General.GInt32 a_log_por_cislo
        {
    		get
    		{
                        // implicitní nastavení hodnoty, pokud nebyla zadána
        		if( m_oa_log_por_cislo.IsNull )
        		{
        		    // The default is applied only when the getter is read, which Execute and
        		    // DbExecute always do; a value set earlier is not overwritten.
        		    m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
        		}
			return m_oa_log_por_cislo;
		    }

    		set
    		{
			// nastaveni new db hodnoty
			m_oa_log_por_cislo.DbValue = value.DbValue;
    		}
        }

                /// <summary>
        /// In parametr a_com_mode
        /// </summary>
        public Telvovio.General.GInt16 a_com_mode
        {
    		get
    		{
                        // implicitní nastavení hodnoty, pokud nebyla zadána
        		if( m_oa_com_mode.IsNull )
        		{
        		    // If no value was set, 0 is bound when the procedure runs.
        		    m_oa_com_mode.DbValue = 0;
        		}
			return m_oa_com_mode;
		    }

    		set
    		{
			// nastaveni new db hodnoty
			m_oa_com_mode.DbValue = value.DbValue;
    		}
        }

        /// <summary>
        /// In parametr a_ixs_vsk_old
        /// </summary>
        public Telvovio.General.GString a_ixs_vsk_old
        {
		get
		{
			// There is no default here; whatever DbValue was last set, including null, is passed
			// as it is.
			return m_oa_ixs_vsk_old;
		}

		// Only the DbValue is copied, so the caller's object is not kept by this wrapper.
		set
		{
			// nastaveni new db hodnoty
			m_oa_ixs_vsk_old.DbValue = value.DbValue;
		}
        }

        /// <summary>
        /// In parametr a_ixs_vsk_new
        /// </summary>
        public Telvovio.General.GString a_ixs_vsk_new
        {
		get
		{
			return m_oa_ixs_vsk_new;
		}

		set
		{
			// nastaveni new db hodnoty
			m_oa_ixs_vsk_new.DbValue = value.DbValue;
		}
        }

        /// <summary>
        /// In parametr a_ikc
        /// </summary>
        public Telvovio.General.GInt64 a_ikc
        {
		get
		{
			return m_oa_ikc;
		}

		set
		{
			// nastaveni new db hodnoty
			m_oa_ikc.DbValue = value.DbValue;
		}
        }

        /// <summary>
        /// In parametr a_rezim_pretrid
        /// </summary>
        public Telvovio.General.GInt16 a_rezim_pretrid
        {
		get
		{
			return m_oa_rezim_pretrid;
		}

		set
		{
			// nastaveni new db hodnoty
			m_oa_rezim_pretrid.DbValue = value.DbValue;
		}
        }

        /// <summary>
        /// In parametr a_max_num
        /// </summary>
        public Telvovio.General.GInt32 a_max_num
        {
		get
		{
			return m_oa_max_num;
		}

		set
		{
			// nastaveni new db hodnoty
			m_oa_max_num.DbValue = value.DbValue;
		}
        }

        /// <summary>
        /// In parametr a_num_dav
        /// </summary>
        public Telvovio.General.GInt32 a_num_dav
        {
		get
		{
			return m_oa_num_dav;
		}

		set
		{
			// nastaveni new db hodnoty
			m_oa_num_dav.DbValue = value.DbValue;
		}
        }

        /// <summary>
        /// Out parametr o_err_code
        /// </summary>
        public Telvovio.General.GInt32 o_err_code
        {
		get
		{
			// This reads the base class's error field, so the base checks can see the value the
			// procedure returned.
			return this.GinErrCode;
		}

		set
		{
			// nastaveni new db hodnoty
			this.GinErrCode.DbValue = value.DbValue;
		}
        }

        /// <summary>
        /// Out parametr o_sql_err
        /// </summary>
        public Telvovio.General.GInt32 o_sql_err
        {
		get
		{
			return this.GinSqlErr;
		}

		set
		{
			// nastaveni new db hodnoty
			this.GinSqlErr.DbValue = value.DbValue;
		}
        }

        /// <summary>
        /// Out parametr o_isam_err
        /// </summary>
        public Telvovio.General.GInt32 o_isam_err
        {
		get
		{
			return this.GinIsamErr;
		}

		set
		{
			// nastaveni new db hodnoty
			this.GinIsamErr.DbValue = value.DbValue;
		}
        }

        /// <summary>
        /// Out parametr o_err_txt
        /// </summary>
        public Telvovio.General.GString o_err_txt
        {
		get
		{
			return this.GinTxtErr;
		}

		set
		{
			// nastaveni new db hodnoty
			this.GinTxtErr.DbValue = value.DbValue;
		}
        }

        /// <summary>
        /// Out parametr o_lok_err
        /// </summary>
        public Telvovio.General.GString o_lok_err
        {
		get
		{
			return this.GinLokErr;
		}

		set
		{
			// nastaveni new db hodnoty
			this.GinLokErr.DbValue = value.DbValue;
		}
        }

        /// <summary>
        /// Out parametr o_celkem
        /// </summary>
        public Telvovio.General.GInt32 o_celkem
        {
		get
		{
			return m_oo_celkem;
		}

		set
		{
			// nastaveni new db hodnoty
			m_oo_celkem.DbValue = value.DbValue;
		}
        }

        /// <summary>
        /// Out parametr o_pretrideno
        /// </summary>
        public Telvovio.General.GInt32 o_pretrideno
        {
		get
		{
			return m_oo_pretrideno;
		}

		set
		{
			// nastaveni new db hodnoty
			m_oo_pretrideno.DbValue = value.DbValue;
		}
        }
		#region Set parameters methods

            /// <summary>
            /// Nastaveni in parametru procedury
            /// </summary>
            /// <param name="a_ixs_vsk_old">In parametr</param>
            /// <param name="a_ixs_vsk_new">In parametr</param>
            /// <param name="a_ikc">In parametr</param>
            /// <param name="a_rezim_pretrid">In parametr</param>
            /// <param name="a_max_num">In parametr</param>
            /// <param name="a_num_dav">In parametr</param>
            public void SetInParams(Telvovio.General.GString a_ixs_vsk_old, Telvovio.General.GString a_ixs_vsk_new, Telvovio.General.GInt64 a_ikc, Telvovio.General.GInt16 a_rezim_pretrid, Telvovio.General.GInt32 a_max_num, Telvovio.General.GInt32 a_num_dav)
            {
            	// These checks only reject a null wrapper object; a wrapper that holds a null
            	// DbValue is still accepted and passed on.
            	if (a_ixs_vsk_old == null)
			throw new Telvovio.General.GArgumentNullException("a_ixs_vsk_old");
            	if (a_ixs_vsk_new == null)
			throw new Telvovio.General.GArgumentNullException("a_ixs_vsk_new");
            	if (a_ikc == null)
			throw new Telvovio.General.GArgumentNullException("a_ikc");
            	if (a_rezim_pretrid == null)
			throw new Telvovio.General.GArgumentNullException("a_rezim_pretrid");
            	if (a_max_num == null)
			throw new Telvovio.General.GArgumentNullException("a_max_num");
            	if (a_num_dav == null)
			throw new Telvovio.General.GArgumentNullException("a_num_dav");
		// This overload leaves a_log_por_cislo and a_com_mode untouched, so they keep any earlier
		// value or fall back to their getter defaults.
		m_oa_ixs_vsk_old.DbValue = a_ixs_vsk_old.DbValue;
		m_oa_ixs_vsk_new.DbValue = a_ixs_vsk_new.DbValue;
		m_oa_ikc.DbValue = a_ikc.DbValue;
		m_oa_rezim_pretrid.DbValue = a_rezim_pretrid.DbValue;
		m_oa_max_num.DbValue = a_max_num.DbValue;
		m_oa_num_dav.DbValue = a_num_dav.DbValue;
            }
            /// <summary>
            /// Nastaveni in parametru procedury
            /// </summary>
            /// <param name="a_log_por_cislo">In parametr</param>
            /// <param name="a_com_mode">In parametr</param>
            /// <param name="a_ixs_vsk_old">In parametr</param>
            /// <param name="a_ixs_vsk_new">In parametr</param>
            /// <param name="a_ikc">In parametr</param>
            /// <param name="a_rezim_pretrid">In parametr</param>
            /// <param name="a_max_num">In parametr</param>
            /// <param name="a_num_dav">In parametr</param>
            public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GString a_ixs_vsk_old, Telvovio.General.GString a_ixs_vsk_new, Telvovio.General.GInt64 a_ikc, Telvovio.General.GInt16 a_rezim_pretrid, Telvovio.General.GInt32 a_max_num, Telvovio.General.GInt32 a_num_dav)
            {
            	if (a_log_por_cislo == null)
			throw new Telvovio.General.GArgumentNullException("a_log_por_cislo");
            	if (a_com_mode == null)
			throw new Telvovio.General.GArgumentNullException("a_com_mode");
            	if (a_ixs_vsk_old == null)
			throw new Telvovio.General.GArgumentNullException("a_ixs_vsk_old");
            	if (a_ixs_vsk_new == null)
			throw new Telvovio.General.GArgumentNullException("a_ixs_vsk_new");
            	if (a_ikc == null)
			throw new Telvovio.General.GArgumentNullException("a_ikc");
            	if (a_rezim_pretrid == null)
			throw new Telvovio.General.GArgumentNullException("a_rezim_pretrid");
            	if (a_max_num == null)
			throw new Telvovio.General.GArgumentNullException("a_max_num");
            	if (a_num_dav == null)
			throw new Telvovio.General.GArgumentNullException("a_num_dav");
		// The overload that sets all eight parameters replaces both defaults with the values
		// given.
		m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
		m_oa_com_mode.DbValue = a_com_mode.DbValue;
		m_oa_ixs_vsk_old.DbValue = a_ixs_vsk_old.DbValue;
		m_oa_ixs_vsk_new.DbValue = a_ixs_vsk_new.DbValue;
		m_oa_ikc.DbValue = a_ikc.DbValue;
		m_oa_rezim_pretrid.DbValue = a_rezim_pretrid.DbValue;
		m_oa_max_num.DbValue = a_max_num.DbValue;
		m_oa_num_dav.DbValue = a_num_dav.DbValue;
            }

		#endregion


		/// <summary>
		/// Provedení stored procedure
		/// </summary>
		public void Execute()
		{
                // Prepare, define, execute, then check, in that order: the parameters are bound
                // only after the procedure has been prepared.
                SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);

                    // The order in this array must match the procedure's parameter order; reading
                    // the properties here applies the defaults for the log number and the mode.
                    SpDefineInParams(new Telvovio.General.IGDbType[] { this.a_log_por_cislo, this.a_com_mode, this.a_ixs_vsk_old, this.a_ixs_vsk_new, this.a_ikc, this.a_rezim_pretrid, this.a_max_num, this.a_num_dav });
                    // The error outputs come first and the results last; this order must match the
                    // procedure's output list.
                    SpDefineOutParams(new Telvovio.General.IGDbType[] { this.o_err_code, this.o_sql_err, this.o_isam_err, this.o_err_txt, this.o_lok_err, this.o_celkem, this.o_pretrideno });

                SpExecute();

                // Runs after execution, so the error out parameters have already been filled in
                // when they are checked.
                CheckSpResult();

		} // Execute

		/// <summary>
		/// Nad transakci provede vlastní SP
		/// </summary>
		/// <param name="a_error_location_code">Kód umístění chyb.</param>
		public void DbExecute(int a_error_location_code)
		{
                    // The parameter lists must match the order used in Execute, or the two ways of
                    // calling the procedure would bind differently.
                    DbExecute(a_error_location_code,
                            this.OwnerName, this.PackageName, this.ProcedureName,
                        new Telvovio.General.IGDbType[] { this.a_log_por_cislo, this.a_com_mode, this.a_ixs_vsk_old, this.a_ixs_vsk_new, this.a_ikc, this.a_rezim_pretrid, this.a_max_num, this.a_num_dav },
                        new Telvovio.General.IGDbType[] { this.o_err_code, this.o_sql_err, this.o_isam_err, this.o_err_txt, this.o_lok_err, this.o_celkem, this.o_pretrideno });
		}

		#region Obsoletni metody


		/// <summary>
		/// *** OBSOLETE *** <br></br>
		/// Provedení stored procedure v existující transakci s parametry pro kolektivní chybu<br></br>
		/// Tato metoda by vune volána nemela, namisto kolektivni chyby budou preda hodnotu pres metodu SetInParams, s log porad. cislem.<br></br>
		/// </summary>
		/// <param name="AutoLog">nahrazeno hodnotou log por. cislo</param>
		/// <param name="AutoEndTrans">ztrat platnost</param>
		/// <param name="LogPorCislo">novy parametr, ktery je volan v SetInParams</param>
		[System.Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// All three arguments are ignored; the call is the same as calling Execute.
			Execute();

		} // ExecuteGin
		#endregion Obsoletni metody
	} // gspg_vsk_pretrzad01
} // Telvovio.Adm.Server
