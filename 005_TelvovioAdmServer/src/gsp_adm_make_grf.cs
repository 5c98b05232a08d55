namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Střední vrstva, obalová třída stored procedure vas.sp_adm_make_grf
	/// </summary>
	[System.Security.SecurityCritical]
	public class gsp_adm_make_grf : Telvovio.Support.Database.GSpgLogicBase, Telvovio.General.GeneratedBy.GSPGenerator470
	{
		/// <summary>
		/// The only in parameter, with a length of 12; it has no default, so it must be set before
		/// Execute.
		/// </summary>
		private readonly Telvovio.General.GString m_oa_ixs_grf = new Telvovio.General.GString(12) { SourceColumn = "a_ixs_grf" };

		/// <summary>
		/// Unlike in the Gin wrapper, the error outputs here are the class's own fields and are not
		/// connected to the base error fields.
		/// </summary>
		private readonly Telvovio.General.GInt32 m_oo_gor_err = new Telvovio.General.GInt32() { SourceColumn = "o_gor_err" };
		private readonly Telvovio.General.GInt32 m_oo_v_sql_err = new Telvovio.General.GInt32() { SourceColumn = "o_v_sql_err" };
		private readonly Telvovio.General.GInt32 m_oo_v_isam_err = new Telvovio.General.GInt32() { SourceColumn = "o_v_isam_err" };
		/// <summary>
		/// The error text is limited to 254 characters.
		/// </summary>
		private readonly Telvovio.General.GString m_oo_txt_err = new Telvovio.General.GString(254) { SourceColumn = "o_txt_err" };



		/// <summary>
		/// Konstruktor, vyžaduje pripojovaci objekt.
		/// </summary>
		/// <param name="db">Databazové pripojeni.</param>
		public gsp_adm_make_grf(Telvovio.Support.Database.GDatabase db)
			: base(db)
		{
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "sp_adm_make_grf";

		}

		/// <summary>
		/// Konstruktor bez parametru z důvodu možnosti instancování objektu např. v SPP.
		/// </summary>
		public gsp_adm_make_grf()
			: this(null)
		{}
        
        /// <summary>
        /// In parametr a_ixs_grf
        /// </summary>
        public Telvovio.General.GString a_ixs_grf
        {
		get
		{
			// There is no default, so an unset value is passed to the procedure as it is.
			return m_oa_ixs_grf;
		}

		// Only the DbValue is copied; the caller's object is not kept.
		set
		{
			// nastaveni new db hodnoty
			m_oa_ixs_grf.DbValue = value.DbValue;
		}
        }

        /// <summary>
        /// Out parametr o_gor_err
        /// </summary>
        public Telvovio.General.GInt32 o_gor_err
        {
		get
		{
			return m_oo_gor_err;
		}

		set
		{
			// nastaveni new db hodnoty
			m_oo_gor_err.DbValue = value.DbValue;
		}
        }

        /// <summary>
        /// Out parametr o_v_sql_err
        /// </summary>
        public Telvovio.General.GInt32 o_v_sql_err
        {
		get
		{
			return m_oo_v_sql_err;
		}

		set
		{
			// nastaveni new db hodnoty
			m_oo_v_sql_err.DbValue = value.DbValue;
		}
        }

        /// <summary>
        /// Out parametr o_v_isam_err
        /// </summary>
        public Telvovio.General.GInt32 o_v_isam_err
        {
		get
		{
			return m_oo_v_isam_err;
		}

		set
		{
			// nastaveni new db hodnoty
			m_oo_v_isam_err.DbValue = value.DbValue;
		}
        }

        /// <summary>
        /// Out parametr o_txt_err
        /// </summary>
        public Telvovio.General.GString o_txt_err
        {
		get
		{
			return m_oo_txt_err;
		}

		set
		{
			// nastaveni new db hodnoty
			m_oo_txt_err.DbValue = value.DbValue;
		}
        }
		#region Set parameters methods

            /// <summary>
            /// Nastaveni in parametru procedury
            /// </summary>
            /// <param name="a_ixs_grf">In parametr</param>
            public void SetInParams(Telvovio.General.GString a_ixs_grf)
            {
            	// This rejects only a null wrapper object; a null DbValue inside it is still
            	// passed on.
            	if (a_ixs_grf == null)
			throw new Telvovio.General.GArgumentNullException("a_ixs_grf");
		m_oa_ixs_grf.DbValue = a_ixs_grf.DbValue;
            }

		#endregion


		/// <summary>
		/// Provedení stored procedure
		/// </summary>
		public void Execute()
		{
                    // The procedure is prepared before its parameters are defined; the order of
                    // the steps matters.
                    SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);

                    SpDefineInParams(new Telvovio.General.IGDbType[] { this.a_ixs_grf });
                    // This order must match the procedure's output list.
                    SpDefineOutParams(new Telvovio.General.IGDbType[] { this.o_gor_err, this.o_v_sql_err, this.o_v_isam_err, this.o_txt_err });

                SpExecute();

                // Runs after execution, so the out parameters have already been filled in when the
                // result is checked.
                CheckSpResult();

		} // Execute


	} // gsp_adm_make_grf
} // Telvovio.Adm.Server
