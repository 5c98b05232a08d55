/*
 * Wraps one call to the database procedure SPG_GINSEXU_EDE01, owned by VAS. It holds 33
 * in-parameters and 6 result values as G-typed fields, each tagged with a SourceColumn, and it
 * reuses five error values kept by the base class. A caller builds it with a GDatabase and fills
 * the inputs through the a_ properties or one of the two SetInParams overloads. The caller then
 * calls Execute, which prepares the procedure, hands over the in and out parameter lists, runs it
 * and calls CheckSpResult. Two inputs get a default when they are read: a_log_por_cislo from
 * SessionInfo, and a_com_mode as 0.
 */
using System;
using Telvovio.Support.Database;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// Marked SecurityCritical. It derives from GSpgLogicGinBase, which supplies the Sp* calls used
    /// by Execute, the Gin* error holders and SessionInfo.
    /// </summary>
    [System.Security.SecurityCritical()]
    public class gspg_ginsexu_ede01:GSpgLogicGinBase, GeneratedBy.GSPGenerator470
    {
        /// <summary>
        /// The m_oa_ fields back the a_ in-parameter properties. Each field keeps the same object
        /// for the life of the instance, because the setters and SetInParams write into its DbValue
        /// instead of replacing it. That way the SourceColumn and the numeric size given in the
        /// constructor stay attached.
        /// </summary>
        private GInt32 m_oa_log_por_cislo;
        private GInt16 m_oa_com_mode;
        private GInt16 m_oa_login_typ;
        private GString m_oa_login;
        private GString m_oa_login_passwdh;
        private GString m_oa_login_salt;
        private GString m_oa_kontol_otazka;
        private GString m_oa_kontrol_odpoved;
        private GString m_oa_mail;
        private GString m_oa_ob_jmeno;
        private GInt16 m_oa_typ_esu;
        private GInt16 m_oa_stat;
        private GString m_oa_psc;
        private GString m_oa_obec;
        private GString m_oa_cast_obce;
        private GString m_oa_ulice;
        private GString m_oa_cor;
        private GString m_oa_cpop;
        private GString m_oa_ico;
        private GString m_oa_dic;
        private GString m_oa_tel;
        private GString m_oa_fax;
        private GInt16 m_oa_typ_org;
        private GString m_oa_rc;
        private GString m_oa_jmeno;
        private GString m_oa_prijmeni;
        private GString m_oa_tit_pred;
        private GString m_oa_tit_za;
        private GString m_oa_funkce;
        private GString m_oa_pobox;
        private GDate m_oa_dat_nar;
        private GString m_oa_ixs_exu;
        private GString m_oa_ixs_esu;
        /// <summary>
        /// The m_oo_ fields back the six o_ properties. Execute passes them to SpDefineOutParams
        /// after the five error values that the base class holds.
        /// </summary>
        private GString m_oo_ixs_exu;
        private GInt32 m_oo_por_cislo_exu;
        private GString m_oo_ixs_esu;
        private GString m_oo_lic_esu;
        private GInt32 m_oo_por_zast_esu;
        private GInt16 m_oo_verif_exu;

        /// <summary>
        /// Passes db to the base, then creates every parameter object and names the procedure. Each
        /// object must exist before any property or SetInParams touches it.
        /// </summary>
        public gspg_ginsexu_ede01(Telvovio.Support.Database.GDatabase db)
            : base(db)
        {
            // Each SourceColumn is the name of the public property, without the m_o prefix of the
            // field; for example, m_oa_login gets "a_login". Adding a parameter means adding the
            // field, a line here, a property, an argument and a copy in both SetInParams
            // overloads, and an entry in the Execute arrays.
            m_oa_log_por_cislo = new GInt32() {SourceColumn="a_log_por_cislo"};
            m_oa_com_mode = new GInt16() {SourceColumn="a_com_mode"};
            m_oa_login_typ = new GInt16() {SourceColumn="a_login_typ"};
            // The number given to each GString differs per field, for example 200 here, 254 for
            // the next several and 4 for m_oo_lic_esu. Keep it as it is when editing.
            m_oa_login = new GString(200) {SourceColumn="a_login"};
            m_oa_login_passwdh = new GString(254) {SourceColumn="a_login_passwdh"};
            m_oa_login_salt = new GString(254) {SourceColumn="a_login_salt"};
            m_oa_kontol_otazka = new GString(254) {SourceColumn="a_kontol_otazka"};
            m_oa_kontrol_odpoved = new GString(254) {SourceColumn="a_kontrol_odpoved"};
            m_oa_mail = new GString(254) {SourceColumn="a_mail"};
            m_oa_ob_jmeno = new GString(254) {SourceColumn="a_ob_jmeno"};
            m_oa_typ_esu = new GInt16() {SourceColumn="a_typ_esu"};
            m_oa_stat = new GInt16() {SourceColumn="a_stat"};
            m_oa_psc = new GString(12) {SourceColumn="a_psc"};
            m_oa_obec = new GString(48) {SourceColumn="a_obec"};
            m_oa_cast_obce = new GString(48) {SourceColumn="a_cast_obce"};
            m_oa_ulice = new GString(48) {SourceColumn="a_ulice"};
            m_oa_cor = new GString(6) {SourceColumn="a_cor"};
            m_oa_cpop = new GString(8) {SourceColumn="a_cpop"};
            m_oa_ico = new GString(10) {SourceColumn="a_ico"};
            m_oa_dic = new GString(15) {SourceColumn="a_dic"};
            m_oa_tel = new GString(33) {SourceColumn="a_tel"};
            m_oa_fax = new GString(33) {SourceColumn="a_fax"};
            m_oa_typ_org = new GInt16() {SourceColumn="a_typ_org"};
            m_oa_rc = new GString(10) {SourceColumn="a_rc"};
            m_oa_jmeno = new GString(24) {SourceColumn="a_jmeno"};
            m_oa_prijmeni = new GString(36) {SourceColumn="a_prijmeni"};
            m_oa_tit_pred = new GString(35) {SourceColumn="a_tit_pred"};
            m_oa_tit_za = new GString(10) {SourceColumn="a_tit_za"};
            m_oa_funkce = new GString(50) {SourceColumn="a_funkce"};
            m_oa_pobox = new GString(8) {SourceColumn="a_pobox"};
            m_oa_dat_nar = new GDate() {SourceColumn="a_dat_nar"};
            m_oa_ixs_exu = new GString(12) {SourceColumn="a_ixs_exu"};
            m_oa_ixs_esu = new GString(12) {SourceColumn="a_ixs_esu"};
            m_oo_ixs_exu = new GString(12) {SourceColumn="o_ixs_exu"};
            m_oo_por_cislo_exu = new GInt32() {SourceColumn="o_por_cislo_exu"};
            m_oo_ixs_esu = new GString(12) {SourceColumn="o_ixs_esu"};
            m_oo_lic_esu = new GString(4) {SourceColumn="o_lic_esu"};
            m_oo_por_zast_esu = new GInt32() {SourceColumn="o_por_zast_esu"};
            m_oo_verif_exu = new GInt16() {SourceColumn="o_verif_exu"};

            // Sets the owner, package and procedure that identify the call. The package stays an
            // empty string for this procedure.
            this.csOwnerName = "VAS";
            this.csPackageName = ""; //jen tehdy, kdyz je package
            this.csProcedureName = "SPG_GINSEXU_EDE01";

            // These properties return the base class's GinErrCode, GinSqlErr, GinIsamErr,
            // GinTxtErr and GinLokErr objects. The assignments therefore name the base's objects,
            // not fields of this class.
            this.o_err_code.SourceColumn = "o_err_code";
            this.o_sql_err.SourceColumn = "o_sql_err";
            this.o_isam_err.SourceColumn = "o_isam_err";
            this.o_err_txt.SourceColumn = "o_err_txt";
            this.o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// Chains to the main constructor with a null database, so only the parameter setup here
        /// applies.
        /// </summary>
        public gspg_ginsexu_ede01()
            : this(null)
        {
            // empty
        }

        /// <summary>
        /// Reads fill the value lazily. If the field is still null when read, for example during
        /// Execute after the 31-argument SetInParams, it takes SessionInfo.LogPorCislo.DbValue. The
        /// field keeps that value for later reads, even if the session value changes.
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            get 
            {
                if (this.m_oa_log_por_cislo.IsNull)
                    this.m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                return m_oa_log_por_cislo; 
            }
            // Copies only DbValue into the existing field. A value set here stops the getter from
            // using the session default, unless the value copied in is itself null.
            set { m_oa_log_por_cislo.DbValue = value.DbValue; }
        }

        /// <summary>
        /// A field that is still null reads as 0. Like a_log_por_cislo, the default is written into
        /// the field on the first read and kept from then on.
        /// </summary>
        public GInt16 a_com_mode
        {
            get 
            {
                if (this.m_oa_com_mode.IsNull)
                    this.m_oa_com_mode.DbValue = 0;
                return m_oa_com_mode; 
            }
            set { m_oa_com_mode.DbValue = value.DbValue; }
        }

        /// <summary>
        /// From here through a_ixs_esu, each getter hands out the field object itself, with no
        /// default. Changes made through the returned object reach the value that Execute sends,
        /// and each setter copies only DbValue.
        /// </summary>
        public GInt16 a_login_typ
        {
            // No default is applied. If neither a setter nor SetInParams has run, the object
            // passed to Execute holds whatever the fresh GInt16 contains.
            get { return m_oa_login_typ; }
            set { m_oa_login_typ.DbValue = value.DbValue; }
        }

        public GString a_login
        {
            get { return m_oa_login; }
            set { m_oa_login.DbValue = value.DbValue; }
        }

        public GString a_login_passwdh
        {
            get { return m_oa_login_passwdh; }
            set { m_oa_login_passwdh.DbValue = value.DbValue; }
        }

        public GString a_login_salt
        {
            get { return m_oa_login_salt; }
            set { m_oa_login_salt.DbValue = value.DbValue; }
        }

        public GString a_kontol_otazka
        {
            get { return m_oa_kontol_otazka; }
            set { m_oa_kontol_otazka.DbValue = value.DbValue; }
        }

        public GString a_kontrol_odpoved
        {
            get { return m_oa_kontrol_odpoved; }
            set { m_oa_kontrol_odpoved.DbValue = value.DbValue; }
        }

        public GString a_mail
        {
            get { return m_oa_mail; }
            set { m_oa_mail.DbValue = value.DbValue; }
        }

        public GString a_ob_jmeno
        {
            get { return m_oa_ob_jmeno; }
            set { m_oa_ob_jmeno.DbValue = value.DbValue; }
        }

        public GInt16 a_typ_esu
        {
            get { return m_oa_typ_esu; }
            set { m_oa_typ_esu.DbValue = value.DbValue; }
        }

        public GInt16 a_stat
        {
            get { return m_oa_stat; }
            set { m_oa_stat.DbValue = value.DbValue; }
        }

        public GString a_psc
        {
            get { return m_oa_psc; }
            set { m_oa_psc.DbValue = value.DbValue; }
        }

        public GString a_obec
        {
            get { return m_oa_obec; }
            set { m_oa_obec.DbValue = value.DbValue; }
        }

        public GString a_cast_obce
        {
            get { return m_oa_cast_obce; }
            set { m_oa_cast_obce.DbValue = value.DbValue; }
        }

        public GString a_ulice
        {
            get { return m_oa_ulice; }
            set { m_oa_ulice.DbValue = value.DbValue; }
        }

        public GString a_cor
        {
            get { return m_oa_cor; }
            set { m_oa_cor.DbValue = value.DbValue; }
        }

        public GString a_cpop
        {
            get { return m_oa_cpop; }
            set { m_oa_cpop.DbValue = value.DbValue; }
        }

        public GString a_ico
        {
            get { return m_oa_ico; }
            set { m_oa_ico.DbValue = value.DbValue; }
        }

        public GString a_dic
        {
            get { return m_oa_dic; }
            set { m_oa_dic.DbValue = value.DbValue; }
        }

        public GString a_tel
        {
            get { return m_oa_tel; }
            set { m_oa_tel.DbValue = value.DbValue; }
        }

        public GString a_fax
        {
            get { return m_oa_fax; }
            set { m_oa_fax.DbValue = value.DbValue; }
        }

        public GInt16 a_typ_org
        {
            get { return m_oa_typ_org; }
            set { m_oa_typ_org.DbValue = value.DbValue; }
        }

        public GString a_rc
        {
            get { return m_oa_rc; }
            set { m_oa_rc.DbValue = value.DbValue; }
        }

        public GString a_jmeno
        {
            get { return m_oa_jmeno; }
            set { m_oa_jmeno.DbValue = value.DbValue; }
        }

        public GString a_prijmeni
        {
            get { return m_oa_prijmeni; }
            set { m_oa_prijmeni.DbValue = value.DbValue; }
        }

        public GString a_tit_pred
        {
            get { return m_oa_tit_pred; }
            set { m_oa_tit_pred.DbValue = value.DbValue; }
        }

        public GString a_tit_za
        {
            get { return m_oa_tit_za; }
            set { m_oa_tit_za.DbValue = value.DbValue; }
        }

        public GString a_funkce
        {
            get { return m_oa_funkce; }
            set { m_oa_funkce.DbValue = value.DbValue; }
        }

        public GString a_pobox
        {
            get { return m_oa_pobox; }
            set { m_oa_pobox.DbValue = value.DbValue; }
        }

        /// <summary>
        /// The only GDate parameter; it is copied by DbValue like the string and integer ones.
        /// </summary>
        public GDate a_dat_nar
        {
            get { return m_oa_dat_nar; }
            set { m_oa_dat_nar.DbValue = value.DbValue; }
        }

        /// <summary>
        /// a_ixs_exu and a_ixs_esu are inputs; the similarly named o_ixs_exu and o_ixs_esu are
        /// separate objects passed as outputs.
        /// </summary>
        public GString a_ixs_exu
        {
            get { return m_oa_ixs_exu; }
            set { m_oa_ixs_exu.DbValue = value.DbValue; }
        }

        public GString a_ixs_esu
        {
            get { return m_oa_ixs_esu; }
            set { m_oa_ixs_esu.DbValue = value.DbValue; }
        }

        /// <summary>
        /// The five error properties have no fields here. They read and write the base class's Gin*
        /// objects, so CheckSpResult and callers see the same objects that Execute passes as the
        /// first five out-parameters.
        /// </summary>
        public GInt32 o_err_code
        {
            get { return this.GinErrCode; }
            set { this.GinErrCode.DbValue = value.DbValue; }
        }

        public GInt32 o_sql_err
        {
            get { return this.GinSqlErr; }
            set { this.GinSqlErr.DbValue = value.DbValue; }
        }

        public GInt32 o_isam_err
        {
            get { return this.GinIsamErr; }
            set { this.GinIsamErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Unlike the three numeric error values before it, this one and o_lok_err are GString
        /// objects.
        /// </summary>
        public GString o_err_txt
        {
            get { return this.GinTxtErr; }
            set { this.GinTxtErr.DbValue = value.DbValue; }
        }

        public GString o_lok_err
        {
            get { return this.GinLokErr; }
            set { this.GinLokErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// The six o_ properties from here on wrap the m_oo_ fields. They are read after Execute,
        /// and setting them before a call only changes the objects handed to SpDefineOutParams.
        /// </summary>
        public GString o_ixs_exu
        {
            get { return m_oo_ixs_exu; }
            set { m_oo_ixs_exu.DbValue = value.DbValue; }
        }

        public GInt32 o_por_cislo_exu
        {
            get { return m_oo_por_cislo_exu; }
            set { m_oo_por_cislo_exu.DbValue = value.DbValue; }
        }

        public GString o_ixs_esu
        {
            get { return m_oo_ixs_esu; }
            set { m_oo_ixs_esu.DbValue = value.DbValue; }
        }

        public GString o_lic_esu
        {
            get { return m_oo_lic_esu; }
            set { m_oo_lic_esu.DbValue = value.DbValue; }
        }

        public GInt32 o_por_zast_esu
        {
            get { return m_oo_por_zast_esu; }
            set { m_oo_por_zast_esu.DbValue = value.DbValue; }
        }

        public GInt16 o_verif_exu
        {
            get { return m_oo_verif_exu; }
            set { m_oo_verif_exu.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Sets 31 inputs and leaves a_log_por_cislo and a_com_mode untouched. A fresh instance
        /// then gets the session number and 0 when Execute reads them, while an instance that
        /// already had them set keeps the earlier values.
        /// </summary>
        public void SetInParams(GInt16 a_login_typ,GString a_login,GString a_login_passwdh,GString a_login_salt,GString a_kontol_otazka,GString a_kontrol_odpoved,GString a_mail,GString a_ob_jmeno,GInt16 a_typ_esu,GInt16 a_stat,GString a_psc,GString a_obec,GString a_cast_obce,GString a_ulice,GString a_cor,GString a_cpop,GString a_ico,GString a_dic,GString a_tel,GString a_fax,GInt16 a_typ_org,GString a_rc,GString a_jmeno,GString a_prijmeni,GString a_tit_pred,GString a_tit_za,GString a_funkce,GString a_pobox,GDate a_dat_nar,GString a_ixs_exu,GString a_ixs_esu
        )
        {
            // Every argument is checked before anything is assigned. A GArgumentNullException for
            // any one of them therefore leaves all fields as they were before the call.
            if (a_login_typ == null)
            {
                throw (new GArgumentNullException("a_login_typ"));
            }
            if (a_login == null)
            {
                throw (new GArgumentNullException("a_login"));
            }
            if (a_login_passwdh == null)
            {
                throw (new GArgumentNullException("a_login_passwdh"));
            }
            if (a_login_salt == null)
            {
                throw (new GArgumentNullException("a_login_salt"));
            }
            if (a_kontol_otazka == null)
            {
                throw (new GArgumentNullException("a_kontol_otazka"));
            }
            if (a_kontrol_odpoved == null)
            {
                throw (new GArgumentNullException("a_kontrol_odpoved"));
            }
            if (a_mail == null)
            {
                throw (new GArgumentNullException("a_mail"));
            }
            if (a_ob_jmeno == null)
            {
                throw (new GArgumentNullException("a_ob_jmeno"));
            }
            if (a_typ_esu == null)
            {
                throw (new GArgumentNullException("a_typ_esu"));
            }
            if (a_stat == null)
            {
                throw (new GArgumentNullException("a_stat"));
            }
            if (a_psc == null)
            {
                throw (new GArgumentNullException("a_psc"));
            }
            if (a_obec == null)
            {
                throw (new GArgumentNullException("a_obec"));
            }
            if (a_cast_obce == null)
            {
                throw (new GArgumentNullException("a_cast_obce"));
            }
            if (a_ulice == null)
            {
                throw (new GArgumentNullException("a_ulice"));
            }
            if (a_cor == null)
            {
                throw (new GArgumentNullException("a_cor"));
            }
            if (a_cpop == null)
            {
                throw (new GArgumentNullException("a_cpop"));
            }
            if (a_ico == null)
            {
                throw (new GArgumentNullException("a_ico"));
            }
            if (a_dic == null)
            {
                throw (new GArgumentNullException("a_dic"));
            }
            if (a_tel == null)
            {
                throw (new GArgumentNullException("a_tel"));
            }
            if (a_fax == null)
            {
                throw (new GArgumentNullException("a_fax"));
            }
            if (a_typ_org == null)
            {
                throw (new GArgumentNullException("a_typ_org"));
            }
            if (a_rc == null)
            {
                throw (new GArgumentNullException("a_rc"));
            }
            if (a_jmeno == null)
            {
                throw (new GArgumentNullException("a_jmeno"));
            }
            if (a_prijmeni == null)
            {
                throw (new GArgumentNullException("a_prijmeni"));
            }
            if (a_tit_pred == null)
            {
                throw (new GArgumentNullException("a_tit_pred"));
            }
            if (a_tit_za == null)
            {
                throw (new GArgumentNullException("a_tit_za"));
            }
            if (a_funkce == null)
            {
                throw (new GArgumentNullException("a_funkce"));
            }
            if (a_pobox == null)
            {
                throw (new GArgumentNullException("a_pobox"));
            }
            if (a_dat_nar == null)
            {
                throw (new GArgumentNullException("a_dat_nar"));
            }
            if (a_ixs_exu == null)
            {
                throw (new GArgumentNullException("a_ixs_exu"));
            }
            if (a_ixs_esu == null)
            {
                throw (new GArgumentNullException("a_ixs_esu"));
            }
            // The copies go into the existing field objects in the same order as the arguments.
            // Only the value passes, and each field keeps its SourceColumn.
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
            m_oa_ixs_exu.DbValue = a_ixs_exu.DbValue;
            m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
        }

        /// <summary>
        /// Sets all 33 inputs, including the two that otherwise default. If the a_log_por_cislo
        /// argument is not null but holds a null value, the field stays null and Execute still
        /// falls back to SessionInfo.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo,GInt16 a_com_mode,GInt16 a_login_typ,GString a_login,GString a_login_passwdh,GString a_login_salt,GString a_kontol_otazka,GString a_kontrol_odpoved,GString a_mail,GString a_ob_jmeno,GInt16 a_typ_esu,GInt16 a_stat,GString a_psc,GString a_obec,GString a_cast_obce,GString a_ulice,GString a_cor,GString a_cpop,GString a_ico,GString a_dic,GString a_tel,GString a_fax,GInt16 a_typ_org,GString a_rc,GString a_jmeno,GString a_prijmeni,GString a_tit_pred,GString a_tit_za,GString a_funkce,GString a_pobox,GDate a_dat_nar,GString a_ixs_exu,GString a_ixs_esu
        )
        {
            // As in the other overload, all checks come first, so a missing argument throws before
            // any field changes.
            if (a_log_por_cislo == null)
            {
                throw (new GArgumentNullException("a_log_por_cislo"));
            }
            if (a_com_mode == null)
            {
                throw (new GArgumentNullException("a_com_mode"));
            }
            if (a_login_typ == null)
            {
                throw (new GArgumentNullException("a_login_typ"));
            }
            if (a_login == null)
            {
                throw (new GArgumentNullException("a_login"));
            }
            if (a_login_passwdh == null)
            {
                throw (new GArgumentNullException("a_login_passwdh"));
            }
            if (a_login_salt == null)
            {
                throw (new GArgumentNullException("a_login_salt"));
            }
            if (a_kontol_otazka == null)
            {
                throw (new GArgumentNullException("a_kontol_otazka"));
            }
            if (a_kontrol_odpoved == null)
            {
                throw (new GArgumentNullException("a_kontrol_odpoved"));
            }
            if (a_mail == null)
            {
                throw (new GArgumentNullException("a_mail"));
            }
            if (a_ob_jmeno == null)
            {
                throw (new GArgumentNullException("a_ob_jmeno"));
            }
            if (a_typ_esu == null)
            {
                throw (new GArgumentNullException("a_typ_esu"));
            }
            if (a_stat == null)
            {
                throw (new GArgumentNullException("a_stat"));
            }
            if (a_psc == null)
            {
                throw (new GArgumentNullException("a_psc"));
            }
            if (a_obec == null)
            {
                throw (new GArgumentNullException("a_obec"));
            }
            if (a_cast_obce == null)
            {
                throw (new GArgumentNullException("a_cast_obce"));
            }
            if (a_ulice == null)
            {
                throw (new GArgumentNullException("a_ulice"));
            }
            if (a_cor == null)
            {
                throw (new GArgumentNullException("a_cor"));
            }
            if (a_cpop == null)
            {
                throw (new GArgumentNullException("a_cpop"));
            }
            if (a_ico == null)
            {
                throw (new GArgumentNullException("a_ico"));
            }
            if (a_dic == null)
            {
                throw (new GArgumentNullException("a_dic"));
            }
            if (a_tel == null)
            {
                throw (new GArgumentNullException("a_tel"));
            }
            if (a_fax == null)
            {
                throw (new GArgumentNullException("a_fax"));
            }
            if (a_typ_org == null)
            {
                throw (new GArgumentNullException("a_typ_org"));
            }
            if (a_rc == null)
            {
                throw (new GArgumentNullException("a_rc"));
            }
            if (a_jmeno == null)
            {
                throw (new GArgumentNullException("a_jmeno"));
            }
            if (a_prijmeni == null)
            {
                throw (new GArgumentNullException("a_prijmeni"));
            }
            if (a_tit_pred == null)
            {
                throw (new GArgumentNullException("a_tit_pred"));
            }
            if (a_tit_za == null)
            {
                throw (new GArgumentNullException("a_tit_za"));
            }
            if (a_funkce == null)
            {
                throw (new GArgumentNullException("a_funkce"));
            }
            if (a_pobox == null)
            {
                throw (new GArgumentNullException("a_pobox"));
            }
            if (a_dat_nar == null)
            {
                throw (new GArgumentNullException("a_dat_nar"));
            }
            if (a_ixs_exu == null)
            {
                throw (new GArgumentNullException("a_ixs_exu"));
            }
            if (a_ixs_esu == null)
            {
                throw (new GArgumentNullException("a_ixs_esu"));
            }
            // Copying the two extra values first does not matter for the outcome, since no
            // assignment depends on another.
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
            m_oa_ixs_exu.DbValue = a_ixs_exu.DbValue;
            m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
        }

        /// <summary>
        /// Runs the call: prepare, define inputs, define outputs, execute, then check. Results and
        /// error values are read from the o_ properties afterward.
        /// </summary>
        public void Execute()
        {
            // Passes the owner, package and procedure names that the base class exposes through
            // OwnerName, PackageName and ProcedureName.
            this.SpPrepare(this.OwnerName,this.PackageName,this.ProcedureName);
            // Builds the 33 inputs through the properties, not the fields. These getter reads are
            // what apply the session default to a_log_por_cislo and 0 to a_com_mode. The list is
            // in the same order as the full SetInParams overload.
            this.SpDefineInParams(new IGDbType[]{this.a_log_por_cislo,this.a_com_mode,this.a_login_typ,this.a_login,this.a_login_passwdh,this.a_login_salt,this.a_kontol_otazka,this.a_kontrol_odpoved,this.a_mail,this.a_ob_jmeno,this.a_typ_esu,this.a_stat,this.a_psc,this.a_obec,this.a_cast_obce,this.a_ulice,this.a_cor,this.a_cpop,this.a_ico,this.a_dic,this.a_tel,this.a_fax,this.a_typ_org,this.a_rc,this.a_jmeno,this.a_prijmeni,this.a_tit_pred,this.a_tit_za,this.a_funkce,this.a_pobox,this.a_dat_nar,this.a_ixs_exu,this.a_ixs_esu});
            // Lists 11 outputs: the five base-class error objects first, then the six m_oo_
            // objects.
            this.SpDefineOutParams(new IGDbType[]{this.o_err_code,this.o_sql_err,this.o_isam_err,this.o_err_txt,this.o_lok_err,this.o_ixs_exu,this.o_por_cislo_exu,this.o_ixs_esu,this.o_lic_esu,this.o_por_zast_esu,this.o_verif_exu});
            this.SpExecute();
            // Runs after SpExecute, so it sees the values the call placed in the error objects.
            this.CheckSpResult();
        }

        /// <summary>
        /// Marked Obsolete, so the compiler warns at call sites. All three arguments are ignored,
        /// and the call behaves the same as Execute.
        /// </summary>
        [Obsolete()]
        public void ExecuteGin(Boolean AutoLog,Boolean AutoEndTrans,int LogPorCislo)
        {
            this.Execute();
        }
    }
}
