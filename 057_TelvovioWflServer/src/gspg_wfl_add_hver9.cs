/*
 * Calls the stored procedure spg_wfl_add_hver9 through the GSpgLogicGinBase machinery, using typed
 * holders for every input and output. Input values live in 38 private m_oa_ fields, each tagged
 * with a SourceColumn that repeats its parameter name. Callers fill these fields through the
 * public a_ properties or through one of the two SetInParams overloads, then run Execute or
 * DbExecute. Both run methods read every value back through the properties, so the defaults built
 * into the a_log_por_cislo and a_com_mode getters are applied at call time, not when values are
 * set. The five v_ output properties have no storage of their own: they read and write the base
 * class's Gin error fields, which the constructor tags with column names before any call is made.
 */
namespace Telvovio.Wfl.Server {
    using System;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.Support.Database;
    using System.Security;

    /// <summary>
    /// SecurityCritical is the .NET security-transparency attribute, so under that model the whole
    /// type, including every parameter setter and both run methods, counts as critical code.
    /// </summary>
    [SecurityCritical]
    public class gspg_wfl_add_hver9 :
        GSpgLogicGinBase,
        GSPGenerator470 {

        /// <summary>
        /// This is the first input parameter, and it is the only field whose empty state is meant
        /// to be filled from the session: its getter copies SessionInfo.LogPorCislo into it while
        /// it is null, so leaving it unset is a valid way to send the session's value.
        /// </summary>
        private GInt32 m_oa_log_por_cislo                = new GInt32() { SourceColumn = "a_log_por_cislo" };
        /// <summary>
        /// This is the second input parameter; its getter stores 0 while the field is null, so a
        /// mode that was never set reaches the procedure as 0 rather than as a database null.
        /// </summary>
        private GInt16 m_oa_com_mode                     = new GInt16() { SourceColumn = "a_com_mode" };
        /// <summary>
        /// This field and every one after it has no default. Whatever it holds when Execute or
        /// DbExecute runs, including null, is what the procedure receives. To add a parameter,
        /// declare its field in the same style and add it at the same position in both SetInParams
        /// overloads, in Execute and in DbExecute.
        /// </summary>
        private GString m_oa_ixs_ulo_orig                = new GString(12) { SourceColumn = "a_ixs_ulo_orig" };
        private GString m_oa_ixb_orig                    = new GString(12) { SourceColumn = "a_ixb_orig" };
        private GString m_oa_ixs_ulo_podp                = new GString(12) { SourceColumn = "a_ixs_ulo_podp" };
        private GString m_oa_ixb_elp                     = new GString(12) { SourceColumn = "a_ixb_elp" };
        private GString m_oa_ixs_cer                     = new GString(12) { SourceColumn = "a_ixs_cer" };
        /// <summary>
        /// The GDateTime holders, here and below, get no conversion in this class; their DbValue
        /// goes to the call exactly as a caller assigned it.
        /// </summary>
        private GDateTime m_oa_dat_podpisu               = new GDateTime() { SourceColumn = "a_dat_podpisu" };
        private GDateTime m_oa_dat_over_k                = new GDateTime() { SourceColumn = "a_dat_over_k" };
        /// <summary>
        /// The GInt16 holders in this group are passed through without any check of range or
        /// allowed values; a caller can store any short, and only the procedure decides what it
        /// accepts.
        /// </summary>
        private GInt16 m_oa_typ_sgn                      = new GInt16() { SourceColumn = "a_typ_sgn" };
        private GInt16 m_oa_priz_verif                   = new GInt16() { SourceColumn = "a_priz_verif" };
        private GInt16 m_oa_stav_verif                   = new GInt16() { SourceColumn = "a_stav_verif" };
        private GInt16 m_oa_hu_sajn                      = new GInt16() { SourceColumn = "a_hu_sajn" };
        /// <summary>
        /// The two note fields are built with the same size argument, so any limit that GString
        /// applies for that size affects both in the same way.
        /// </summary>
        private GString m_oa_poznamka                    = new GString(254) { SourceColumn = "a_poznamka" };
        private GString m_oa_poznamka2                   = new GString(254) { SourceColumn = "a_poznamka2" };
        private GInt16 m_oa_priz_crl_akt                 = new GInt16() { SourceColumn = "a_priz_crl_akt" };
        private GString m_oa_ixb_crl                     = new GString(12) { SourceColumn = "a_ixb_crl" };
        private GString m_oa_id_crl                      = new GString(100) { SourceColumn = "a_id_crl" };
        private GDateTime m_oa_dat_crl                   = new GDateTime() { SourceColumn = "a_dat_crl" };
        private GString m_oa_id_crl_in                   = new GString(100) { SourceColumn = "a_id_crl_in" };
        private GDateTime m_oa_dat_crl_in                = new GDateTime() { SourceColumn = "a_dat_crl_in" };
        private GDateTime m_oa_dat_ocsp                  = new GDateTime() { SourceColumn = "a_dat_ocsp" };
        private GDateTime m_oa_dat_ocsp_in               = new GDateTime() { SourceColumn = "a_dat_ocsp_in" };
        private GInt16 m_oa_aktivita                     = new GInt16() { SourceColumn = "a_aktivita" };
        /// <summary>
        /// The two GInt32 inputs are not checked against each other or against any range here, so a
        /// negative or zero value passes straight through.
        /// </summary>
        private GInt32 m_oa_porcishver                   = new GInt32() { SourceColumn = "a_porcishver" };
        private GInt32 m_oa_porcishvernad                = new GInt32() { SourceColumn = "a_porcishvernad" };
        private GInt16 m_oa_over_plugin                  = new GInt16() { SourceColumn = "a_over_plugin" };
        private GString m_oa_ixb_prot                    = new GString(12) { SourceColumn = "a_ixb_prot" };
        private GInt16 m_oa_stav_ltv                     = new GInt16() { SourceColumn = "a_stav_ltv" };
        private GInt16 m_oa_typ_ltv                      = new GInt16() { SourceColumn = "a_typ_ltv" };
        private GString m_oa_podp_standard               = new GString(50) { SourceColumn = "a_podp_standard" };
        private GString m_oa_ixb_prot_uziv               = new GString(12) { SourceColumn = "a_ixb_prot_uziv" };
        private GString m_oa_prot_id                     = new GString(60) { SourceColumn = "a_prot_id" };
        private GInt16 m_oa_typ_ag                       = new GInt16() { SourceColumn = "a_typ_ag" };
        private GInt16 m_oa_dat_over_k_typ               = new GInt16() { SourceColumn = "a_dat_over_k_typ" };
        private GString m_oa_over_plugin_pozn            = new GString(254) { SourceColumn = "a_over_plugin_pozn" };
        private GString m_oa_zmenu_prov                  = new GString(12) { SourceColumn = "a_zmenu_prov" };
        /// <summary>
        /// This is the last of the 38 input fields; its value must stay last in the argument lists
        /// of both SetInParams overloads and in the input lists of Execute and DbExecute, or values
        /// would land in the wrong parameters.
        /// </summary>
        private GString m_oa_ixs_lpc                     = new GString(12) { SourceColumn = "a_ixs_lpc" };



        /// <summary>
        /// Default paramet construcotr of <see cref="gspg_wfl_add_hver9"/>.
        /// </summary>
        public gspg_wfl_add_hver9(Telvovio.Support.Database.GDatabase db)
            : base(db) {
            // These lines set the owner, package and procedure strings that the base class keeps
            // for this call: owner "vas", an empty package string, and the procedure name.
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_wfl_add_hver9";
            // Each v_ getter returns one of the base class's Gin error fields, so these five
            // assignments set the SourceColumn of the base class's own error holders, not of local
            // copies. They run in the constructor, so the holders are named before the first
            // Execute or DbExecute.
            v_err_code.SourceColumn = "v_err_code";
            v_sql_err.SourceColumn = "v_sql_err";
            v_isam_err.SourceColumn = "v_isam_err";
            v_err_txt.SourceColumn = "v_err_txt";
            v_lok_err.SourceColumn = "v_lok_err";
        }

        /// <summary>
        /// Default paramet construcotr of <see cref="gspg_wfl_add_hver9"/>.
        /// </summary>
        public gspg_wfl_add_hver9()
            : this(null) { }


        /// <summary>
        /// Reading this property has a side effect. While the field is null, the first read copies
        /// SessionInfo.LogPorCislo into it, and later reads return that stored value even if the
        /// session value changes afterwards. Example: with nothing set and a session number of 42,
        /// the first read stores 42, and Execute then sends 42.
        /// </summary>
        public GInt32 a_log_por_cislo {
            get {
                if (m_oa_log_por_cislo.IsNull) {
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo; }
            // The setter writes only DbValue into the existing holder and does not replace the
            // field, so the SourceColumn from the initializer stays in place. If the value written
            // leaves the field IsNull, the next read fills it from the session again.
            set { m_oa_log_por_cislo.DbValue = value.DbValue; }
        }

        /// <summary>
        /// This works like the session default above but uses the constant 0. An unset mode is
        /// stored as 0 on its first read, and both run methods read this getter, so the procedure
        /// receives 0.
        /// </summary>
        public GInt16 a_com_mode {
            get {
                if (m_oa_com_mode.IsNull ) {
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode; }
            set { m_oa_com_mode.DbValue = value.DbValue; }
        }

        /// <summary>
        /// The remaining input properties have no defaults. Each getter returns its backing field
        /// as it stands, and each setter copies only DbValue, so the field keeps its SourceColumn.
        /// The value passed to a setter must be non-null, because its DbValue is read.
        /// </summary>
        public GString a_ixs_ulo_orig {
            get { return m_oa_ixs_ulo_orig; }
            set { m_oa_ixs_ulo_orig.DbValue = value.DbValue; }
        }

        public GString a_ixb_orig {
            get { return m_oa_ixb_orig; }
            set { m_oa_ixb_orig.DbValue = value.DbValue; }
        }

        public GString a_ixs_ulo_podp {
            get { return m_oa_ixs_ulo_podp; }
            set { m_oa_ixs_ulo_podp.DbValue = value.DbValue; }
        }

        public GString a_ixb_elp {
            get { return m_oa_ixb_elp; }
            set { m_oa_ixb_elp.DbValue = value.DbValue; }
        }

        public GString a_ixs_cer {
            get { return m_oa_ixs_cer; }
            set { m_oa_ixs_cer.DbValue = value.DbValue; }
        }

        /// <summary>
        /// The date inputs follow the same pattern: there is no conversion, rounding or time-zone
        /// handling here, and the assigned DbValue reaches the procedure unchanged.
        /// </summary>
        public GDateTime a_dat_podpisu {
            get { return m_oa_dat_podpisu; }
            set { m_oa_dat_podpisu.DbValue = value.DbValue; }
        }

        public GDateTime a_dat_over_k {
            get { return m_oa_dat_over_k; }
            set { m_oa_dat_over_k.DbValue = value.DbValue; }
        }

        public GInt16 a_typ_sgn {
            get { return m_oa_typ_sgn; }
            set { m_oa_typ_sgn.DbValue = value.DbValue; }
        }

        public GInt16 a_priz_verif {
            get { return m_oa_priz_verif; }
            set { m_oa_priz_verif.DbValue = value.DbValue; }
        }

        public GInt16 a_stav_verif {
            get { return m_oa_stav_verif; }
            set { m_oa_stav_verif.DbValue = value.DbValue; }
        }

        public GInt16 a_hu_sajn {
            get { return m_oa_hu_sajn; }
            set { m_oa_hu_sajn.DbValue = value.DbValue; }
        }

        public GString a_poznamka {
            get { return m_oa_poznamka; }
            set { m_oa_poznamka.DbValue = value.DbValue; }
        }

        public GString a_poznamka2 {
            get { return m_oa_poznamka2; }
            set { m_oa_poznamka2.DbValue = value.DbValue; }
        }

        public GInt16 a_priz_crl_akt {
            get { return m_oa_priz_crl_akt; }
            set { m_oa_priz_crl_akt.DbValue = value.DbValue; }
        }

        public GString a_ixb_crl {
            get { return m_oa_ixb_crl; }
            set { m_oa_ixb_crl.DbValue = value.DbValue; }
        }

        public GString a_id_crl {
            get { return m_oa_id_crl; }
            set { m_oa_id_crl.DbValue = value.DbValue; }
        }

        public GDateTime a_dat_crl {
            get { return m_oa_dat_crl; }
            set { m_oa_dat_crl.DbValue = value.DbValue; }
        }

        public GString a_id_crl_in {
            get { return m_oa_id_crl_in; }
            set { m_oa_id_crl_in.DbValue = value.DbValue; }
        }

        public GDateTime a_dat_crl_in {
            get { return m_oa_dat_crl_in; }
            set { m_oa_dat_crl_in.DbValue = value.DbValue; }
        }

        public GDateTime a_dat_ocsp {
            get { return m_oa_dat_ocsp; }
            set { m_oa_dat_ocsp.DbValue = value.DbValue; }
        }

        public GDateTime a_dat_ocsp_in {
            get { return m_oa_dat_ocsp_in; }
            set { m_oa_dat_ocsp_in.DbValue = value.DbValue; }
        }

        public GInt16 a_aktivita {
            get { return m_oa_aktivita; }
            set { m_oa_aktivita.DbValue = value.DbValue; }
        }

        /// <summary>
        /// There is no range or consistency check here either; any GInt32 DbValue the caller
        /// assigns reaches the procedure as is.
        /// </summary>
        public GInt32 a_porcishver {
            get { return m_oa_porcishver; }
            set { m_oa_porcishver.DbValue = value.DbValue; }
        }

        public GInt32 a_porcishvernad {
            get { return m_oa_porcishvernad; }
            set { m_oa_porcishvernad.DbValue = value.DbValue; }
        }

        public GInt16 a_over_plugin {
            get { return m_oa_over_plugin; }
            set { m_oa_over_plugin.DbValue = value.DbValue; }
        }

        public GString a_ixb_prot {
            get { return m_oa_ixb_prot; }
            set { m_oa_ixb_prot.DbValue = value.DbValue; }
        }

        public GInt16 a_stav_ltv {
            get { return m_oa_stav_ltv; }
            set { m_oa_stav_ltv.DbValue = value.DbValue; }
        }

        public GInt16 a_typ_ltv {
            get { return m_oa_typ_ltv; }
            set { m_oa_typ_ltv.DbValue = value.DbValue; }
        }

        public GString a_podp_standard {
            get { return m_oa_podp_standard; }
            set { m_oa_podp_standard.DbValue = value.DbValue; }
        }

        public GString a_ixb_prot_uziv {
            get { return m_oa_ixb_prot_uziv; }
            set { m_oa_ixb_prot_uziv.DbValue = value.DbValue; }
        }

        public GString a_prot_id {
            get { return m_oa_prot_id; }
            set { m_oa_prot_id.DbValue = value.DbValue; }
        }
        public GInt16 a_typ_ag {
            get { return m_oa_typ_ag; }
            set { m_oa_typ_ag.DbValue = value.DbValue; }
        }

        public GInt16 a_dat_over_k_typ {
            get { return m_oa_dat_over_k_typ; }
            set { m_oa_dat_over_k_typ.DbValue = value.DbValue; }
        }
        public GString a_over_plugin_pozn {
            get { return m_oa_over_plugin_pozn; }
            set { m_oa_over_plugin_pozn.DbValue = value.DbValue; }
        }

        public GString a_zmenu_prov {
            get { return m_oa_zmenu_prov; }
            set { m_oa_zmenu_prov.DbValue = value.DbValue; }
        }

        /// <summary>
        /// This is the last input property, paired with the last field; both run methods read it as
        /// their final input value.
        /// </summary>
        public GString a_ixs_lpc {
            get { return m_oa_ixs_lpc; }
            set { m_oa_ixs_lpc.DbValue = value.DbValue; }
        }

        //  Items for Out parameters
        public GInt32 v_err_code {
            // The output properties have no backing field here. The getter returns the base
            // class's GinErrCode, and the setter overwrites its DbValue, so a value written
            // through this property and one filled in by a call end up in the same holder.
            get { return GinErrCode; }
            set { GinErrCode.DbValue = value.DbValue; }
        }

        public GInt32 v_sql_err {
            get { return GinSqlErr; }
            set { GinSqlErr.DbValue = value.DbValue; }
        }

        public GInt32 v_isam_err {
            get { return GinIsamErr; }
            set { GinIsamErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// This text output works the same way against GinTxtErr; v_lok_err below does the same
        /// with GinLokErr.
        /// </summary>
        public GString v_err_txt {
            get { return GinTxtErr; }
            set { GinTxtErr.DbValue = value.DbValue; }
        }

        public GString v_lok_err {
            get { return GinLokErr; }
            set { GinLokErr.DbValue = value.DbValue; }
        }
        /// <summary>
        ///  Set In parameters
        /// </summary>


        public void SetInParams(GString a_ixs_ulo_orig, GString a_ixb_orig, GString a_ixs_ulo_podp, GString a_ixb_elp, GString a_ixs_cer, GDateTime a_dat_podpisu, GDateTime a_dat_over_k, GInt16 a_typ_sgn, GInt16 a_priz_verif, GInt16 a_stav_verif, GInt16 a_hu_sajn, GString a_poznamka, GString a_poznamka2, GInt16 a_priz_crl_akt, GString a_ixb_crl, GString a_id_crl, GDateTime a_dat_crl, GString a_id_crl_in, GDateTime a_dat_crl_in, GDateTime a_dat_ocsp, GDateTime a_dat_ocsp_in, GInt16 a_aktivita, GInt32 a_porcishver, GInt32 a_porcishvernad, GInt16 a_over_plugin, GString a_ixb_prot, GInt16 a_stav_ltv, GInt16 a_typ_ltv, GString a_podp_standard, GString a_ixb_prot_uziv, GString a_prot_id, GInt16 a_typ_ag, GInt16 a_dat_over_k_typ, GString a_over_plugin_pozn, GString a_zmenu_prov, GString a_ixs_lpc) {

            // All 36 arguments are checked with == null before anything is stored, so an exception
            // on any of them leaves every field exactly as it was. The exception names the first
            // failing argument in parameter order. This overload does not take a_log_por_cislo or
            // a_com_mode, so those keep their previous contents or get their getter defaults when
            // a run method reads them.
            if (a_ixs_ulo_orig == null) {
                throw new GArgumentNullException("a_ixs_ulo_orig");
            }

            if (a_ixb_orig == null) {
                throw new GArgumentNullException("a_ixb_orig");
            }

            if (a_ixs_ulo_podp == null) {
                throw new GArgumentNullException("a_ixs_ulo_podp");
            }

            if (a_ixb_elp == null) {
                throw new GArgumentNullException("a_ixb_elp");
            }

            if (a_ixs_cer == null) {
                throw new GArgumentNullException("a_ixs_cer");
            }

            if (a_dat_podpisu == null) {
                throw new GArgumentNullException("a_dat_podpisu");
            }

            if (a_dat_over_k == null) {
                throw new GArgumentNullException("a_dat_over_k");
            }

            if (a_typ_sgn == null) {
                throw new GArgumentNullException("a_typ_sgn");
            }

            if (a_priz_verif == null) {
                throw new GArgumentNullException("a_priz_verif");
            }

            if (a_stav_verif == null) {
                throw new GArgumentNullException("a_stav_verif");
            }

            if (a_hu_sajn == null) {
                throw new GArgumentNullException("a_hu_sajn");
            }

            if (a_poznamka == null) {
                throw new GArgumentNullException("a_poznamka");
            }

            if (a_poznamka2 == null) {
                throw new GArgumentNullException("a_poznamka2");
            }

            if (a_priz_crl_akt == null) {
                throw new GArgumentNullException("a_priz_crl_akt");
            }

            if (a_ixb_crl == null) {
                throw new GArgumentNullException("a_ixb_crl");
            }

            if (a_id_crl == null) {
                throw new GArgumentNullException("a_id_crl");
            }

            if (a_dat_crl == null) {
                throw new GArgumentNullException("a_dat_crl");
            }

            if (a_id_crl_in == null) {
                throw new GArgumentNullException("a_id_crl_in");
            }

            if (a_dat_crl_in == null) {
                throw new GArgumentNullException("a_dat_crl_in");
            }

            if (a_dat_ocsp == null) {
                throw new GArgumentNullException("a_dat_ocsp");
            }

            if (a_dat_ocsp_in == null) {
                throw new GArgumentNullException("a_dat_ocsp_in");
            }

            if (a_aktivita == null) {
                throw new GArgumentNullException("a_aktivita");
            }

            if (a_porcishver == null) {
                throw new GArgumentNullException("a_porcishver");
            }

            if (a_porcishvernad == null) {
                throw new GArgumentNullException("a_porcishvernad");
            }

            if (a_over_plugin == null) {
                throw new GArgumentNullException("a_over_plugin");
            }

            if (a_ixb_prot == null) {
                throw new GArgumentNullException("a_ixb_prot");
            }

            if (a_stav_ltv == null) {
                throw new GArgumentNullException("a_stav_ltv");
            }

            if (a_typ_ltv == null) {
                throw new GArgumentNullException("a_typ_ltv");
            }

            if (a_podp_standard == null) {
                throw new GArgumentNullException("a_podp_standard");
            }

            if (a_ixb_prot_uziv == null) {
                throw new GArgumentNullException("a_ixb_prot_uziv");
            }

            if (a_prot_id == null) {
                throw new GArgumentNullException("a_prot_id");
            }

            if (a_typ_ag == null) {
                throw new GArgumentNullException("a_typ_ag");
            }

            if (a_dat_over_k_typ == null) {
                throw new GArgumentNullException("a_dat_over_k_typ");
            }

            if (a_over_plugin_pozn == null) {
                throw new GArgumentNullException("a_over_plugin_pozn");
            }

            if (a_zmenu_prov == null) {
                throw new GArgumentNullException("a_zmenu_prov");
            }

            if (a_ixs_lpc == null) {
                throw new GArgumentNullException("a_ixs_lpc");
            }

        
            // Only DbValue is taken from each argument; the argument objects themselves are not
            // stored in any field. The assignments follow the field order, and each target field
            // keeps the SourceColumn it was declared with.
            m_oa_ixs_ulo_orig.DbValue                = a_ixs_ulo_orig.DbValue;
            m_oa_ixb_orig.DbValue                    = a_ixb_orig.DbValue;
            m_oa_ixs_ulo_podp.DbValue                = a_ixs_ulo_podp.DbValue;
            m_oa_ixb_elp.DbValue                     = a_ixb_elp.DbValue;
            m_oa_ixs_cer.DbValue                     = a_ixs_cer.DbValue;
            m_oa_dat_podpisu.DbValue                 = a_dat_podpisu.DbValue;
            m_oa_dat_over_k.DbValue                  = a_dat_over_k.DbValue;
            m_oa_typ_sgn.DbValue                     = a_typ_sgn.DbValue;
            m_oa_priz_verif.DbValue                  = a_priz_verif.DbValue;
            m_oa_stav_verif.DbValue                  = a_stav_verif.DbValue;
            m_oa_hu_sajn.DbValue                     = a_hu_sajn.DbValue;
            m_oa_poznamka.DbValue                    = a_poznamka.DbValue;
            m_oa_poznamka2.DbValue                   = a_poznamka2.DbValue;
            m_oa_priz_crl_akt.DbValue                = a_priz_crl_akt.DbValue;
            m_oa_ixb_crl.DbValue                     = a_ixb_crl.DbValue;
            m_oa_id_crl.DbValue                      = a_id_crl.DbValue;
            m_oa_dat_crl.DbValue                     = a_dat_crl.DbValue;
            m_oa_id_crl_in.DbValue                   = a_id_crl_in.DbValue;
            m_oa_dat_crl_in.DbValue                  = a_dat_crl_in.DbValue;
            m_oa_dat_ocsp.DbValue                    = a_dat_ocsp.DbValue;
            m_oa_dat_ocsp_in.DbValue                 = a_dat_ocsp_in.DbValue;
            m_oa_aktivita.DbValue                    = a_aktivita.DbValue;
            m_oa_porcishver.DbValue                  = a_porcishver.DbValue;
            m_oa_porcishvernad.DbValue               = a_porcishvernad.DbValue;
            m_oa_over_plugin.DbValue                 = a_over_plugin.DbValue;
            m_oa_ixb_prot.DbValue                    = a_ixb_prot.DbValue;
            m_oa_stav_ltv.DbValue                    = a_stav_ltv.DbValue;
            m_oa_typ_ltv.DbValue                     = a_typ_ltv.DbValue;
            m_oa_podp_standard.DbValue               = a_podp_standard.DbValue;
            m_oa_ixb_prot_uziv.DbValue               = a_ixb_prot_uziv.DbValue;
            m_oa_prot_id.DbValue                     = a_prot_id.DbValue;
            m_oa_typ_ag.DbValue                      = a_typ_ag.DbValue;
            m_oa_dat_over_k_typ.DbValue              = a_dat_over_k_typ.DbValue;
            m_oa_over_plugin_pozn.DbValue            = a_over_plugin_pozn.DbValue;
            m_oa_zmenu_prov.DbValue                  = a_zmenu_prov.DbValue;
            m_oa_ixs_lpc.DbValue                     = a_ixs_lpc.DbValue;
        }


        /// <summary>
        ///  Set In parameters
        /// </summary>


        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_ulo_orig, GString a_ixb_orig, GString a_ixs_ulo_podp, GString a_ixb_elp, GString a_ixs_cer, GDateTime a_dat_podpisu, GDateTime a_dat_over_k, GInt16 a_typ_sgn, GInt16 a_priz_verif, GInt16 a_stav_verif, GInt16 a_hu_sajn, GString a_poznamka, GString a_poznamka2, GInt16 a_priz_crl_akt, GString a_ixb_crl, GString a_id_crl, GDateTime a_dat_crl, GString a_id_crl_in, GDateTime a_dat_crl_in, GDateTime a_dat_ocsp, GDateTime a_dat_ocsp_in, GInt16 a_aktivita, GInt32 a_porcishver, GInt32 a_porcishvernad, GInt16 a_over_plugin, GString a_ixb_prot, GInt16 a_stav_ltv, GInt16 a_typ_ltv, GString a_podp_standard, GString a_ixb_prot_uziv, GString a_prot_id, GInt16 a_typ_ag, GInt16 a_dat_over_k_typ, GString a_over_plugin_pozn, GString a_zmenu_prov, GString a_ixs_lpc) {

            // This full overload applies the same check-then-store rule to all 38 arguments,
            // including the two that the shorter overload leaves alone. Passing a_log_por_cislo
            // here replaces the session value that its getter would otherwise supply.
            if (a_log_por_cislo == null){
                throw new GArgumentNullException("a_log_por_cislo");
            }

            if (a_com_mode == null){
                throw new GArgumentNullException("a_com_mode");
            }

            if (a_ixs_ulo_orig == null){
                throw new GArgumentNullException("a_ixs_ulo_orig");
            }

            if (a_ixb_orig == null){
                throw new GArgumentNullException("a_ixb_orig");
            }

            if (a_ixs_ulo_podp == null){
                throw new GArgumentNullException("a_ixs_ulo_podp");
            }

            if (a_ixb_elp == null){
                throw new GArgumentNullException("a_ixb_elp");
            }

            if (a_ixs_cer == null){
                throw new GArgumentNullException("a_ixs_cer");
            }

            if (a_dat_podpisu == null){
                throw new GArgumentNullException("a_dat_podpisu");
            }

            if (a_dat_over_k == null){
                throw new GArgumentNullException("a_dat_over_k");
            }

            if (a_typ_sgn == null){
                throw new GArgumentNullException("a_typ_sgn");
            }

            if (a_priz_verif == null){
                throw new GArgumentNullException("a_priz_verif");
            }

            if (a_stav_verif == null){
                throw new GArgumentNullException("a_stav_verif");
            }

            if (a_hu_sajn == null){
                throw new GArgumentNullException("a_hu_sajn");
            }

            if (a_poznamka == null){
                throw new GArgumentNullException("a_poznamka");
            }

            if (a_poznamka2 == null){
                throw new GArgumentNullException("a_poznamka2");
            }

            if (a_priz_crl_akt == null){
                throw new GArgumentNullException("a_priz_crl_akt");
            }

            if (a_ixb_crl == null){
                throw new GArgumentNullException("a_ixb_crl");
            }

            if (a_id_crl == null){
                throw new GArgumentNullException("a_id_crl");
            }

            if (a_dat_crl == null){
                throw new GArgumentNullException("a_dat_crl");
            }

            if (a_id_crl_in == null){
                throw new GArgumentNullException("a_id_crl_in");
            }

            if (a_dat_crl_in == null){
                throw new GArgumentNullException("a_dat_crl_in");
            }

            if (a_dat_ocsp == null){
                throw new GArgumentNullException("a_dat_ocsp");
            }

            if (a_dat_ocsp_in == null){
                throw new GArgumentNullException("a_dat_ocsp_in");
            }

            if (a_aktivita == null){
                throw new GArgumentNullException("a_aktivita");
            }

            if (a_porcishver == null){
                throw new GArgumentNullException("a_porcishver");
            }

            if (a_porcishvernad == null){
                throw new GArgumentNullException("a_porcishvernad");
            }

            if (a_over_plugin == null){
                throw new GArgumentNullException("a_over_plugin");
            }

            if (a_ixb_prot == null){
                throw new GArgumentNullException("a_ixb_prot");
            }

            if (a_stav_ltv == null){
                throw new GArgumentNullException("a_stav_ltv");
            }

            if (a_typ_ltv == null){
                throw new GArgumentNullException("a_typ_ltv");
            }

            if (a_podp_standard == null){
                throw new GArgumentNullException("a_podp_standard");
            }

            if (a_ixb_prot_uziv == null){
                throw new GArgumentNullException("a_ixb_prot_uziv");
            }

            if (a_prot_id == null){
                throw new GArgumentNullException("a_prot_id");
            }

            if (a_typ_ag == null){
                throw new GArgumentNullException("a_typ_ag");
            }

            if (a_dat_over_k_typ == null){
                throw new GArgumentNullException("a_dat_over_k_typ");
            }

            if (a_over_plugin_pozn == null){
                throw new GArgumentNullException("a_over_plugin_pozn");
            }

            if (a_zmenu_prov == null){
                throw new GArgumentNullException("a_zmenu_prov");
            }

            if (a_ixs_lpc == null){
                throw new GArgumentNullException("a_ixs_lpc");
            }
        
            // Writing these two values sets them for the call; their getter defaults apply only if
            // the stored value is null when a run method reads it.
            m_oa_log_por_cislo.DbValue               = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue                    = a_com_mode.DbValue;
            m_oa_ixs_ulo_orig.DbValue                = a_ixs_ulo_orig.DbValue;
            m_oa_ixb_orig.DbValue                    = a_ixb_orig.DbValue;
            m_oa_ixs_ulo_podp.DbValue                = a_ixs_ulo_podp.DbValue;
            m_oa_ixb_elp.DbValue                     = a_ixb_elp.DbValue;
            m_oa_ixs_cer.DbValue                     = a_ixs_cer.DbValue;
            m_oa_dat_podpisu.DbValue                 = a_dat_podpisu.DbValue;
            m_oa_dat_over_k.DbValue                  = a_dat_over_k.DbValue;
            m_oa_typ_sgn.DbValue                     = a_typ_sgn.DbValue;
            m_oa_priz_verif.DbValue                  = a_priz_verif.DbValue;
            m_oa_stav_verif.DbValue                  = a_stav_verif.DbValue;
            m_oa_hu_sajn.DbValue                     = a_hu_sajn.DbValue;
            m_oa_poznamka.DbValue                    = a_poznamka.DbValue;
            m_oa_poznamka2.DbValue                   = a_poznamka2.DbValue;
            m_oa_priz_crl_akt.DbValue                = a_priz_crl_akt.DbValue;
            m_oa_ixb_crl.DbValue                     = a_ixb_crl.DbValue;
            m_oa_id_crl.DbValue                      = a_id_crl.DbValue;
            m_oa_dat_crl.DbValue                     = a_dat_crl.DbValue;
            m_oa_id_crl_in.DbValue                   = a_id_crl_in.DbValue;
            m_oa_dat_crl_in.DbValue                  = a_dat_crl_in.DbValue;
            m_oa_dat_ocsp.DbValue                    = a_dat_ocsp.DbValue;
            m_oa_dat_ocsp_in.DbValue                 = a_dat_ocsp_in.DbValue;
            m_oa_aktivita.DbValue                    = a_aktivita.DbValue;
            m_oa_porcishver.DbValue                  = a_porcishver.DbValue;
            m_oa_porcishvernad.DbValue               = a_porcishvernad.DbValue;
            m_oa_over_plugin.DbValue                 = a_over_plugin.DbValue;
            m_oa_ixb_prot.DbValue                    = a_ixb_prot.DbValue;
            m_oa_stav_ltv.DbValue                    = a_stav_ltv.DbValue;
            m_oa_typ_ltv.DbValue                     = a_typ_ltv.DbValue;
            m_oa_podp_standard.DbValue               = a_podp_standard.DbValue;
            m_oa_ixb_prot_uziv.DbValue               = a_ixb_prot_uziv.DbValue;
            m_oa_prot_id.DbValue                     = a_prot_id.DbValue;
            m_oa_typ_ag.DbValue                      = a_typ_ag.DbValue;
            m_oa_dat_over_k_typ.DbValue              = a_dat_over_k_typ.DbValue;
            m_oa_over_plugin_pozn.DbValue            = a_over_plugin_pozn.DbValue;
            m_oa_zmenu_prov.DbValue                  = a_zmenu_prov.DbValue;
            m_oa_ixs_lpc.DbValue                     = a_ixs_lpc.DbValue;
        }


        /// <summary>
        /// This method runs the procedure in fixed steps: prepare, bind inputs, bind outputs,
        /// execute, then check. Every value is read through its property at this point, which is
        /// when the defaults for the first two parameters take effect.
        /// </summary>
        public void Execute() {
            // Preparing comes first, so that the parameter definitions that follow attach to this
            // procedure's call.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // This input list is positional and holds the same 38 values as the fields. Its order
            // must match the input array in DbExecute, so that both run paths bind each value to
            // the same parameter.
            SpDefineInParams(  a_log_por_cislo, 
                                     a_com_mode, 
                                     a_ixs_ulo_orig, 
                                     a_ixb_orig, 
                                     a_ixs_ulo_podp, 
                                     a_ixb_elp, 
                                     a_ixs_cer, 
                                     a_dat_podpisu, 
                                     a_dat_over_k, 
                                     a_typ_sgn, 
                                     a_priz_verif, 
                                     a_stav_verif, 
                                     a_hu_sajn, 
                                     a_poznamka, 
                                     a_poznamka2, 
                                     a_priz_crl_akt, 
                                     a_ixb_crl, 
                                     a_id_crl, 
                                     a_dat_crl, 
                                     a_id_crl_in, 
                                     a_dat_crl_in, 
                                     a_dat_ocsp, 
                                     a_dat_ocsp_in, 
                                     a_aktivita, 
                                     a_porcishver, 
                                     a_porcishvernad, 
                                     a_over_plugin, 
                                     a_ixb_prot, 
                                     a_stav_ltv, 
                                     a_typ_ltv, 
                                     a_podp_standard, 
                                     a_ixb_prot_uziv, 
                                     a_prot_id, 
                                     a_typ_ag, 
                                     a_dat_over_k_typ, 
                                     a_over_plugin_pozn, 
                                     a_zmenu_prov, 
                                     a_ixs_lpc);
            // Outputs are bound after inputs. They are the base class's error holders reached
            // through the v_ properties, so the results of the call are read afterwards from those
            // same properties.
            SpDefineOutParams( v_err_code, 
                                     v_sql_err, 
                                     v_isam_err, 
                                     v_err_txt, 
                                     v_lok_err);
            // CheckSpResult runs only after SpExecute returns, so it acts on what the call
            // produced; if SpExecute throws, the check is never reached.
            SpExecute();
            CheckSpResult();
        }


        /// <summary>
        /// Execute SP database call 
        /// </summary>
        public void DbExecute(int a_error_location_code) {
            // This is the other run path: the same 38 inputs and 5 outputs, in the same order as
            // in Execute, go to the base DbExecute as two arrays, together with the caller's
            // location code and the procedure names. Unlike Execute, this method makes no
            // CheckSpResult call of its own.
            base.DbExecute(a_error_location_code, 
                     OwnerName,
                     PackageName,
                     ProcedureName, 
                     new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_ulo_orig, a_ixb_orig, a_ixs_ulo_podp, a_ixb_elp, a_ixs_cer, a_dat_podpisu, a_dat_over_k, a_typ_sgn, a_priz_verif, a_stav_verif, a_hu_sajn, a_poznamka, a_poznamka2, a_priz_crl_akt, a_ixb_crl, a_id_crl, a_dat_crl, a_id_crl_in, a_dat_crl_in, a_dat_ocsp, a_dat_ocsp_in, a_aktivita, a_porcishver, a_porcishvernad, a_over_plugin, a_ixb_prot, a_stav_ltv, a_typ_ltv, a_podp_standard, a_ixb_prot_uziv, a_prot_id, a_typ_ag, a_dat_over_k_typ, a_over_plugin_pozn, a_zmenu_prov, a_ixs_lpc },  
                     new IGDbType[] { v_err_code, v_sql_err, v_isam_err, v_err_txt, v_lok_err });
        }


        /// <summary>
        /// This method is marked Obsolete and delegates straight to Execute, so the procedure call
        /// it makes is the same one Execute describes.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
            Execute();
        }
    }
}
