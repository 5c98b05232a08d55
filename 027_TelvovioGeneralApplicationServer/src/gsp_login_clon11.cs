using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer {
    /// <summary>
    /// Třída pro volání procedury SP_LOGIN_CLON11.
    /// </summary>
    [System.Security.SecurityCritical]
    public class gsp_login_clon11 : GSpgLogicBase, GeneratedBy.GSPGenerator470 {
        /// <summary>
        /// This input alone has a fallback. When left null, its getter fills it from
        /// SessionInfo.LogPorCislo at first read.
        /// </summary>
        private GInt32 m_oa_log_por_cislo;
        /// <summary>
        /// a_use_cache is the only 16-bit input and has no fallback. SetInParams requires it to be
        /// non-null as a wrapper object.
        /// </summary>
        private GInt16 m_oa_use_cache;
        private GString m_oa_ixs_fun;
        private GString m_oa_ixs_ins;
        private GString m_oa_ixs_zmp;
        private GString m_oa_ixs_usr;

        /// <summary>
        /// The procedure returns o_log_por_cislo alongside the usual error outputs. It is a
        /// separate field from the input a_log_por_cislo, so reading one never changes the other.
        /// </summary>
        private GInt32 m_oo_err_code;
        private GInt32 m_oo_sql_err;
        private GInt32 m_oo_isam_err;
        private GString m_oo_err_txt;
        private GInt32 m_oo_log_por_cislo;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="db">Instance připojení k DB (pokud je null, použije se takové, které je otevřeno na aktivním threadu).</param>
        public gsp_login_clon11(GDatabase db) : base(db) {
            // Inicializace IN parametrů
            GInt32 t_oa_log_por_cislo = new GInt32();
            t_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
            m_oa_log_por_cislo = t_oa_log_por_cislo;
            GInt16 t_oa_use_cache = new GInt16();
            t_oa_use_cache.SourceColumn = "a_use_cache";
            m_oa_use_cache = t_oa_use_cache;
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
            GInt32 t_oo_err_code = new GInt32();
            t_oo_err_code.SourceColumn = "o_err_code";
            m_oo_err_code = t_oo_err_code;
            GInt32 t_oo_sql_err = new GInt32();
            t_oo_sql_err.SourceColumn = "o_sql_err";
            m_oo_sql_err = t_oo_sql_err;
            GInt32 t_oo_isam_err = new GInt32();
            t_oo_isam_err.SourceColumn = "o_isam_err";
            m_oo_isam_err = t_oo_isam_err;
            // Error text is sized at 254, as in the other login wrappers.
            GString t_oo_err_txt = new GString(254);
            t_oo_err_txt.SourceColumn = "o_err_txt";
            m_oo_err_txt = t_oo_err_txt;
            GInt32 t_oo_log_por_cislo = new GInt32();
            t_oo_log_por_cislo.SourceColumn = "o_log_por_cislo";
            m_oo_log_por_cislo = t_oo_log_por_cislo;

            // Inicializace interních atributů s názvy procedury a schématu
            csOwnerName = "VAS"; // Schéma
            csPackageName = ""; // Package (prázdný string = package neexistuje)
            csProcedureName = "SP_LOGIN_CLON11"; // Procedura
        }
        /// <summary>
        /// Konstruktor
        /// </summary>
        public gsp_login_clon11() : this(null) { }

        /// <summary>
        /// Vstupní parametr 'a_log_por_cislo'.
        /// Pokud není hodnota nastavena, je automaticky doplňována hodnotou z <see cref="Telvovio.General.GSessionInfo.LogPorCislo"/>.        
        /// </summary>
        public GInt32 a_log_por_cislo {
            get {
                // The session value is written into the field, not just returned. Once filled, it
                // stays for later Executes on this instance even if the session value changes.
                // Only an explicit set or SetInParams with a value replaces it. If the session
                // value is itself null, the field stays null and the check runs again on the next
                // read.
                if (m_oa_log_por_cislo.IsNull) {
                    // Execute reads this property when building the input array. That read is what
                    // applies the fallback when the caller never set the value.
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
            }
            set { m_oa_log_por_cislo.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Vstupní parametr 'a_use_cache'.
        /// </summary>
        public GInt16 a_use_cache {
            get { return m_oa_use_cache; }
            set { m_oa_use_cache.DbValue = value.DbValue; }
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
        /// Výstupní parametr 'o_err_code'.
        /// </summary>
        public GInt32 o_err_code {
            get { return m_oo_err_code; }
            set { m_oo_err_code.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Výstupní parametr 'o_sql_err'.
        /// </summary>
        public GInt32 o_sql_err {
            get { return m_oo_sql_err; }
            set { m_oo_sql_err.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Výstupní parametr 'o_isam_err'.
        /// </summary>
        public GInt32 o_isam_err {
            get { return m_oo_isam_err; }
            set { m_oo_isam_err.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Výstupní parametr 'o_err_txt'.
        /// </summary>
        public GString o_err_txt {
            get { return m_oo_err_txt; }
            set { m_oo_err_txt.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Výstupní parametr 'o_log_por_cislo'.
        /// </summary>
        public GInt32 o_log_por_cislo {
            get { return m_oo_log_por_cislo; }
            set { m_oo_log_por_cislo.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Metoda pro nastavení INPUT parametrů.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        [System.Security.SecurityCritical]
        public void SetInParams(GInt16 a_use_cache,  GString a_ixs_fun,  GString a_ixs_ins,  GString a_ixs_zmp,  GString a_ixs_usr) { 
            /// Kontrola kanálu 'a_use_cache', zda je různý od nullu.
            if (a_use_cache == null) throw new GArgumentNullException(nameof(a_use_cache));
            /// Kontrola kanálu 'a_ixs_fun', zda je různý od nullu.
            if (a_ixs_fun == null) throw new GArgumentNullException(nameof(a_ixs_fun));
            /// Kontrola kanálu 'a_ixs_ins', zda je různý od nullu.
            if (a_ixs_ins == null) throw new GArgumentNullException(nameof(a_ixs_ins));
            /// Kontrola kanálu 'a_ixs_zmp', zda je různý od nullu.
            if (a_ixs_zmp == null) throw new GArgumentNullException(nameof(a_ixs_zmp));
            /// Kontrola kanálu 'a_ixs_usr', zda je různý od nullu.
            if (a_ixs_usr == null) throw new GArgumentNullException(nameof(a_ixs_usr));
            // This overload leaves a_log_por_cislo untouched. A fresh instance therefore sends the
            // session's value, while a reused instance sends whatever the field already holds.
            m_oa_use_cache.DbValue = a_use_cache.DbValue;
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
        public void SetInParams(GInt32 a_log_por_cislo,  GInt16 a_use_cache,  GString a_ixs_fun,  GString a_ixs_ins,  GString a_ixs_zmp,  GString a_ixs_usr) { 
            /// Kontrola kanálu 'a_log_por_cislo', zda je různý od nullu.
            if (a_log_por_cislo == null) throw new GArgumentNullException(nameof(a_log_por_cislo));
            /// Kontrola kanálu 'a_use_cache', zda je různý od nullu.
            if (a_use_cache == null) throw new GArgumentNullException(nameof(a_use_cache));
            /// Kontrola kanálu 'a_ixs_fun', zda je různý od nullu.
            if (a_ixs_fun == null) throw new GArgumentNullException(nameof(a_ixs_fun));
            /// Kontrola kanálu 'a_ixs_ins', zda je různý od nullu.
            if (a_ixs_ins == null) throw new GArgumentNullException(nameof(a_ixs_ins));
            /// Kontrola kanálu 'a_ixs_zmp', zda je různý od nullu.
            if (a_ixs_zmp == null) throw new GArgumentNullException(nameof(a_ixs_zmp));
            /// Kontrola kanálu 'a_ixs_usr', zda je různý od nullu.
            if (a_ixs_usr == null) throw new GArgumentNullException(nameof(a_ixs_usr));
            // This overload sets the value explicitly, so the session fallback is not used unless
            // the passed object's DbValue is null.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_use_cache.DbValue = a_use_cache.DbValue;
            m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            m_oa_ixs_ins.DbValue = a_ixs_ins.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
            m_oa_ixs_usr.DbValue = a_ixs_usr.DbValue;
        }

        /// <summary>
        /// Metoda pro zavolání procedury SP_LOGIN_CLON11.
        /// </summary>
        [System.Security.SecurityCritical]
        public void Execute() {
            // Příprava procedury
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Definice INPUT parametrů
            SpDefineInParams(new IGDbType[] {a_log_por_cislo, a_use_cache, a_ixs_fun, a_ixs_ins, a_ixs_zmp, a_ixs_usr});
            // Definice OUTPUT parametrů.
            SpDefineOutParams(new IGDbType[] {o_err_code, o_sql_err, o_isam_err, o_err_txt, o_log_por_cislo});
            // Volání procedury
            SpExecute();
            // CheckSpResult runs only after SpExecute, so o_log_por_cislo and the error outputs
            // are filled before the result is checked. Outputs from a previous call stay in the
            // fields until this call overwrites them.
            CheckSpResult();
        }
    }
}
