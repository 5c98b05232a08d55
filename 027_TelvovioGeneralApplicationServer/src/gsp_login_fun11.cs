using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer {
    /// <summary>
    /// Třída pro volání procedury SP_LOGIN_FUN11.
    /// </summary>
    [System.Security.SecurityCritical]
    public class gsp_login_fun11 : GSpgLogicBase, GeneratedBy.GSPGenerator470 {
        /// <summary>
        /// The inputs match those of gsp_login_clon11 without a_use_cache. a_log_por_cislo again
        /// falls back to the session value.
        /// </summary>
        private GInt32 m_oa_log_por_cislo;
        private GString m_oa_ixs_fun;
        private GString m_oa_ixs_ins;
        private GString m_oa_ixs_zmp;
        private GString m_oa_ixs_usr;

        /// <summary>
        /// Outputs here use the v_ prefix in both property names and SourceColumn, unlike the o_
        /// outputs of the other two wrappers. Code shared across these wrappers cannot assume one
        /// name for the error code.
        /// </summary>
        private GInt32 m_ov_err_code;
        private GInt32 m_ov_sql_err;
        private GInt32 m_ov_isam_err;
        private GString m_ov_err_txt;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="db">Instance připojení k DB (pokud je null, použije se takové, které je otevřeno na aktivním threadu).</param>
        public gsp_login_fun11(GDatabase db) : base(db) {
            // Inicializace IN parametrů
            GInt32 t_oa_log_por_cislo = new GInt32();
            t_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
            m_oa_log_por_cislo = t_oa_log_por_cislo;
            GString t_oa_ixs_fun = new GString(12);
            t_oa_ixs_fun.SourceColumn = "a_ixs_fun";
            m_oa_ixs_fun = t_oa_ixs_fun;
            GString t_oa_ixs_ins = new GString(12);
            t_oa_ixs_ins.SourceColumn = "a_ixs_ins";
            m_oa_ixs_ins = t_oa_ixs_ins;
            GString t_oa_ixs_zmp = new GString(12);
            t_oa_ixs_zmp.SourceColumn = "a_ixs_zmp";
            m_oa_ixs_zmp = t_oa_ixs_zmp;
            GString t_oa_ixs_usr = new GString(12);
            t_oa_ixs_usr.SourceColumn = "a_ixs_usr";
            m_oa_ixs_usr = t_oa_ixs_usr;

            // Inicializace OUT parametrů
            GInt32 t_ov_err_code = new GInt32();
            // The name must match the procedure's parameter v_err_code, not o_err_code.
            t_ov_err_code.SourceColumn = "v_err_code";
            m_ov_err_code = t_ov_err_code;
            GInt32 t_ov_sql_err = new GInt32();
            t_ov_sql_err.SourceColumn = "v_sql_err";
            m_ov_sql_err = t_ov_sql_err;
            GInt32 t_ov_isam_err = new GInt32();
            t_ov_isam_err.SourceColumn = "v_isam_err";
            m_ov_isam_err = t_ov_isam_err;
            // Error text is sized at 254, the same as in the other login wrappers.
            GString t_ov_err_txt = new GString(254);
            t_ov_err_txt.SourceColumn = "v_err_txt";
            m_ov_err_txt = t_ov_err_txt;

            // Inicializace interních atributů s názvy procedury a schématu
            csOwnerName = "VAS"; // Schéma
            csPackageName = ""; // Package (prázdný string = package neexistuje)
            csProcedureName = "SP_LOGIN_FUN11"; // Procedura
        }
        /// <summary>
        /// Konstruktor
        /// </summary>
        public gsp_login_fun11() : this(null) { }

        /// <summary>
        /// Vstupní parametr 'a_log_por_cislo'.
        /// Pokud není hodnota nastavena, je automaticky doplňována hodnotou z <see cref="Telvovio.General.GSessionInfo.LogPorCislo"/>.        
        /// </summary>
        public GInt32 a_log_por_cislo {
            get {
                // Same fallback as in gsp_login_clon11. The first read after a null copies
                // SessionInfo.LogPorCislo into the field, and that value then persists across
                // Executes on this instance.
                if (m_oa_log_por_cislo.IsNull) {
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
            }
            set { m_oa_log_por_cislo.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Vstupní parametr 'a_ixs_fun'.
        /// </summary>
        public GString a_ixs_fun {
            get { return m_oa_ixs_fun; }
            set { m_oa_ixs_fun.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Vstupní parametr 'a_ixs_ins'.
        /// </summary>
        public GString a_ixs_ins {
            get { return m_oa_ixs_ins; }
            set { m_oa_ixs_ins.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Vstupní parametr 'a_ixs_zmp'.
        /// </summary>
        public GString a_ixs_zmp {
            get { return m_oa_ixs_zmp; }
            set { m_oa_ixs_zmp.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Vstupní parametr 'a_ixs_usr'.
        /// </summary>
        public GString a_ixs_usr {
            get { return m_oa_ixs_usr; }
            set { m_oa_ixs_usr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Výstupní parametr 'v_err_code'.
        /// </summary>
        public GInt32 v_err_code {
            get { return m_ov_err_code; }
            set { m_ov_err_code.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Výstupní parametr 'v_sql_err'.
        /// </summary>
        public GInt32 v_sql_err {
            get { return m_ov_sql_err; }
            set { m_ov_sql_err.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Výstupní parametr 'v_isam_err'.
        /// </summary>
        public GInt32 v_isam_err {
            get { return m_ov_isam_err; }
            set { m_ov_isam_err.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Výstupní parametr 'v_err_txt'.
        /// </summary>
        public GString v_err_txt {
            get { return m_ov_err_txt; }
            set { m_ov_err_txt.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Metoda pro nastavení INPUT parametrů.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        [System.Security.SecurityCritical]
        public void SetInParams(GString a_ixs_fun,  GString a_ixs_ins,  GString a_ixs_zmp,  GString a_ixs_usr) { 
            /// Kontrola kanálu 'a_ixs_fun', zda je různý od nullu.
            if (a_ixs_fun == null) throw new GArgumentNullException(nameof(a_ixs_fun));
            /// Kontrola kanálu 'a_ixs_ins', zda je různý od nullu.
            if (a_ixs_ins == null) throw new GArgumentNullException(nameof(a_ixs_ins));
            /// Kontrola kanálu 'a_ixs_zmp', zda je různý od nullu.
            if (a_ixs_zmp == null) throw new GArgumentNullException(nameof(a_ixs_zmp));
            /// Kontrola kanálu 'a_ixs_usr', zda je různý od nullu.
            if (a_ixs_usr == null) throw new GArgumentNullException(nameof(a_ixs_usr));
            // This overload does not touch a_log_por_cislo, so its current value or the session
            // fallback is used at Execute.
            m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            m_oa_ixs_ins.DbValue = a_ixs_ins.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
            m_oa_ixs_usr.DbValue = a_ixs_usr.DbValue;
        }

        /// <summary>
        /// Metoda pro nastavení INPUT parametrů.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        [System.Security.SecurityCritical]
        public void SetInParams(GInt32 a_log_por_cislo,  GString a_ixs_fun,  GString a_ixs_ins,  GString a_ixs_zmp,  GString a_ixs_usr) { 
            /// Kontrola kanálu 'a_log_por_cislo', zda je různý od nullu.
            if (a_log_por_cislo == null) throw new GArgumentNullException(nameof(a_log_por_cislo));
            /// Kontrola kanálu 'a_ixs_fun', zda je různý od nullu.
            if (a_ixs_fun == null) throw new GArgumentNullException(nameof(a_ixs_fun));
            /// Kontrola kanálu 'a_ixs_ins', zda je různý od nullu.
            if (a_ixs_ins == null) throw new GArgumentNullException(nameof(a_ixs_ins));
            /// Kontrola kanálu 'a_ixs_zmp', zda je různý od nullu.
            if (a_ixs_zmp == null) throw new GArgumentNullException(nameof(a_ixs_zmp));
            /// Kontrola kanálu 'a_ixs_usr', zda je různý od nullu.
            if (a_ixs_usr == null) throw new GArgumentNullException(nameof(a_ixs_usr));
            // Passing a wrapper whose DbValue is null puts the field back to null. The next read
            // then takes the session value again.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            m_oa_ixs_ins.DbValue = a_ixs_ins.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
            m_oa_ixs_usr.DbValue = a_ixs_usr.DbValue;
        }

        /// <summary>
        /// Metoda pro zavolání procedury SP_LOGIN_FUN11.
        /// </summary>
        [System.Security.SecurityCritical]
        public void Execute() {
            // Příprava procedury
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Definice INPUT parametrů
            SpDefineInParams(new IGDbType[] {a_log_por_cislo, a_ixs_fun, a_ixs_ins, a_ixs_zmp, a_ixs_usr});
            // Definice OUTPUT parametrů.
            SpDefineOutParams(new IGDbType[] {v_err_code, v_sql_err, v_isam_err, v_err_txt});
            // Volání procedury
            SpExecute();
            // This procedure has no data outputs. Success is judged only by CheckSpResult over the
            // v_ error fields filled by SpExecute.
            CheckSpResult();
        }
    }
}
