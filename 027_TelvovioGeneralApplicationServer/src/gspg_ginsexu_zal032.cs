/*
 * Wraps one stored-procedure call with 33 input values and 11 output values, each held in a typed
 * wrapper object (GInt16, GInt32, GString, GDate). The constructor creates the binding by giving
 * every wrapper a SourceColumn equal to its property name and by storing the procedure's owner,
 * package and name. Callers fill the inputs either one property at a time or with one of the two
 * SetInParams overloads, and then call Execute. Execute hands the input and output wrappers to the
 * base-class stored-procedure helpers in a fixed order. The wrapper objects are created once and
 * only their DbValue changes afterwards, so every reference taken during construction or execution
 * stays bound to the same object.
 */
using System;
using System.Security.Principal;
using Telvovio.Support.Database;
using Telvovio.App.Core;
//using GDousUndTyp = System.Nullable<Telvovio.Basic.GinDousUnd>;
using Telvovio.General;

using Telvovio.Support.Database;
//using Interfaces.General;
using Telvovio.App.Core;
using Telvovio.App.Interface;
//using Telvovio.Basic;
//using LogInfoSeverity = Telvovio.App.Journal.LogInfoSeverity;
//using LogInfoType = Telvovio.App.Journal.LogInfoType;
//using Telvovio.App.Journal;
using Telvovio.Support.Database;
//using TelvovioShared.GWcfInterface;
//using Telvovio.App.Texts;
using Telvovio.General.GeneratedBy;


namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Each parameter is exposed as a property, and every setter copies value.DbValue into the
    /// wrapper that already exists instead of swapping the reference. Swapping it would discard the
    /// SourceColumn set in the constructor and would leave the property pointing at a different
    /// object from the one the constructor configured.
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_ginsexu_zal032 : GSpgLogicGinBase, GSPGenerator470 {

        #region constructors, destructor

        /// <summary>
        /// Binds each of the 44 wrappers to a column named exactly like its property. The names are
        /// string literals, so renaming a property does not rename its column, and renaming a
        /// column means editing the matching literal here.
        /// </summary>
        public gspg_ginsexu_zal032(GDatabase db) : base(db) {
            // The first two inputs are reached through their fields, not their properties. Their
            // getters fill in a default when the value is null, so using the property here would
            // fix that default during construction. Going through the field leaves both values
            // null until they are read later.
            m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
            m_oa_com_mode.SourceColumn = "a_com_mode";
            // From here on the properties are used. Their getters return the field unchanged, so
            // assigning SourceColumn through them configures the same object the field holds.
            a_login_typ.SourceColumn = "a_login_typ";
            a_login.SourceColumn = "a_login";
            a_login_passwdh.SourceColumn = "a_login_passwdh";
            a_login_salt.SourceColumn = "a_login_salt";
            a_kontol_otazka.SourceColumn = "a_kontol_otazka";
            a_kontrol_odpoved.SourceColumn = "a_kontrol_odpoved";
            a_mail.SourceColumn = "a_mail";
            a_ob_jmeno.SourceColumn = "a_ob_jmeno";
            a_typ_esu.SourceColumn = "a_typ_esu";
            a_stat.SourceColumn = "a_stat";
            a_psc.SourceColumn = "a_psc";
            a_obec.SourceColumn = "a_obec";
            a_cast_obce.SourceColumn = "a_cast_obce";
            a_ulice.SourceColumn = "a_ulice";
            a_cor.SourceColumn = "a_cor";
            a_cpop.SourceColumn = "a_cpop";
            a_ico.SourceColumn = "a_ico";
            a_dic.SourceColumn = "a_dic";
            a_tel.SourceColumn = "a_tel";
            a_fax.SourceColumn = "a_fax";
            a_typ_org.SourceColumn = "a_typ_org";
            a_rc.SourceColumn = "a_rc";
            a_jmeno.SourceColumn = "a_jmeno";
            a_prijmeni.SourceColumn = "a_prijmeni";
            a_tit_pred.SourceColumn = "a_tit_pred";
            a_tit_za.SourceColumn = "a_tit_za";
            a_funkce.SourceColumn = "a_funkce";
            a_pobox.SourceColumn = "a_pobox";
            a_dat_nar.SourceColumn = "a_dat_nar";
            a_id_ds.SourceColumn = "a_id_ds";
            a_priz_dph.SourceColumn = "a_priz_dph";
            // These six result wrappers are plain fields of this class, unlike the five error
            // outputs below, which live in the base class.
            o_ixs_exu.SourceColumn = "o_ixs_exu";
            o_por_cislo_exu.SourceColumn = "o_por_cislo_exu";
            o_ixs_esu.SourceColumn = "o_ixs_esu";
            o_lic_esu.SourceColumn = "o_lic_esu";
            o_por_zast_esu.SourceColumn = "o_por_zast_esu";
            o_verif_exu.SourceColumn = "o_verif_exu";
            // These three values identify the stored procedure that Execute later prepares. The
            // package name is deliberately set to an empty string.
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName =  "SPG_GINSEXU_ZAL032";
            // These error outputs return base-class objects (GinErrCode, GinSqlErr, GinIsamErr,
            // GinTxtErr, GinLokErr), so the SourceColumn assigned here is set on those shared base
            // objects.
            o_err_code.SourceColumn = "o_err_code";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_err_txt.SourceColumn = "o_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// Chains to the main constructor with a null database, so every binding is identical to
        /// the one the main constructor sets up. Only the database argument passed to the base
        /// class differs.
        /// </summary>
        public gspg_ginsexu_zal032() : this(null) {
        }


        #endregion

        #region input parameters

        // definitions of parameters variables
        private GInt32 m_oa_log_por_cislo = new GInt32();
        /// <summary>
        /// The input wrappers are created when the field is initialised and are never replaced.
        /// SetInParams and the setters write only into their DbValue. The numbers passed to GString
        /// are constructor arguments given exactly as listed.
        /// </summary>
        private GInt16 m_oa_com_mode = new GInt16();
        private GInt16 m_oa_login_typ = new GInt16();
        private GString m_oa_login = new GString(200);
        private GString m_oa_login_passwdh = new GString(254);
        private GString m_oa_login_salt = new GString(254);
        private GString m_oa_kontol_otazka = new GString(254);
        private GString m_oa_kontrol_odpoved = new GString(254);
        private GString m_oa_mail = new GString(50);
        private GString m_oa_ob_jmeno = new GString(254);
        private GInt16 m_oa_typ_esu = new GInt16();
        private GInt16 m_oa_stat = new GInt16();
        private GString m_oa_psc = new GString(12);
        private GString m_oa_obec = new GString(48);
        private GString m_oa_cast_obce = new GString(48);
        private GString m_oa_ulice = new GString(48);
        private GString m_oa_cor = new GString(6);
        private GString m_oa_cpop = new GString(8);
        private GString m_oa_ico = new GString(10);
        private GString m_oa_dic = new GString(15);
        private GString m_oa_tel = new GString(33);
        private GString m_oa_fax = new GString(33);
        private GInt16 m_oa_typ_org = new GInt16();
        private GString m_oa_rc = new GString(10);
        private GString m_oa_jmeno = new GString(24);
        private GString m_oa_prijmeni = new GString(36);
        private GString m_oa_tit_pred = new GString(35);
        private GString m_oa_tit_za = new GString(10);
        private GString m_oa_funkce = new GString(50);
        private GString m_oa_pobox = new GString(8);
        /// <summary>
        /// The only date-typed input; SetInParams and Execute treat it like the others, copied and
        /// passed by DbValue.
        /// </summary>
        private GDate m_oa_dat_nar = new GDate();
        private GString m_oa_id_ds = new GString(100);
        private GInt16 m_oa_priz_dph = new GInt16();
        // access properties for parameters
        public GInt32 a_log_por_cislo {
            // Supplies a default on first read: if no value has been stored, the session's
            // LogPorCislo is copied in and kept. For example, with the first SetInParams overload
            // this field is never set, so the read inside Execute takes the session value. If the
            // field's value reports IsNull again after a later write, the next read repeats the
            // lookup.
            get {
        if (m_oa_log_por_cislo.IsNull)  { m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; }
                return m_oa_log_por_cislo;
            }
            // Writing null itself (not a wrapper holding a null value) throws
            // NullReferenceException when value.DbValue is read. SetInParams, by contrast, rejects
            // null with a named GArgumentNullException.
            set {
                m_oa_log_por_cislo.DbValue= value.DbValue;
            }
        }
        public GInt16 a_com_mode {
            // Same defaulting pattern with a constant: if the value reports IsNull when read, it
            // becomes 0. Execute therefore sends 0 for this input whenever no caller has set it.
            get {
        if (m_oa_com_mode.IsNull)  { m_oa_com_mode.DbValue = 0; }
                return m_oa_com_mode;
            }
            set {
                m_oa_com_mode.DbValue= value.DbValue;
            }
        }
        /// <summary>
        /// The remaining input properties have no default; an unset value is read and sent exactly
        /// as stored.
        /// </summary>
        public GInt16 a_login_typ {
            get {
                return m_oa_login_typ;
            }
            // As with every setter in this class, only the DbValue is copied. The caller's wrapper
            // and this one stay separate objects, so later changes to the caller's wrapper do not
            // reach this class.
            set {
                m_oa_login_typ.DbValue= value.DbValue;
            }
        }
        public GString a_login {
            get {
                return m_oa_login;
            }
            set {
                m_oa_login.DbValue= value.DbValue;
            }
        }
        public GString a_login_passwdh {
            get {
                return m_oa_login_passwdh;
            }
            set {
                m_oa_login_passwdh.DbValue= value.DbValue;
            }
        }
        public GString a_login_salt {
            get {
                return m_oa_login_salt;
            }
            set {
                m_oa_login_salt.DbValue= value.DbValue;
            }
        }
        public GString a_kontol_otazka {
            get {
                return m_oa_kontol_otazka;
            }
            set {
                m_oa_kontol_otazka.DbValue= value.DbValue;
            }
        }
        public GString a_kontrol_odpoved {
            get {
                return m_oa_kontrol_odpoved;
            }
            set {
                m_oa_kontrol_odpoved.DbValue= value.DbValue;
            }
        }
        public GString a_mail {
            get {
                return m_oa_mail;
            }
            set {
                m_oa_mail.DbValue= value.DbValue;
            }
        }
        public GString a_ob_jmeno {
            get {
                return m_oa_ob_jmeno;
            }
            set {
                m_oa_ob_jmeno.DbValue= value.DbValue;
            }
        }
        public GInt16 a_typ_esu {
            get {
                return m_oa_typ_esu;
            }
            set {
                m_oa_typ_esu.DbValue= value.DbValue;
            }
        }
        public GInt16 a_stat {
            get {
                return m_oa_stat;
            }
            set {
                m_oa_stat.DbValue= value.DbValue;
            }
        }
        public GString a_psc {
            get {
                return m_oa_psc;
            }
            set {
                m_oa_psc.DbValue= value.DbValue;
            }
        }
        public GString a_obec {
            get {
                return m_oa_obec;
            }
            set {
                m_oa_obec.DbValue= value.DbValue;
            }
        }
        public GString a_cast_obce {
            get {
                return m_oa_cast_obce;
            }
            set {
                m_oa_cast_obce.DbValue= value.DbValue;
            }
        }
        public GString a_ulice {
            get {
                return m_oa_ulice;
            }
            set {
                m_oa_ulice.DbValue= value.DbValue;
            }
        }
        public GString a_cor {
            get {
                return m_oa_cor;
            }
            set {
                m_oa_cor.DbValue= value.DbValue;
            }
        }
        public GString a_cpop {
            get {
                return m_oa_cpop;
            }
            set {
                m_oa_cpop.DbValue= value.DbValue;
            }
        }
        public GString a_ico {
            get {
                return m_oa_ico;
            }
            set {
                m_oa_ico.DbValue= value.DbValue;
            }
        }
        public GString a_dic {
            get {
                return m_oa_dic;
            }
            set {
                m_oa_dic.DbValue= value.DbValue;
            }
        }
        public GString a_tel {
            get {
                return m_oa_tel;
            }
            set {
                m_oa_tel.DbValue= value.DbValue;
            }
        }
        public GString a_fax {
            get {
                return m_oa_fax;
            }
            set {
                m_oa_fax.DbValue= value.DbValue;
            }
        }
        public GInt16 a_typ_org {
            get {
                return m_oa_typ_org;
            }
            set {
                m_oa_typ_org.DbValue= value.DbValue;
            }
        }
        public GString a_rc {
            get {
                return m_oa_rc;
            }
            set {
                m_oa_rc.DbValue= value.DbValue;
            }
        }
        public GString a_jmeno {
            get {
                return m_oa_jmeno;
            }
            set {
                m_oa_jmeno.DbValue= value.DbValue;
            }
        }
        public GString a_prijmeni {
            get {
                return m_oa_prijmeni;
            }
            set {
                m_oa_prijmeni.DbValue= value.DbValue;
            }
        }
        public GString a_tit_pred {
            get {
                return m_oa_tit_pred;
            }
            set {
                m_oa_tit_pred.DbValue= value.DbValue;
            }
        }
        public GString a_tit_za {
            get {
                return m_oa_tit_za;
            }
            set {
                m_oa_tit_za.DbValue= value.DbValue;
            }
        }
        public GString a_funkce {
            get {
                return m_oa_funkce;
            }
            set {
                m_oa_funkce.DbValue= value.DbValue;
            }
        }
        public GString a_pobox {
            get {
                return m_oa_pobox;
            }
            set {
                m_oa_pobox.DbValue= value.DbValue;
            }
        }
        public GDate a_dat_nar {
            get {
                return m_oa_dat_nar;
            }
            set {
                m_oa_dat_nar.DbValue= value.DbValue;
            }
        }
        public GString a_id_ds {
            get {
                return m_oa_id_ds;
            }
            set {
                m_oa_id_ds.DbValue= value.DbValue;
            }
        }
        public GInt16 a_priz_dph {
            get {
                return m_oa_priz_dph;
            }
            set {
                m_oa_priz_dph.DbValue= value.DbValue;
            }
        }

        #endregion
        #region output parameters

        // definition of properties with objects
        public GInt32 o_err_code {
            // The error outputs do not store their own values. The getter returns the base-class
            // object, and the setter overwrites that object's DbValue, so any base-class code
            // reading GinErrCode sees the same value as o_err_code.
            get { return GinErrCode; }
            set { GinErrCode.DbValue = value.DbValue; }
        }

        public GInt32 o_sql_err {
            get { return GinSqlErr; }
            set { GinSqlErr.DbValue = value.DbValue; }
        }

        public GInt32 o_isam_err {
            get { return GinIsamErr; }
            set { GinIsamErr.DbValue = value.DbValue; }
        }

        public GString o_err_txt {
            get { return GinTxtErr; }
            set { GinTxtErr.DbValue = value.DbValue; }
        }

        public GString o_lok_err {
            get { return GinLokErr; }
            set { GinLokErr.DbValue = value.DbValue; }
        }
        // definitions variables for rest parameters
        private GString m_oo_ixs_exu = new GString(12);
        /// <summary>
        /// Result wrappers are created once, like the inputs. The setters below copy DbValue in
        /// place so that the objects listed in Execute's output array stay the ones these
        /// properties return.
        /// </summary>
        private GInt32 m_oo_por_cislo_exu = new GInt32();
        private GString m_oo_ixs_esu = new GString(12);
        private GString m_oo_lic_esu = new GString(4);
        private GInt32 m_oo_por_zast_esu = new GInt32();
        private GInt16 m_oo_verif_exu = new GInt16();
        // define access properties
        public GString o_ixs_exu {
            // Returns the same wrapper instance each time, so a reference read before Execute
            // shows whatever DbValue the wrapper holds afterwards.
            get {
                return m_oo_ixs_exu;
            }
            set {
                m_oo_ixs_exu.DbValue = value.DbValue;
            }
        }
        public GInt32 o_por_cislo_exu {
            get {
                return m_oo_por_cislo_exu;
            }
            set {
                m_oo_por_cislo_exu.DbValue = value.DbValue;
            }
        }
        public GString o_ixs_esu {
            get {
                return m_oo_ixs_esu;
            }
            set {
                m_oo_ixs_esu.DbValue = value.DbValue;
            }
        }
        public GString o_lic_esu {
            get {
                return m_oo_lic_esu;
            }
            set {
                m_oo_lic_esu.DbValue = value.DbValue;
            }
        }
        public GInt32 o_por_zast_esu {
            get {
                return m_oo_por_zast_esu;
            }
            set {
                m_oo_por_zast_esu.DbValue = value.DbValue;
            }
        }
        public GInt16 o_verif_exu {
            get {
                return m_oo_verif_exu;
            }
            set {
                m_oo_verif_exu.DbValue = value.DbValue;
            }
        }

        #endregion
        #region interface methods

        /// <summary>
        /// Sets 31 inputs but leaves a_log_por_cislo and a_com_mode untouched. This means their
        /// getter defaults (the session number and 0) apply when Execute reads them, unless they
        /// were set earlier.
        /// </summary>
        public void SetInParams(GInt16 a_login_typ, GString a_login, GString a_login_passwdh, GString a_login_salt, GString a_kontol_otazka, GString a_kontrol_odpoved, GString a_mail, GString a_ob_jmeno, GInt16 a_typ_esu, GInt16 a_stat, GString a_psc, GString a_obec, GString a_cast_obce, GString a_ulice, GString a_cor, GString a_cpop, GString a_ico, GString a_dic, GString a_tel, GString a_fax, GInt16 a_typ_org, GString a_rc, GString a_jmeno, GString a_prijmeni, GString a_tit_pred, GString a_tit_za, GString a_funkce, GString a_pobox, GDate a_dat_nar, GString a_id_ds, GInt16 a_priz_dph) {
            // All null checks come before any assignment. A null argument therefore throws
            // GArgumentNullException naming that argument and leaves every stored input as it was.
            // The check is on the wrapper reference only; a non-null wrapper whose value is null
            // passes and is copied.
            if (a_login_typ == null) { throw new GArgumentNullException("a_login_typ"); }
            if (a_login == null) { throw new GArgumentNullException("a_login"); }
            if (a_login_passwdh == null) { throw new GArgumentNullException("a_login_passwdh"); }
            if (a_login_salt == null) { throw new GArgumentNullException("a_login_salt"); }
            if (a_kontol_otazka == null) { throw new GArgumentNullException("a_kontol_otazka"); }
            if (a_kontrol_odpoved == null) { throw new GArgumentNullException("a_kontrol_odpoved"); }
            if (a_mail == null) { throw new GArgumentNullException("a_mail"); }
            if (a_ob_jmeno == null) { throw new GArgumentNullException("a_ob_jmeno"); }
            if (a_typ_esu == null) { throw new GArgumentNullException("a_typ_esu"); }
            if (a_stat == null) { throw new GArgumentNullException("a_stat"); }
            if (a_psc == null) { throw new GArgumentNullException("a_psc"); }
            if (a_obec == null) { throw new GArgumentNullException("a_obec"); }
            if (a_cast_obce == null) { throw new GArgumentNullException("a_cast_obce"); }
            if (a_ulice == null) { throw new GArgumentNullException("a_ulice"); }
            if (a_cor == null) { throw new GArgumentNullException("a_cor"); }
            if (a_cpop == null) { throw new GArgumentNullException("a_cpop"); }
            if (a_ico == null) { throw new GArgumentNullException("a_ico"); }
            if (a_dic == null) { throw new GArgumentNullException("a_dic"); }
            if (a_tel == null) { throw new GArgumentNullException("a_tel"); }
            if (a_fax == null) { throw new GArgumentNullException("a_fax"); }
            if (a_typ_org == null) { throw new GArgumentNullException("a_typ_org"); }
            if (a_rc == null) { throw new GArgumentNullException("a_rc"); }
            if (a_jmeno == null) { throw new GArgumentNullException("a_jmeno"); }
            if (a_prijmeni == null) { throw new GArgumentNullException("a_prijmeni"); }
            if (a_tit_pred == null) { throw new GArgumentNullException("a_tit_pred"); }
            if (a_tit_za == null) { throw new GArgumentNullException("a_tit_za"); }
            if (a_funkce == null) { throw new GArgumentNullException("a_funkce"); }
            if (a_pobox == null) { throw new GArgumentNullException("a_pobox"); }
            if (a_dat_nar == null) { throw new GArgumentNullException("a_dat_nar"); }
            if (a_id_ds == null) { throw new GArgumentNullException("a_id_ds"); }
            if (a_priz_dph == null) { throw new GArgumentNullException("a_priz_dph"); }
            // The copies run in parameter order. Each one replaces only the DbValue of the
            // existing field, so SourceColumn bindings survive.
            m_oa_login_typ.DbValue = a_login_typ.DbValue;
            m_oa_login.DbValue = a_login.DbValue;
            m_oa_login_passwdh.DbValue = a_login_passwdh.DbValue;
            m_oa_login_salt.DbValue = a_login_salt.DbValue;
            m_oa_kontol_otazka.DbValue = a_kontol_otazka.DbValue;
            m_oa_kontrol_odpoved.DbValue = a_kontrol_odpoved.DbValue;
            m_oa_mail.DbValue = a_mail.DbValue;
            m_oa_ob_jmeno.DbValue = a_ob_jmeno.DbValue;
            m_oa_typ_esu.DbValue = a_typ_esu.DbValue;
            m_oa_stat.DbValue = a_stat.DbValue;
            m_oa_psc.DbValue = a_psc.DbValue;
            m_oa_obec.DbValue = a_obec.DbValue;
            m_oa_cast_obce.DbValue = a_cast_obce.DbValue;
            m_oa_ulice.DbValue = a_ulice.DbValue;
            m_oa_cor.DbValue = a_cor.DbValue;
            m_oa_cpop.DbValue = a_cpop.DbValue;
            m_oa_ico.DbValue = a_ico.DbValue;
            m_oa_dic.DbValue = a_dic.DbValue;
            m_oa_tel.DbValue = a_tel.DbValue;
            m_oa_fax.DbValue = a_fax.DbValue;
            m_oa_typ_org.DbValue = a_typ_org.DbValue;
            m_oa_rc.DbValue = a_rc.DbValue;
            m_oa_jmeno.DbValue = a_jmeno.DbValue;
            m_oa_prijmeni.DbValue = a_prijmeni.DbValue;
            m_oa_tit_pred.DbValue = a_tit_pred.DbValue;
            m_oa_tit_za.DbValue = a_tit_za.DbValue;
            m_oa_funkce.DbValue = a_funkce.DbValue;
            m_oa_pobox.DbValue = a_pobox.DbValue;
            m_oa_dat_nar.DbValue = a_dat_nar.DbValue;
            m_oa_id_ds.DbValue = a_id_ds.DbValue;
            m_oa_priz_dph.DbValue = a_priz_dph.DbValue;
        }

        /// <summary>
        /// Full overload covering all 33 inputs, in the same order Execute lists them. Passing a
        /// wrapper whose value reports IsNull for the first two still lets the getter defaults take
        /// effect when Execute reads them.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt16 a_login_typ, GString a_login, GString a_login_passwdh, GString a_login_salt, GString a_kontol_otazka, GString a_kontrol_odpoved, GString a_mail, GString a_ob_jmeno, GInt16 a_typ_esu, GInt16 a_stat, GString a_psc, GString a_obec, GString a_cast_obce, GString a_ulice, GString a_cor, GString a_cpop, GString a_ico, GString a_dic, GString a_tel, GString a_fax, GInt16 a_typ_org, GString a_rc, GString a_jmeno, GString a_prijmeni, GString a_tit_pred, GString a_tit_za, GString a_funkce, GString a_pobox, GDate a_dat_nar, GString a_id_ds, GInt16 a_priz_dph) {
            // As in the shorter overload, all checks finish before the first copy, so a failed
            // call changes no input.
            if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
            if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
            if (a_login_typ == null) { throw new GArgumentNullException("a_login_typ"); }
            if (a_login == null) { throw new GArgumentNullException("a_login"); }
            if (a_login_passwdh == null) { throw new GArgumentNullException("a_login_passwdh"); }
            if (a_login_salt == null) { throw new GArgumentNullException("a_login_salt"); }
            if (a_kontol_otazka == null) { throw new GArgumentNullException("a_kontol_otazka"); }
            if (a_kontrol_odpoved == null) { throw new GArgumentNullException("a_kontrol_odpoved"); }
            if (a_mail == null) { throw new GArgumentNullException("a_mail"); }
            if (a_ob_jmeno == null) { throw new GArgumentNullException("a_ob_jmeno"); }
            if (a_typ_esu == null) { throw new GArgumentNullException("a_typ_esu"); }
            if (a_stat == null) { throw new GArgumentNullException("a_stat"); }
            if (a_psc == null) { throw new GArgumentNullException("a_psc"); }
            if (a_obec == null) { throw new GArgumentNullException("a_obec"); }
            if (a_cast_obce == null) { throw new GArgumentNullException("a_cast_obce"); }
            if (a_ulice == null) { throw new GArgumentNullException("a_ulice"); }
            if (a_cor == null) { throw new GArgumentNullException("a_cor"); }
            if (a_cpop == null) { throw new GArgumentNullException("a_cpop"); }
            if (a_ico == null) { throw new GArgumentNullException("a_ico"); }
            if (a_dic == null) { throw new GArgumentNullException("a_dic"); }
            if (a_tel == null) { throw new GArgumentNullException("a_tel"); }
            if (a_fax == null) { throw new GArgumentNullException("a_fax"); }
            if (a_typ_org == null) { throw new GArgumentNullException("a_typ_org"); }
            if (a_rc == null) { throw new GArgumentNullException("a_rc"); }
            if (a_jmeno == null) { throw new GArgumentNullException("a_jmeno"); }
            if (a_prijmeni == null) { throw new GArgumentNullException("a_prijmeni"); }
            if (a_tit_pred == null) { throw new GArgumentNullException("a_tit_pred"); }
            if (a_tit_za == null) { throw new GArgumentNullException("a_tit_za"); }
            if (a_funkce == null) { throw new GArgumentNullException("a_funkce"); }
            if (a_pobox == null) { throw new GArgumentNullException("a_pobox"); }
            if (a_dat_nar == null) { throw new GArgumentNullException("a_dat_nar"); }
            if (a_id_ds == null) { throw new GArgumentNullException("a_id_ds"); }
            if (a_priz_dph == null) { throw new GArgumentNullException("a_priz_dph"); }
            // These two assignments are the only difference from the shorter overload: they
            // overwrite any value set earlier, including one a previous getter default filled in.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_login_typ.DbValue = a_login_typ.DbValue;
            m_oa_login.DbValue = a_login.DbValue;
            m_oa_login_passwdh.DbValue = a_login_passwdh.DbValue;
            m_oa_login_salt.DbValue = a_login_salt.DbValue;
            m_oa_kontol_otazka.DbValue = a_kontol_otazka.DbValue;
            m_oa_kontrol_odpoved.DbValue = a_kontrol_odpoved.DbValue;
            m_oa_mail.DbValue = a_mail.DbValue;
            m_oa_ob_jmeno.DbValue = a_ob_jmeno.DbValue;
            m_oa_typ_esu.DbValue = a_typ_esu.DbValue;
            m_oa_stat.DbValue = a_stat.DbValue;
            m_oa_psc.DbValue = a_psc.DbValue;
            m_oa_obec.DbValue = a_obec.DbValue;
            m_oa_cast_obce.DbValue = a_cast_obce.DbValue;
            m_oa_ulice.DbValue = a_ulice.DbValue;
            m_oa_cor.DbValue = a_cor.DbValue;
            m_oa_cpop.DbValue = a_cpop.DbValue;
            m_oa_ico.DbValue = a_ico.DbValue;
            m_oa_dic.DbValue = a_dic.DbValue;
            m_oa_tel.DbValue = a_tel.DbValue;
            m_oa_fax.DbValue = a_fax.DbValue;
            m_oa_typ_org.DbValue = a_typ_org.DbValue;
            m_oa_rc.DbValue = a_rc.DbValue;
            m_oa_jmeno.DbValue = a_jmeno.DbValue;
            m_oa_prijmeni.DbValue = a_prijmeni.DbValue;
            m_oa_tit_pred.DbValue = a_tit_pred.DbValue;
            m_oa_tit_za.DbValue = a_tit_za.DbValue;
            m_oa_funkce.DbValue = a_funkce.DbValue;
            m_oa_pobox.DbValue = a_pobox.DbValue;
            m_oa_dat_nar.DbValue = a_dat_nar.DbValue;
            m_oa_id_ds.DbValue = a_id_ds.DbValue;
            m_oa_priz_dph.DbValue = a_priz_dph.DbValue;
        }

        /// <summary>
        /// Call order matters: the procedure is prepared first, then inputs and outputs are
        /// defined, then it runs, and only then is its result checked. Nothing here resets inputs
        /// or outputs, so a second call on the same instance reuses every value left from the
        /// first.
        /// </summary>
        public void Execute() {
            // Reads the owner, package and procedure through the base-class properties, not the cs
            // fields directly.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // The inputs are read through their properties, so the two defaulting getters run at
            // this point if their values are still null. The array holds all 33 inputs in the
            // order of the longer SetInParams overload.
            SpDefineInParams(new IGDbType[] {a_log_por_cislo, a_com_mode, a_login_typ, a_login, a_login_passwdh, a_login_salt, a_kontol_otazka, a_kontrol_odpoved, a_mail, a_ob_jmeno, a_typ_esu, a_stat, a_psc, a_obec, a_cast_obce, a_ulice, a_cor, a_cpop, a_ico, a_dic, a_tel, a_fax, a_typ_org, a_rc, a_jmeno, a_prijmeni, a_tit_pred, a_tit_za, a_funkce, a_pobox, a_dat_nar, a_id_ds, a_priz_dph});
            // Lists the five base-class error outputs first, then the six result wrappers of this
            // class. Every entry is the same object the matching property returns.
            SpDefineOutParams(new IGDbType[] {o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_ixs_exu, o_por_cislo_exu, o_ixs_esu, o_lic_esu, o_por_zast_esu, o_verif_exu});
            // Runs only after both parameter arrays have been defined by the two previous calls.
            SpExecute();
            // Comes last, after the call, so it can see the output values the execution left
            // behind.
            CheckSpResult();
        }


        /// <summary>
        /// All three arguments are ignored; the method only runs Execute. The attribute makes every
        /// caller get a compiler warning.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
            // Runs the same prepare, define, execute and check sequence as a direct Execute call,
            // regardless of the flags or the number passed in.
            Execute();
        }

        #endregion
    }
}
