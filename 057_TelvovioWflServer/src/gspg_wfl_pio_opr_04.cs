#pragma warning disable 1591

// IMPORTANT NOTE: comments in this code are kept as they are, along with warning disabling codes, so if you update this file please make sure that these warning disabling codes are preserved
namespace Telvovio.Wfl.Server
{
    using System;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.ApplicationServer;
    using Telvovio.Support.Database;

    /// <summary>
    /// Represents an acceptor component for procedure <c>spg_wfl_pio_opr_04</c><br/>
    /// <c> Schvaleni PIO</c>
    /// </summary>
    [System.Security.SecurityCritical()]
    public class gspg_wfl_pio_opr_04: GSpgLogicGinBase, GSPGenerator470
    {
        #region Input parameters

        private GInt32 m_oa_log_por_cislo = new GInt32
                                            {SourceColumn = "a_log_por_cislo"};

        /// <summary>
		/// A property that accesses parameter a_log_por_cislo
		/// <br/><c> LogVstup</c>
		/// </summary>
        public GInt32 a_log_por_cislo
        {
            set
            {
                // The setter copies only DbValue into the existing field object. Later changes to
                // the caller's instance do not reach this component, and the field keeps its
                // SourceColumn binding.
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
            get
            {
                // Only a database null triggers the session fallback. Any explicit value,
                // including zero, is passed through unchanged.
                if (m_oa_log_por_cislo.IsNull)
                {
                    // A null login number is replaced by the session's value on first read, and
                    // the value is stored in the field, so later reads and the parameter list
                    // built in Execute or DbExecute use that same number. Setting an explicit
                    // value before execution takes precedence. Once filled, the session value is
                    // not refreshed if the session changes.
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
            }
        }

        private GInt16 m_oa_com_mode = new GInt16
                                       {SourceColumn = "a_com_mode"};

        /// <summary>
		/// A property that accesses parameter a_com_mode
		/// <br/><c> Mod posilani PIO z czech pointu</c>
		/// </summary>
        public GInt16 a_com_mode
        {
            set
            {
                m_oa_com_mode.DbValue = value.DbValue;
            }
            get
            {
                if (m_oa_com_mode.IsNull)
                {
                    // A null mode is stored as 0 on first read, so the procedure never receives
                    // null for this parameter. Set a value beforehand to send a different mode.
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
            }
        }

        /// <summary>
        /// The width passed to each GString, here 12, sets the declared parameter length. Keep it
        /// in step with the procedure's parameter definition.
        /// </summary>
        private GString m_oa_ixp = new GString(12)
                                   {SourceColumn = "a_ixp"};

        /// <summary>
		/// A property that accesses parameter a_ixp
		/// <br/><c> Cislo PIO</c>
		/// </summary>
        public GString a_ixp
        {
            set
            {
                m_oa_ixp.DbValue = value.DbValue;
            }
            // No default is applied, so a value never set reaches the procedure in its initial
            // state.
            get
            {
                return m_oa_ixp;
            }
        }

        /// <summary>
        /// Sent to the procedure as a test value for the record's change date. The returned
        /// o_dat_zmena reflects it when the value is not null.
        /// </summary>
        private GDateTime m_oa_dat_zmena = new GDateTime
                                           {SourceColumn = "a_dat_zmena"};

        /// <summary>
		/// A property that accesses parameter a_dat_zmena
		/// <br/><c> Testovaci datum zmeny PIO</c>
		/// </summary>
        public GDateTime a_dat_zmena
        {
            set
            {
                m_oa_dat_zmena.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_dat_zmena;
            }
        }

        private GInt16 m_oa_stat = new GInt16
                                   {SourceColumn = "a_stat"};

        /// <summary>
		/// A property that accesses parameter a_stat
		/// <br/><c> Stav PIO</c>
		/// </summary>
        public GInt16 a_stat
        {
            set
            {
                m_oa_stat.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_stat;
            }
        }

        private GString m_oa_psc = new GString(12)
                                   {SourceColumn = "a_psc"};

        /// <summary>
		/// A property that accesses parameter a_psc
		/// <br/><c> Zpusob podani</c>
		/// </summary>
        public GString a_psc
        {
            set
            {
                m_oa_psc.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_psc;
            }
        }

        private GDateTime m_oa_dat_odes = new GDateTime
                                          {SourceColumn = "a_dat_odes"};

        /// <summary>
		/// A property that accesses parameter a_dat_odes
		/// <br/><c> Datum odeslani</c>
		/// </summary>
        public GDateTime a_dat_odes
        {
            set
            {
                m_oa_dat_odes.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_dat_odes;
            }
        }

        private GString m_oa_znacka_odes = new GString(50)
                                           {SourceColumn = "a_znacka_odes"};

        /// <summary>
		/// A property that accesses parameter a_znacka_odes
		/// <br/><c> Spisova znacka</c>
		/// </summary>
        public GString a_znacka_odes
        {
            set
            {
                m_oa_znacka_odes.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_znacka_odes;
            }
        }

        private GDateTime m_oa_dat_ze_dne = new GDateTime
                                            {SourceColumn = "a_dat_ze_dne"};

        /// <summary>
		/// A property that accesses parameter a_dat_ze_dne
		/// <br/><c> Odesilatel ze dne</c>
		/// </summary>
        public GDateTime a_dat_ze_dne
        {
            set
            {
                m_oa_dat_ze_dne.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_dat_ze_dne;
            }
        }

        private GString m_oa_pod_cis = new GString(30)
                                       {SourceColumn = "a_pod_cis"};

        /// <summary>
		/// A property that accesses parameter a_pod_cis
		/// <br/><c> Podaci cislo</c>
		/// </summary>
        public GString a_pod_cis
        {
            set
            {
                m_oa_pod_cis.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_pod_cis;
            }
        }

        private GInt16 m_oa_zpusob_dor = new GInt16
                                         {SourceColumn = "a_zpusob_dor"};

        /// <summary>
		/// A property that accesses parameter a_zpusob_dor
		/// <br/><c> Zpusob doruceni</c>
		/// </summary>
        public GInt16 a_zpusob_dor
        {
            set
            {
                m_oa_zpusob_dor.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_zpusob_dor;
            }
        }

        private GInt16 m_oa_druh_zas = new GInt16
                                       {SourceColumn = "a_druh_zas"};

        /// <summary>
		/// A property that accesses parameter a_druh_zas
		/// <br/><c> Druh zasilky</c>
		/// </summary>
        public GInt16 a_druh_zas
        {
            set
            {
                m_oa_druh_zas.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_druh_zas;
            }
        }

        /// <summary>
        /// Passed to the procedure as given, like a_druh_zas; this class applies no rule between
        /// the two.
        /// </summary>
        private GInt16 m_oa_druh_zas_zach = new GInt16
                                            {SourceColumn = "a_druh_zas_zach"};

        /// <summary>
		/// A property that accesses parameter a_druh_zas_zach
		/// <br/><c> Druh zasilky-zachovat</c>
		/// </summary>
        public GInt16 a_druh_zas_zach
        {
            set
            {
                m_oa_druh_zas_zach.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_druh_zas_zach;
            }
        }

        /// <summary>
        /// This count is held as a 4-character string, not a number, so values longer than four
        /// characters do not fit the declared length.
        /// </summary>
        private GString m_oa_poc_listu = new GString(4)
                                         {SourceColumn = "a_poc_listu"};

        /// <summary>
		/// A property that accesses parameter a_poc_listu
		/// <br/><c> Pocet listu</c>
		/// </summary>
        public GString a_poc_listu
        {
            set
            {
                m_oa_poc_listu.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_poc_listu;
            }
        }

        private GInt32 m_oa_poc_priloh = new GInt32
                                         {SourceColumn = "a_poc_priloh"};

        /// <summary>
		/// A property that accesses parameter a_poc_priloh
		/// <br/><c> Pocet priloh</c>
		/// </summary>
        public GInt32 a_poc_priloh
        {
            set
            {
                m_oa_poc_priloh.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_poc_priloh;
            }
        }

        private GInt32 m_oa_poc_stran = new GInt32
                                        {SourceColumn = "a_poc_stran"};

        /// <summary>
		/// A property that accesses parameter a_poc_stran
		/// <br/><c> Pocet stran</c>
		/// </summary>
        public GInt32 a_poc_stran
        {
            set
            {
                m_oa_poc_stran.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_poc_stran;
            }
        }

        private GInt32 m_oa_poc_kop = new GInt32
                                      {SourceColumn = "a_poc_kop"};

        /// <summary>
		/// A property that accesses parameter a_poc_kop
		/// <br/><c> Pocet kopii</c>
		/// </summary>
        public GInt32 a_poc_kop
        {
            set
            {
                m_oa_poc_kop.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_poc_kop;
            }
        }

        /// <summary>
        /// Also a string count, with a declared length of 5.
        /// </summary>
        private GString m_oa_poc_l_priloh = new GString(5)
                                            {SourceColumn = "a_poc_l_priloh"};

        /// <summary>
		/// A property that accesses parameter a_poc_l_priloh
		/// <br/><c> Listu prilohy</c>
		/// </summary>
        public GString a_poc_l_priloh
        {
            set
            {
                m_oa_poc_l_priloh.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_poc_l_priloh;
            }
        }

        private GString m_oa_poznamka = new GString(50)
                                        {SourceColumn = "a_poznamka"};

        /// <summary>
		/// A property that accesses parameter a_poznamka
		/// <br/><c> Poznamka</c>
		/// </summary>
        public GString a_poznamka
        {
            set
            {
                m_oa_poznamka.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_poznamka;
            }
        }

        private GString m_oa_ixs_esu = new GString(12)
                                       {SourceColumn = "a_ixs_esu"};

        /// <summary>
		/// A property that accesses parameter a_ixs_esu
		/// <br/><c> Interni cislo esu</c>
		/// </summary>
        public GString a_ixs_esu
        {
            set
            {
                m_oa_ixs_esu.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_ixs_esu;
            }
        }

        private GInt16 m_oa_por_zast = new GInt16
                                       {SourceColumn = "a_por_zast"};

        /// <summary>
		/// A property that accesses parameter a_por_zast
		/// <br/><c> Poradove cislo zastupce</c>
		/// </summary>
        public GInt16 a_por_zast
        {
            set
            {
                m_oa_por_zast.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_por_zast;
            }
        }

        /// <summary>
        /// The titles field is declared only 4 characters wide.
        /// </summary>
        private GString m_oa_lic_zast = new GString(4)
                                        {SourceColumn = "a_lic_zast"};

        /// <summary>
		/// A property that accesses parameter a_lic_zast
		/// <br/><c> Tituly zastupce</c>
		/// </summary>
        public GString a_lic_zast
        {
            set
            {
                m_oa_lic_zast.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_lic_zast;
            }
        }

        /// <summary>
        /// The representative's name from an external source is limited to 25 characters.
        /// </summary>
        private GString m_oa_zast_txt = new GString(25)
                                        {SourceColumn = "a_zast_txt"};

        /// <summary>
		/// A property that accesses parameter a_zast_txt
		/// <br/><c> Jmeno zastupce z externi</c>
		/// </summary>
        public GString a_zast_txt
        {
            set
            {
                m_oa_zast_txt.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_zast_txt;
            }
        }

        private GDateTime m_oa_dat_prij_pod = new GDateTime
                                              {SourceColumn = "a_dat_prij_pod"};

        /// <summary>
		/// A property that accesses parameter a_dat_prij_pod
		/// <br/><c> Datum prijeti podani</c>
		/// </summary>
        public GDateTime a_dat_prij_pod
        {
            set
            {
                m_oa_dat_prij_pod.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_dat_prij_pod;
            }
        }

        private GString m_oa_sp_zn_odes = new GString(50)
                                          {SourceColumn = "a_sp_zn_odes"};

        /// <summary>
		/// A property that accesses parameter a_sp_zn_odes
		/// <br/><c> Spisova znacka odesilatele</c>
		/// </summary>
        public GString a_sp_zn_odes
        {
            set
            {
                m_oa_sp_zn_odes.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_sp_zn_odes;
            }
        }

        private GDateTime m_oa_dat_doruc = new GDateTime
                                           {SourceColumn = "a_dat_doruc"};

        /// <summary>
		/// A property that accesses parameter a_dat_doruc
		/// <br/><c> Datum doruceni</c>
		/// </summary>
        public GDateTime a_dat_doruc
        {
            set
            {
                m_oa_dat_doruc.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_dat_doruc;
            }
        }

        /// <summary>
        /// This flag decides whether a history entry is written. It is passed through as given,
        /// with no default applied here.
        /// </summary>
        private GInt16 m_oa_zapis_hist = new GInt16
                                         {SourceColumn = "a_zapis_hist"};

        /// <summary>
		/// A property that accesses parameter a_zapis_hist
		/// <br/><c> Priznak zapisu do historie</c>
		/// </summary>
        public GInt16 a_zapis_hist
        {
            set
            {
                m_oa_zapis_hist.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_zapis_hist;
            }
        }

        #endregion

        #region Output parameters

        /// <summary>
		/// A property that accesses parameter o_gor_err
		/// <br/><c> Kod chyby</c>
		/// </summary>
        public GInt32 o_gor_err
        {
            // The setter writes into the inherited GinErrCode field, so it also changes what the
            // base class sees when it checks the result.
            set
            {
                GinErrCode.DbValue = value.DbValue;
            }
            get
            {
                return GinErrCode;
            }
        }

        /// <summary>
		/// A property that accesses parameter o_sql_err
		/// <br/><c> Sql chyba</c>
		/// </summary>
        public GInt32 o_sql_err
        {
            // Backed by the inherited GinSqlErr field.
            set
            {
                GinSqlErr.DbValue = value.DbValue;
            }
            get
            {
                return GinSqlErr;
            }
        }

        /// <summary>
		/// A property that accesses parameter o_isam_err
		/// <br/><c> Isam chyba</c>
		/// </summary>
        public GInt32 o_isam_err
        {
            // Backed by the inherited GinIsamErr field.
            set
            {
                GinIsamErr.DbValue = value.DbValue;
            }
            get
            {
                return GinIsamErr;
            }
        }

        /// <summary>
		/// A property that accesses parameter o_txt_err
		/// <br/><c> Textova chyba</c>
		/// </summary>
        public GString o_txt_err
        {
            // Backed by the inherited GinTxtErr field.
            set
            {
                GinTxtErr.DbValue = value.DbValue;
            }
            get
            {
                return GinTxtErr;
            }
        }

        /// <summary>
		/// A property that accesses parameter o_lok_err
		/// <br/><c> Lokalizater chyby</c>
		/// </summary>
        public GString o_lok_err
        {
            // Backed by the inherited GinLokErr field.
            set
            {
                GinLokErr.DbValue = value.DbValue;
            }
            get
            {
                return GinLokErr;
            }
        }

        /// <summary>
        /// Holds the change date returned by the procedure. Per its description, this is the input
        /// a_dat_zmena when one was given, and otherwise the database's current date.
        /// </summary>
        private GDateTime m_oo_dat_zmena = new GDateTime
                                           {SourceColumn = "o_dat_zmena"};

        /// <summary>
		/// A property that accesses parameter o_dat_zmena
		/// <br/><c> Datum zmeny PIO - nove datum zmeny zaznamu v char tvaru(pokud bylo zadano jako input,je to stejne datum,jinak je to sysdate</c>
		/// </summary>
        public GDateTime o_dat_zmena
        {
            set
            {
                m_oo_dat_zmena.DbValue = value.DbValue;
            }
            get
            {
                return m_oo_dat_zmena;
            }
        }

        #endregion

        /// <summary>
		/// Creates a new instance of the <see cref="gspg_wfl_pio_opr_04"/> component<br/>
		/// </summary>
		/// <param name="db"> Database on which the procedure<c> spg_wfl_pio_opr_04</c> will be executed.</param>
        public gspg_wfl_pio_opr_04(GDatabase db): base(db)
        {
            // The owner, package and procedure names are read back through OwnerName, PackageName
            // and ProcedureName when the call is prepared. The package name is empty, so the
            // procedure is addressed without a package.
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_wfl_pio_opr_04";
            // The error outputs belong to the base class and are not created with column names in
            // this class, so the names are assigned here. This must happen before the first
            // execution so the output values can be mapped back.
            o_gor_err.SourceColumn = "o_gor_err";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_txt_err.SourceColumn = "o_txt_err";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
		/// Creates a new <see cref="gspg_wfl_pio_opr_04"/> component<br/>
		/// </summary>
        public gspg_wfl_pio_opr_04(): this(null)
        {
        }

        /// <summary>
        /// Sets input parameters.
        /// </summary>
		/// <param name="a_ixp"><c> Cislo PIO</c></param>
		/// <param name="a_dat_zmena"><c> Testovaci datum zmeny PIO</c></param>
		/// <param name="a_stat"><c> Stav PIO</c></param>
		/// <param name="a_psc"><c> Zpusob podani</c></param>
		/// <param name="a_dat_odes"><c> Datum odeslani</c></param>
		/// <param name="a_znacka_odes"><c> Spisova znacka</c></param>
		/// <param name="a_dat_ze_dne"><c> Odesilatel ze dne</c></param>
		/// <param name="a_pod_cis"><c> Podaci cislo</c></param>
		/// <param name="a_zpusob_dor"><c> Zpusob doruceni</c></param>
		/// <param name="a_druh_zas"><c> Druh zasilky</c></param>
		/// <param name="a_druh_zas_zach"><c> Druh zasilky-zachovat</c></param>
		/// <param name="a_poc_listu"><c> Pocet listu</c></param>
		/// <param name="a_poc_priloh"><c> Pocet priloh</c></param>
		/// <param name="a_poc_stran"><c> Pocet stran</c></param>
		/// <param name="a_poc_kop"><c> Pocet kopii</c></param>
		/// <param name="a_poc_l_priloh"><c> Listu prilohy</c></param>
		/// <param name="a_poznamka"><c> Poznamka</c></param>
		/// <param name="a_ixs_esu"><c> Interni cislo esu</c></param>
		/// <param name="a_por_zast"><c> Poradove cislo zastupce</c></param>
		/// <param name="a_lic_zast"><c> Tituly zastupce</c></param>
		/// <param name="a_zast_txt"><c> Jmeno zastupce z externi</c></param>
		/// <param name="a_dat_prij_pod"><c> Datum prijeti podani</c></param>
		/// <param name="a_sp_zn_odes"><c> Spisova znacka odesilatele</c></param>
		/// <param name="a_dat_doruc"><c> Datum doruceni</c></param>
		/// <param name="a_zapis_hist"><c> Priznak zapisu do historie</c></param>
        public void SetInParams(GString a_ixp, GDateTime a_dat_zmena, GInt16 a_stat, GString a_psc, GDateTime a_dat_odes, GString a_znacka_odes, GDateTime a_dat_ze_dne, GString a_pod_cis, GInt16 a_zpusob_dor, GInt16 a_druh_zas, GInt16 a_druh_zas_zach, GString a_poc_listu, GInt32 a_poc_priloh, GInt32 a_poc_stran, GInt32 a_poc_kop, GString a_poc_l_priloh, GString a_poznamka, GString a_ixs_esu, GInt16 a_por_zast, GString a_lic_zast, GString a_zast_txt, GDateTime a_dat_prij_pod, GString a_sp_zn_odes, GDateTime a_dat_doruc, GInt16 a_zapis_hist)
        {
            // Every argument is checked before any field is assigned. A null therefore throws
            // while the component still holds its previous values, with no partial update.
            if (a_ixp == null) {
                throw new GArgumentNullException("a_ixp");
            }
            if (a_dat_zmena == null) {
                throw new GArgumentNullException("a_dat_zmena");
            }
            if (a_stat == null) {
                throw new GArgumentNullException("a_stat");
            }
            if (a_psc == null) {
                throw new GArgumentNullException("a_psc");
            }
            if (a_dat_odes == null) {
                throw new GArgumentNullException("a_dat_odes");
            }
            if (a_znacka_odes == null) {
                throw new GArgumentNullException("a_znacka_odes");
            }
            if (a_dat_ze_dne == null) {
                throw new GArgumentNullException("a_dat_ze_dne");
            }
            if (a_pod_cis == null) {
                throw new GArgumentNullException("a_pod_cis");
            }
            if (a_zpusob_dor == null) {
                throw new GArgumentNullException("a_zpusob_dor");
            }
            if (a_druh_zas == null) {
                throw new GArgumentNullException("a_druh_zas");
            }
            if (a_druh_zas_zach == null) {
                throw new GArgumentNullException("a_druh_zas_zach");
            }
            if (a_poc_listu == null) {
                throw new GArgumentNullException("a_poc_listu");
            }
            if (a_poc_priloh == null) {
                throw new GArgumentNullException("a_poc_priloh");
            }
            if (a_poc_stran == null) {
                throw new GArgumentNullException("a_poc_stran");
            }
            if (a_poc_kop == null) {
                throw new GArgumentNullException("a_poc_kop");
            }
            if (a_poc_l_priloh == null) {
                throw new GArgumentNullException("a_poc_l_priloh");
            }
            if (a_poznamka == null) {
                throw new GArgumentNullException("a_poznamka");
            }
            if (a_ixs_esu == null) {
                throw new GArgumentNullException("a_ixs_esu");
            }
            if (a_por_zast == null) {
                throw new GArgumentNullException("a_por_zast");
            }
            if (a_lic_zast == null) {
                throw new GArgumentNullException("a_lic_zast");
            }
            if (a_zast_txt == null) {
                throw new GArgumentNullException("a_zast_txt");
            }
            if (a_dat_prij_pod == null) {
                throw new GArgumentNullException("a_dat_prij_pod");
            }
            if (a_sp_zn_odes == null) {
                throw new GArgumentNullException("a_sp_zn_odes");
            }
            if (a_dat_doruc == null) {
                throw new GArgumentNullException("a_dat_doruc");
            }
            if (a_zapis_hist == null) {
                throw new GArgumentNullException("a_zapis_hist");
            }
            // This overload never touches the login number or the mode. Those keep whatever was
            // set earlier, or fall back to the session number and 0 when they are read at
            // execution time.
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
            m_oa_stat.DbValue = a_stat.DbValue;
            m_oa_psc.DbValue = a_psc.DbValue;
            m_oa_dat_odes.DbValue = a_dat_odes.DbValue;
            m_oa_znacka_odes.DbValue = a_znacka_odes.DbValue;
            m_oa_dat_ze_dne.DbValue = a_dat_ze_dne.DbValue;
            m_oa_pod_cis.DbValue = a_pod_cis.DbValue;
            m_oa_zpusob_dor.DbValue = a_zpusob_dor.DbValue;
            m_oa_druh_zas.DbValue = a_druh_zas.DbValue;
            m_oa_druh_zas_zach.DbValue = a_druh_zas_zach.DbValue;
            m_oa_poc_listu.DbValue = a_poc_listu.DbValue;
            m_oa_poc_priloh.DbValue = a_poc_priloh.DbValue;
            m_oa_poc_stran.DbValue = a_poc_stran.DbValue;
            m_oa_poc_kop.DbValue = a_poc_kop.DbValue;
            m_oa_poc_l_priloh.DbValue = a_poc_l_priloh.DbValue;
            m_oa_poznamka.DbValue = a_poznamka.DbValue;
            m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
            m_oa_por_zast.DbValue = a_por_zast.DbValue;
            m_oa_lic_zast.DbValue = a_lic_zast.DbValue;
            m_oa_zast_txt.DbValue = a_zast_txt.DbValue;
            m_oa_dat_prij_pod.DbValue = a_dat_prij_pod.DbValue;
            m_oa_sp_zn_odes.DbValue = a_sp_zn_odes.DbValue;
            m_oa_dat_doruc.DbValue = a_dat_doruc.DbValue;
            m_oa_zapis_hist.DbValue = a_zapis_hist.DbValue;
        }

        /// <summary>
        /// Sets input parameters.
        /// </summary>
		/// <param name="a_log_por_cislo"><c> LogVstup</c></param>
		/// <param name="a_com_mode"><c> Mod posilani PIO z czech pointu</c></param>
		/// <param name="a_ixp"><c> Cislo PIO</c></param>
		/// <param name="a_dat_zmena"><c> Testovaci datum zmeny PIO</c></param>
		/// <param name="a_stat"><c> Stav PIO</c></param>
		/// <param name="a_psc"><c> Zpusob podani</c></param>
		/// <param name="a_dat_odes"><c> Datum odeslani</c></param>
		/// <param name="a_znacka_odes"><c> Spisova znacka</c></param>
		/// <param name="a_dat_ze_dne"><c> Odesilatel ze dne</c></param>
		/// <param name="a_pod_cis"><c> Podaci cislo</c></param>
		/// <param name="a_zpusob_dor"><c> Zpusob doruceni</c></param>
		/// <param name="a_druh_zas"><c> Druh zasilky</c></param>
		/// <param name="a_druh_zas_zach"><c> Druh zasilky-zachovat</c></param>
		/// <param name="a_poc_listu"><c> Pocet listu</c></param>
		/// <param name="a_poc_priloh"><c> Pocet priloh</c></param>
		/// <param name="a_poc_stran"><c> Pocet stran</c></param>
		/// <param name="a_poc_kop"><c> Pocet kopii</c></param>
		/// <param name="a_poc_l_priloh"><c> Listu prilohy</c></param>
		/// <param name="a_poznamka"><c> Poznamka</c></param>
		/// <param name="a_ixs_esu"><c> Interni cislo esu</c></param>
		/// <param name="a_por_zast"><c> Poradove cislo zastupce</c></param>
		/// <param name="a_lic_zast"><c> Tituly zastupce</c></param>
		/// <param name="a_zast_txt"><c> Jmeno zastupce z externi</c></param>
		/// <param name="a_dat_prij_pod"><c> Datum prijeti podani</c></param>
		/// <param name="a_sp_zn_odes"><c> Spisova znacka odesilatele</c></param>
		/// <param name="a_dat_doruc"><c> Datum doruceni</c></param>
		/// <param name="a_zapis_hist"><c> Priznak zapisu do historie</c></param>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GDateTime a_dat_zmena, GInt16 a_stat, GString a_psc, GDateTime a_dat_odes, GString a_znacka_odes, GDateTime a_dat_ze_dne, GString a_pod_cis, GInt16 a_zpusob_dor, GInt16 a_druh_zas, GInt16 a_druh_zas_zach, GString a_poc_listu, GInt32 a_poc_priloh, GInt32 a_poc_stran, GInt32 a_poc_kop, GString a_poc_l_priloh, GString a_poznamka, GString a_ixs_esu, GInt16 a_por_zast, GString a_lic_zast, GString a_zast_txt, GDateTime a_dat_prij_pod, GString a_sp_zn_odes, GDateTime a_dat_doruc, GInt16 a_zapis_hist)
        {
            // The same checks run here, including for the login number and the mode. Passing a
            // wrapper whose DbValue is null is still allowed and lets the getter defaults apply.
            if (a_log_por_cislo == null) {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if (a_com_mode == null) {
                throw new GArgumentNullException("a_com_mode");
            }
            if (a_ixp == null) {
                throw new GArgumentNullException("a_ixp");
            }
            if (a_dat_zmena == null) {
                throw new GArgumentNullException("a_dat_zmena");
            }
            if (a_stat == null) {
                throw new GArgumentNullException("a_stat");
            }
            if (a_psc == null) {
                throw new GArgumentNullException("a_psc");
            }
            if (a_dat_odes == null) {
                throw new GArgumentNullException("a_dat_odes");
            }
            if (a_znacka_odes == null) {
                throw new GArgumentNullException("a_znacka_odes");
            }
            if (a_dat_ze_dne == null) {
                throw new GArgumentNullException("a_dat_ze_dne");
            }
            if (a_pod_cis == null) {
                throw new GArgumentNullException("a_pod_cis");
            }
            if (a_zpusob_dor == null) {
                throw new GArgumentNullException("a_zpusob_dor");
            }
            if (a_druh_zas == null) {
                throw new GArgumentNullException("a_druh_zas");
            }
            if (a_druh_zas_zach == null) {
                throw new GArgumentNullException("a_druh_zas_zach");
            }
            if (a_poc_listu == null) {
                throw new GArgumentNullException("a_poc_listu");
            }
            if (a_poc_priloh == null) {
                throw new GArgumentNullException("a_poc_priloh");
            }
            if (a_poc_stran == null) {
                throw new GArgumentNullException("a_poc_stran");
            }
            if (a_poc_kop == null) {
                throw new GArgumentNullException("a_poc_kop");
            }
            if (a_poc_l_priloh == null) {
                throw new GArgumentNullException("a_poc_l_priloh");
            }
            if (a_poznamka == null) {
                throw new GArgumentNullException("a_poznamka");
            }
            if (a_ixs_esu == null) {
                throw new GArgumentNullException("a_ixs_esu");
            }
            if (a_por_zast == null) {
                throw new GArgumentNullException("a_por_zast");
            }
            if (a_lic_zast == null) {
                throw new GArgumentNullException("a_lic_zast");
            }
            if (a_zast_txt == null) {
                throw new GArgumentNullException("a_zast_txt");
            }
            if (a_dat_prij_pod == null) {
                throw new GArgumentNullException("a_dat_prij_pod");
            }
            if (a_sp_zn_odes == null) {
                throw new GArgumentNullException("a_sp_zn_odes");
            }
            if (a_dat_doruc == null) {
                throw new GArgumentNullException("a_dat_doruc");
            }
            if (a_zapis_hist == null) {
                throw new GArgumentNullException("a_zapis_hist");
            }
            // The login number and mode are copied as given. A database-null value here still
            // falls back to the session number or 0 when the parameters are read.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
            m_oa_stat.DbValue = a_stat.DbValue;
            m_oa_psc.DbValue = a_psc.DbValue;
            m_oa_dat_odes.DbValue = a_dat_odes.DbValue;
            m_oa_znacka_odes.DbValue = a_znacka_odes.DbValue;
            m_oa_dat_ze_dne.DbValue = a_dat_ze_dne.DbValue;
            m_oa_pod_cis.DbValue = a_pod_cis.DbValue;
            m_oa_zpusob_dor.DbValue = a_zpusob_dor.DbValue;
            m_oa_druh_zas.DbValue = a_druh_zas.DbValue;
            m_oa_druh_zas_zach.DbValue = a_druh_zas_zach.DbValue;
            m_oa_poc_listu.DbValue = a_poc_listu.DbValue;
            m_oa_poc_priloh.DbValue = a_poc_priloh.DbValue;
            m_oa_poc_stran.DbValue = a_poc_stran.DbValue;
            m_oa_poc_kop.DbValue = a_poc_kop.DbValue;
            m_oa_poc_l_priloh.DbValue = a_poc_l_priloh.DbValue;
            m_oa_poznamka.DbValue = a_poznamka.DbValue;
            m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
            m_oa_por_zast.DbValue = a_por_zast.DbValue;
            m_oa_lic_zast.DbValue = a_lic_zast.DbValue;
            m_oa_zast_txt.DbValue = a_zast_txt.DbValue;
            m_oa_dat_prij_pod.DbValue = a_dat_prij_pod.DbValue;
            m_oa_sp_zn_odes.DbValue = a_sp_zn_odes.DbValue;
            m_oa_dat_doruc.DbValue = a_dat_doruc.DbValue;
            m_oa_zapis_hist.DbValue = a_zapis_hist.DbValue;
        }

        /// <summary>
		/// Executes the procedure:<c> spg_wfl_pio_opr_04</c> with exception if sp returns sp_err<br/>
		/// <br/><c> Schvaleni PIO</c>
		/// </summary>
        public void Execute()
        {
            // Preparing starts a new call definition, so the parameters have to be defined again
            // on every execution.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // The array order must match the procedure's parameter order. Items are bound by
            // position, so swapping two entries of the same type would send values to the wrong
            // parameters without any error. The getters run here, which is what applies the
            // login-number and mode defaults.
            SpDefineInParams(new IGDbType[]{ a_log_por_cislo, a_com_mode, a_ixp, a_dat_zmena, a_stat, a_psc, a_dat_odes, a_znacka_odes, a_dat_ze_dne, a_pod_cis, a_zpusob_dor, a_druh_zas, a_druh_zas_zach, a_poc_listu, a_poc_priloh, a_poc_stran, a_poc_kop, a_poc_l_priloh, a_poznamka, a_ixs_esu, a_por_zast, a_lic_zast, a_zast_txt, a_dat_prij_pod, a_sp_zn_odes, a_dat_doruc, a_zapis_hist});
            // The five error outputs are the inherited Gin fields wrapped by the o_ properties, so
            // CheckSpResult and callers read them after execution. The change date comes last,
            // matching its position in the procedure signature.
            SpDefineOutParams(new IGDbType[]{ o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena});
            // The procedure must be prepared and both parameter lists defined before this call.
            SpExecute();

            // Execute raises an exception when the procedure reports an error, as its summary
            // states. Callers that need the codes without an exception use DbExecute instead.
            CheckSpResult();
        }

        /// <summary>
        /// Executes the procedure as a GSpgLogicBase, with error handling. 
        /// </summary>
        public void DbExecute(int a_error_location_code)
        {
            // This builds the same parameter arrays as Execute and passes them in the same order.
            // Any change to the parameter list has to be made in both places. The error location
            // code is passed to the base method for its error handling.
            DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[]{ a_log_por_cislo, a_com_mode, a_ixp, a_dat_zmena, a_stat, a_psc, a_dat_odes, a_znacka_odes, a_dat_ze_dne, a_pod_cis, a_zpusob_dor, a_druh_zas, a_druh_zas_zach, a_poc_listu, a_poc_priloh, a_poc_stran, a_poc_kop, a_poc_l_priloh, a_poznamka, a_ixs_esu, a_por_zast, a_lic_zast, a_zast_txt, a_dat_prij_pod, a_sp_zn_odes, a_dat_doruc, a_zapis_hist}, new IGDbType[]{ o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena});
        }

        /// <summary>
		/// Executes the procedure:<c> spg_wfl_pio_opr_04</c> as GSpgLogicGinBase. This method is compatible with Gin API 2.0.<br/>
		/// </summary>
		/// <param name="AutoLog">Specifies automatic logging.</param>
		/// <param name="AutoEndTrans">Specifies automatic ending transaction.</param>
		/// <param name="LogPorCislo">Logging number, identifies the logger.</param>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // The logging, transaction and login-number arguments are not used. The login number
            // still comes from a_log_por_cislo or, if that is null, from the session.
            Execute();
        }
    }
}
#pragma warning restore 1591
