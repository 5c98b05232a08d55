/*
 * Wraps one call of the stored procedure SP_LOGIN20EXU in schema VAS, which has four string inputs
 * and nineteen outputs. Each parameter is a typed value object built once in the constructor, with
 * a size where it is a string and with its procedure parameter name in SourceColumn. A caller
 * fills the inputs through the properties or SetInParams and then calls Execute. Execute hands
 * those same field objects to the base helpers in a fixed order: prepare, define inputs, define
 * outputs, execute, check. The fields are assigned only in the constructor, and every setter
 * copies DbValue into the existing object, so the objects the getters return are the ones Execute
 * passes to SpDefineInParams and SpDefineOutParams.
 */
using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer {
    /// <summary>
    /// Třída pro volání procedury SP_LOGIN20EXU.
    /// </summary>
    [System.Security.SecurityCritical]
    public class gsp_login20exu : GSpgLogicBase, GeneratedBy.GSPGenerator470 {
        /// <summary>
        /// Input value objects, in the order Execute passes them to SpDefineInParams: faze, revize,
        /// login, login_passwdh. Each is replaced only in the constructor; later writes change only
        /// its DbValue.
        /// </summary>
        private GString m_oa_faze;
        private GString m_oa_revize;
        private GString m_oa_login;
        private GString m_oa_login_passwdh;

        /// <summary>
        /// Output value objects, declared in the same order Execute lists them in
        /// SpDefineOutParams. If a parameter is added or reordered, the field list, the constructor
        /// and that array must all be changed together.
        /// </summary>
        private GInt32 m_oo_err_code;
        private GInt32 m_oo_sql_err;
        private GInt32 m_oo_isam_err;
        private GString m_oo_err_txt;
        private GInt32 m_oo_log_por_cislo;
        private GString m_oo_ixs_lpc;
        private GString m_oo_ixs_exu;
        private GInt32 m_oo_por_cislo_exu;
        private GString m_oo_ixs_esu;
        private GString m_oo_lic_esu;
        private GInt32 m_oo_por_zast_esu;
        /// <summary>
        /// The only 16-bit output; every other integer output here is a GInt32.
        /// </summary>
        private GInt16 m_oo_verif_exu;
        private GString m_oo_ixs_usr;
        private GString m_oo_ixs_ins;
        private GString m_oo_ldb;
        private GString m_oo_pdb;
        private GString m_oo_vzkazy;
        private GString m_oo_projekt;
        /// <summary>
        /// The only date-time output, and the last entry in the output array.
        /// </summary>
        private GDateTime m_oo_dat_suc_login;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="db">Instance připojení k DB (pokud je null, použije se takové, které je otevřeno na aktivním threadu).</param>
        public gsp_login20exu(GDatabase db) : base(db) {
            // Inicializace IN parametrů
            GString t_oa_faze = new GString(8);
            // The object is first built in a local t_ variable and tagged through SourceColumn
            // with the procedure's parameter name, here "a_faze", before it is stored in the
            // field. The 8 passed to GString is its size argument.
            t_oa_faze.SourceColumn = "a_faze";
            m_oa_faze = t_oa_faze;
            GString t_oa_revize = new GString(30);
            t_oa_revize.SourceColumn = "a_revize";
            m_oa_revize = t_oa_revize;
            GString t_oa_login = new GString(200);
            t_oa_login.SourceColumn = "a_login";
            m_oa_login = t_oa_login;
            // Gets a size of 254, the largest in this class. The outputs o_err_txt and o_vzkazy
            // use the same size.
            GString t_oa_login_passwdh = new GString(254);
            t_oa_login_passwdh.SourceColumn = "a_login_passwdh";
            m_oa_login_passwdh = t_oa_login_passwdh;

            // Inicializace OUT parametrů
            GInt32 t_oo_err_code = new GInt32();
            // Numeric types take no size argument, so only SourceColumn is set; the name carries
            // the procedure's o_ prefix.
            t_oo_err_code.SourceColumn = "o_err_code";
            m_oo_err_code = t_oo_err_code;
            GInt32 t_oo_sql_err = new GInt32();
            t_oo_sql_err.SourceColumn = "o_sql_err";
            m_oo_sql_err = t_oo_sql_err;
            GInt32 t_oo_isam_err = new GInt32();
            t_oo_isam_err.SourceColumn = "o_isam_err";
            m_oo_isam_err = t_oo_isam_err;
            GString t_oo_err_txt = new GString(254);
            t_oo_err_txt.SourceColumn = "o_err_txt";
            m_oo_err_txt = t_oo_err_txt;
            GInt32 t_oo_log_por_cislo = new GInt32();
            t_oo_log_por_cislo.SourceColumn = "o_log_por_cislo";
            m_oo_log_por_cislo = t_oo_log_por_cislo;
            // The ixs outputs lpc, exu, esu, usr and ins all use a size of 12.
            GString t_oo_ixs_lpc = new GString(12);
            t_oo_ixs_lpc.SourceColumn = "o_ixs_lpc";
            m_oo_ixs_lpc = t_oo_ixs_lpc;
            GString t_oo_ixs_exu = new GString(12);
            t_oo_ixs_exu.SourceColumn = "o_ixs_exu";
            m_oo_ixs_exu = t_oo_ixs_exu;
            GInt32 t_oo_por_cislo_exu = new GInt32();
            t_oo_por_cislo_exu.SourceColumn = "o_por_cislo_exu";
            m_oo_por_cislo_exu = t_oo_por_cislo_exu;
            GString t_oo_ixs_esu = new GString(12);
            t_oo_ixs_esu.SourceColumn = "o_ixs_esu";
            m_oo_ixs_esu = t_oo_ixs_esu;
            // Has a size of 4, the smallest of any parameter in this class.
            GString t_oo_lic_esu = new GString(4);
            t_oo_lic_esu.SourceColumn = "o_lic_esu";
            m_oo_lic_esu = t_oo_lic_esu;
            GInt32 t_oo_por_zast_esu = new GInt32();
            t_oo_por_zast_esu.SourceColumn = "o_por_zast_esu";
            m_oo_por_zast_esu = t_oo_por_zast_esu;
            // Built as GInt16 to match the m_oo_verif_exu field and the o_verif_exu property type.
            GInt16 t_oo_verif_exu = new GInt16();
            t_oo_verif_exu.SourceColumn = "o_verif_exu";
            m_oo_verif_exu = t_oo_verif_exu;
            GString t_oo_ixs_usr = new GString(12);
            t_oo_ixs_usr.SourceColumn = "o_ixs_usr";
            m_oo_ixs_usr = t_oo_ixs_usr;
            GString t_oo_ixs_ins = new GString(12);
            t_oo_ixs_ins.SourceColumn = "o_ixs_ins";
            m_oo_ixs_ins = t_oo_ixs_ins;
            GString t_oo_ldb = new GString(50);
            t_oo_ldb.SourceColumn = "o_ldb";
            m_oo_ldb = t_oo_ldb;
            // Gets a size of 200, the same as the a_login input.
            GString t_oo_pdb = new GString(200);
            t_oo_pdb.SourceColumn = "o_pdb";
            m_oo_pdb = t_oo_pdb;
            GString t_oo_vzkazy = new GString(254);
            t_oo_vzkazy.SourceColumn = "o_vzkazy";
            m_oo_vzkazy = t_oo_vzkazy;
            GString t_oo_projekt = new GString(16);
            t_oo_projekt.SourceColumn = "o_projekt";
            m_oo_projekt = t_oo_projekt;
            // GDateTime takes no size argument, like the numeric types.
            GDateTime t_oo_dat_suc_login = new GDateTime();
            t_oo_dat_suc_login.SourceColumn = "o_dat_suc_login";
            m_oo_dat_suc_login = t_oo_dat_suc_login;

            // Inicializace interních atributů s názvy procedury a schématu
            csOwnerName = "VAS"; // Schéma
            csPackageName = ""; // Package (prázdný string = package neexistuje)
            // Execute passes OwnerName, PackageName and ProcedureName to SpPrepare. These three cs
            // values are assigned only here, so every instance of the class targets the same
            // schema and procedure.
            csProcedureName = "SP_LOGIN20EXU"; // Procedura
        }
        /// <summary>
        /// Konstruktor
        /// </summary>
        public gsp_login20exu() : this(null) { }

        /// <summary>
        /// Vstupní parametr 'a_faze'.
        /// </summary>
        public GString a_faze {
            // Returns the live field object itself, not a copy. Changing its DbValue directly also
            // changes what the next Execute sends.
            get { return m_oa_faze; }
            // Copies only DbValue, so the field keeps its size and SourceColumn, and earlier
            // references from the getter stay valid. A null value throws NullReferenceException on
            // value.DbValue, not the GArgumentNullException that SetInParams raises.
            set { m_oa_faze.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Vstupní parametr 'a_revize'.
        /// </summary>
        public GString a_revize {
            get { return m_oa_revize; }
            set { m_oa_revize.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Vstupní parametr 'a_login'.
        /// </summary>
        public GString a_login {
            get { return m_oa_login; }
            set { m_oa_login.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Vstupní parametr 'a_login_passwdh'.
        /// </summary>
        public GString a_login_passwdh {
            // Follows the same pattern as the other inputs. Unlike SetInParams, this property
            // setter does no null check of its own.
            get { return m_oa_login_passwdh; }
            set { m_oa_login_passwdh.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Výstupní parametr 'o_err_code'.
        /// </summary>
        public GInt32 o_err_code {
            // Output properties follow the same copy-on-set pattern as the inputs. The getter
            // returns the object listed in SpDefineOutParams.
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
        /// Výstupní parametr 'o_ixs_lpc'.
        /// </summary>
        public GString o_ixs_lpc {
            get { return m_oo_ixs_lpc; }
            set { m_oo_ixs_lpc.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Výstupní parametr 'o_ixs_exu'.
        /// </summary>
        public GString o_ixs_exu {
            get { return m_oo_ixs_exu; }
            set { m_oo_ixs_exu.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Výstupní parametr 'o_por_cislo_exu'.
        /// </summary>
        public GInt32 o_por_cislo_exu {
            get { return m_oo_por_cislo_exu; }
            set { m_oo_por_cislo_exu.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Výstupní parametr 'o_ixs_esu'.
        /// </summary>
        public GString o_ixs_esu {
            get { return m_oo_ixs_esu; }
            set { m_oo_ixs_esu.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Výstupní parametr 'o_lic_esu'.
        /// </summary>
        public GString o_lic_esu {
            get { return m_oo_lic_esu; }
            set { m_oo_lic_esu.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Výstupní parametr 'o_por_zast_esu'.
        /// </summary>
        public GInt32 o_por_zast_esu {
            get { return m_oo_por_zast_esu; }
            set { m_oo_por_zast_esu.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Výstupní parametr 'o_verif_exu'.
        /// </summary>
        public GInt16 o_verif_exu {
            // Returns the 16-bit output object, so callers read a GInt16 here, not a GInt32.
            get { return m_oo_verif_exu; }
            set { m_oo_verif_exu.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Výstupní parametr 'o_ixs_usr'.
        /// </summary>
        public GString o_ixs_usr {
            get { return m_oo_ixs_usr; }
            set { m_oo_ixs_usr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Výstupní parametr 'o_ixs_ins'.
        /// </summary>
        public GString o_ixs_ins {
            get { return m_oo_ixs_ins; }
            set { m_oo_ixs_ins.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Výstupní parametr 'o_ldb'.
        /// </summary>
        public GString o_ldb {
            get { return m_oo_ldb; }
            set { m_oo_ldb.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Výstupní parametr 'o_pdb'.
        /// </summary>
        public GString o_pdb {
            get { return m_oo_pdb; }
            set { m_oo_pdb.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Výstupní parametr 'o_vzkazy'.
        /// </summary>
        public GString o_vzkazy {
            get { return m_oo_vzkazy; }
            set { m_oo_vzkazy.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Výstupní parametr 'o_projekt'.
        /// </summary>
        public GString o_projekt {
            get { return m_oo_projekt; }
            set { m_oo_projekt.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Výstupní parametr 'o_dat_suc_login'.
        /// </summary>
        public GDateTime o_dat_suc_login {
            // Returns the single date-time output object that Execute lists last.
            get { return m_oo_dat_suc_login; }
            set { m_oo_dat_suc_login.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Metoda pro nastavení INPUT parametrů.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        [System.Security.SecurityCritical]
        public void SetInParams(GString a_faze,  GString a_revize,  GString a_login,  GString a_login_passwdh) { 
            /// Kontrola kanálu 'a_faze', zda je různý od nullu.
            if (a_faze == null) throw new GArgumentNullException(nameof(a_faze));
            /// Kontrola kanálu 'a_revize', zda je různý od nullu.
            if (a_revize == null) throw new GArgumentNullException(nameof(a_revize));
            /// Kontrola kanálu 'a_login', zda je různý od nullu.
            if (a_login == null) throw new GArgumentNullException(nameof(a_login));
            /// Kontrola kanálu 'a_login_passwdh', zda je různý od nullu.
            if (a_login_passwdh == null) throw new GArgumentNullException(nameof(a_login_passwdh));
            // The copies run only after all four null checks have passed. A single null argument
            // therefore leaves every input field as it was.
            m_oa_faze.DbValue = a_faze.DbValue;
            m_oa_revize.DbValue = a_revize.DbValue;
            m_oa_login.DbValue = a_login.DbValue;
            m_oa_login_passwdh.DbValue = a_login_passwdh.DbValue;
        }

        /// <summary>
        /// Metoda pro zavolání procedury SP_LOGIN20EXU.
        /// </summary>
        [System.Security.SecurityCritical]
        public void Execute() {
            // Příprava procedury
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Definice INPUT parametrů
            SpDefineInParams(new IGDbType[] {a_faze, a_revize, a_login, a_login_passwdh});
            // Definice OUTPUT parametrů.
            SpDefineOutParams(new IGDbType[] {o_err_code, o_sql_err, o_isam_err, o_err_txt, o_log_por_cislo, o_ixs_lpc, o_ixs_exu, o_por_cislo_exu, o_ixs_esu, o_lic_esu, o_por_zast_esu, o_verif_exu, o_ixs_usr, o_ixs_ins, o_ldb, o_pdb, o_vzkazy, o_projekt, o_dat_suc_login});
            // Volání procedury
            SpExecute();
            // Runs only if SpExecute returns normally. If SpExecute throws, the exception
            // propagates and this check is skipped.
            CheckSpResult();
        }
    }
}
