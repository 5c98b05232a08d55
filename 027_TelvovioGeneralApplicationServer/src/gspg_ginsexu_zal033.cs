/*
 * Wraps one database stored procedure call: it holds 35 typed input values and 11 outputs, each
 * bound to a source column named the same as its property. Callers fill the inputs through the
 * property setters or one of the two SetInParams overloads, then call Execute or DbExecute. Those
 * methods read every input through its getter and hand the input and output arrays to base-class
 * routines that prepare, run and check the call. Reading a_log_por_cislo and a_com_mode fills in a
 * session value or zero when they were left null. The error outputs are not fields of this class;
 * they map onto error holders owned by the base class.
 */
using Telvovio.General.GeneratedBy;
using Telvovio;
using Telvovio.General;
//using Telvovio.General.AppInterface;
using Telvovio.Support.Database;
namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// spg_ginsexu_zal033
    /// </summary>
    [System.Security.SecurityCritical()]
    public class gspg_ginsexu_zal033 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Builds each parameter wrapper once and tags it with the source column of the same name;
        /// the GString length argument differs per column, for example 200 for a_login and 50 for
        /// a_mail. Every later write copies only DbValue into these same objects, so the column
        /// tags and lengths set here stay fixed for the life of the instance. The database handle
        /// goes straight to the base constructor, and nothing here checks it.
        /// </summary>
        public gspg_ginsexu_zal033(GDatabase db) : base(db)
        {
            // Both a_log_por_cislo and a_com_mode start out null after this constructor, which is
            // what lets their getters substitute a default later.
            m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
            m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
            m_oa_login_typ = new GInt16() { SourceColumn = "a_login_typ" };
            m_oa_login = new GString(200) { SourceColumn = "a_login" };
            m_oa_login_passwdh = new GString(254) { SourceColumn = "a_login_passwdh" };
            m_oa_login_salt = new GString(254) { SourceColumn = "a_login_salt" };
            m_oa_kontol_otazka = new GString(254) { SourceColumn = "a_kontol_otazka" };
            m_oa_kontrol_odpoved = new GString(254) { SourceColumn = "a_kontrol_odpoved" };
            m_oa_mail = new GString(50) { SourceColumn = "a_mail" };
            m_oa_ob_jmeno = new GString(254) { SourceColumn = "a_ob_jmeno" };
            m_oa_typ_esu = new GInt16() { SourceColumn = "a_typ_esu" };
            m_oa_stat = new GInt16() { SourceColumn = "a_stat" };
            m_oa_psc = new GString(12) { SourceColumn = "a_psc" };
            m_oa_obec = new GString(48) { SourceColumn = "a_obec" };
            m_oa_cast_obce = new GString(48) { SourceColumn = "a_cast_obce" };
            m_oa_ulice = new GString(48) { SourceColumn = "a_ulice" };
            m_oa_cor = new GString(6) { SourceColumn = "a_cor" };
            m_oa_cpop = new GString(8) { SourceColumn = "a_cpop" };
            m_oa_ico = new GString(10) { SourceColumn = "a_ico" };
            m_oa_dic = new GString(15) { SourceColumn = "a_dic" };
            m_oa_tel = new GString(33) { SourceColumn = "a_tel" };
            m_oa_fax = new GString(33) { SourceColumn = "a_fax" };
            m_oa_typ_org = new GInt16() { SourceColumn = "a_typ_org" };
            m_oa_rc = new GString(10) { SourceColumn = "a_rc" };
            m_oa_jmeno = new GString(24) { SourceColumn = "a_jmeno" };
            m_oa_prijmeni = new GString(36) { SourceColumn = "a_prijmeni" };
            m_oa_tit_pred = new GString(35) { SourceColumn = "a_tit_pred" };
            m_oa_tit_za = new GString(10) { SourceColumn = "a_tit_za" };
            m_oa_funkce = new GString(50) { SourceColumn = "a_funkce" };
            m_oa_pobox = new GString(8) { SourceColumn = "a_pobox" };
            m_oa_dat_nar = new GDate() { SourceColumn = "a_dat_nar" };
            m_oa_id_ds = new GString(100) { SourceColumn = "a_id_ds" };
            m_oa_priz_dph = new GInt16() { SourceColumn = "a_priz_dph" };
            m_oa_priz_mail = new GInt16() { SourceColumn = "a_priz_mail" };
            m_oa_priz_sms = new GInt16() { SourceColumn = "a_priz_sms" };
            // The o_ wrappers are created here like the inputs, but no code in this class writes
            // them after construction other than their setters, so they only hold results once the
            // base execution routines fill them.
            m_oo_ixs_exu = new GString(12) { SourceColumn = "o_ixs_exu" };
            m_oo_por_cislo_exu = new GInt32() { SourceColumn = "o_por_cislo_exu" };
            m_oo_ixs_esu = new GString(12) { SourceColumn = "o_ixs_esu" };
            m_oo_lic_esu = new GString(4) { SourceColumn = "o_lic_esu" };
            m_oo_por_zast_esu = new GInt32() { SourceColumn = "o_por_zast_esu" };
            m_oo_verif_exu = new GInt16() { SourceColumn = "o_verif_exu" };
            // Execute and DbExecute pass OwnerName, PackageName and ProcedureName, not these
            // fields, so any change to the target procedure must keep these values and whatever
            // the base class derives from them in step. The package name is left empty on purpose
            // of the call shape shown, which passes it along with owner and procedure.
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_ginsexu_zal033";
            // o_err_code and the four following properties return base-class objects (GinErrCode
            // and the others), so this sets the source column on those shared base holders rather
            // than on a field of this class.
            o_err_code.SourceColumn = "o_err_code";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_err_txt.SourceColumn = "o_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// Chains to the main constructor with a null database, so the base class receives null and
        /// the instance relies on whatever the base does without a handle.
        /// </summary>
        public gspg_ginsexu_zal033() : this(null) { }

        #region Input parameters

        /// <summary>
        /// Holds the logged-in user number sent as the first input; see the getter for how an unset
        /// value is filled.
        /// </summary>
        private GInt32 m_oa_log_por_cislo;
        /// <summary>
        /// Pořadové číslo přihlášeného uživatele.
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            get
            {

                // Reading the property has a side effect: when nothing was set, the first read
                // copies SessionInfo.LogPorCislo into the field, and later reads return that
                // stored value even if the session value changes. Execute and DbExecute read this
                // getter, so an unset value is taken from the session at execution time.
                if (m_oa_log_por_cislo.IsNull)
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                return m_oa_log_por_cislo;
            }
            set
            {
                // Copies only the value into the existing wrapper, keeping its source column;
                // assigning a wrapper whose DbValue is null resets the field to null, so the next
                // read pulls the session value again.
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Processing mode input, the only input besides a_log_por_cislo that gets a default.
        /// </summary>
        private GInt16 m_oa_com_mode;
        /// <summary>
        /// Režim zpracování (výchozí 0)
        /// </summary>
        public GInt16 a_com_mode
        {
            get
            {

                // A null mode becomes 0 on first read and stays 0 in the field, so Execute always
                // sends a value here even when no caller set one.
                if (m_oa_com_mode.IsNull)
                    m_oa_com_mode.DbValue = 0;
                return m_oa_com_mode;
            }
            set
            {
                m_oa_com_mode.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// From here on the inputs have plain getters: a null value stays null and is passed to the
        /// procedure as is.
        /// </summary>
        private GInt16 m_oa_login_typ;
        /// <summary>
        /// Typ přihlášení uživatele
        /// </summary>
        public GInt16 a_login_typ
        {
            get
            {
                // Returns the live wrapper, not a copy, so a caller who changes the returned
                // object's DbValue changes what Execute will send.
                return m_oa_login_typ;
            }
            set
            {
                m_oa_login_typ.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Login name input, sized 200 in the constructor.
        /// </summary>
        private GString m_oa_login;
        /// <summary>
        /// Identifikace uživatele - přihlašovací jméno
        /// </summary>
        public GString a_login
        {
            get
            {
                return m_oa_login;
            }
            set
            {
                m_oa_login.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Password hash input; it is passed through unchanged, and this class computes nothing
        /// from it or from a_login_salt.
        /// </summary>
        private GString m_oa_login_passwdh;
        /// <summary>
        /// Hash hesla pro přihlášení uživatele
        /// </summary>
        public GString a_login_passwdh
        {
            get
            {
                return m_oa_login_passwdh;
            }
            set
            {
                m_oa_login_passwdh.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Salt input, sized 254 like the hash; it is stored and sent as given, with no link to
        /// a_login_passwdh checked here.
        /// </summary>
        private GString m_oa_login_salt;
        /// <summary>
        /// Salt pro výpočet hashe hesla uživatele
        /// </summary>
        public GString a_login_salt
        {
            get
            {
                return m_oa_login_salt;
            }
            set
            {
                m_oa_login_salt.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// The name a_kontol_otazka is spelled this way both in the property and in its source
        /// column, so renaming the property alone would break the column match.
        /// </summary>
        private GString m_oa_kontol_otazka;
        /// <summary>
        /// Kontrolní otázka pro obnovu hesla
        /// </summary>
        public GString a_kontol_otazka
        {
            get
            {
                return m_oa_kontol_otazka;
            }
            set
            {
                m_oa_kontol_otazka.DbValue = value.DbValue;
            }
        }

        private GString m_oa_kontrol_odpoved;
        /// <summary>
        /// Odpověď na kontrolní otázku pro obnovu hesla
        /// </summary>
        public GString a_kontrol_odpoved
        {
            get
            {
                return m_oa_kontrol_odpoved;
            }
            set
            {
                m_oa_kontrol_odpoved.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Mail input, sized 50 in the constructor, smaller than the 200 allowed for a_login.
        /// </summary>
        private GString m_oa_mail;
        /// <summary>
        /// E-mail osoby
        /// </summary>
        public GString a_mail
        {
            get
            {
                return m_oa_mail;
            }
            set
            {
                m_oa_mail.DbValue = value.DbValue;
            }
        }

        private GString m_oa_ob_jmeno;
        /// <summary>
        /// Obchodní jméno osoby
        /// </summary>
        public GString a_ob_jmeno
        {
            get
            {
                return m_oa_ob_jmeno;
            }
            set
            {
                m_oa_ob_jmeno.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Small-integer input; its allowed values are not checked in this class.
        /// </summary>
        private GInt16 m_oa_typ_esu;
        /// <summary>
        /// Typ osoby koncového uživatele
        /// </summary>
        public GInt16 a_typ_esu
        {
            get
            {
                return m_oa_typ_esu;
            }
            set
            {
                m_oa_typ_esu.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Small-integer input sent as given, with no range check here.
        /// </summary>
        private GInt16 m_oa_stat;
        /// <summary>
        /// Země osoby koncového uživatele
        /// </summary>
        public GInt16 a_stat
        {
            get
            {
                return m_oa_stat;
            }
            set
            {
                m_oa_stat.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// The address inputs that follow are all GString wrappers with lengths fixed in the
        /// constructor, for example 12 for a_psc and 48 for a_obec, a_cast_obce and a_ulice.
        /// </summary>
        private GString m_oa_psc;
        /// <summary>
        /// PSČ v adrese trvalého nebo sídelního pobytu osoby koncového uživatele
        /// </summary>
        public GString a_psc
        {
            get
            {
                return m_oa_psc;
            }
            set
            {
                m_oa_psc.DbValue = value.DbValue;
            }
        }

        private GString m_oa_obec;
        /// <summary>
        /// Obec v adrese trvalého nebo sídelního pobytu osoby koncového uživatele
        /// </summary>
        public GString a_obec
        {
            get
            {
                return m_oa_obec;
            }
            set
            {
                m_oa_obec.DbValue = value.DbValue;
            }
        }

        private GString m_oa_cast_obce;
        /// <summary>
        /// Část obce v adrese trvalého nebo sídelního pobytu osoby koncového uživatele
        /// </summary>
        public GString a_cast_obce
        {
            get
            {
                return m_oa_cast_obce;
            }
            set
            {
                m_oa_cast_obce.DbValue = value.DbValue;
            }
        }

        private GString m_oa_ulice;
        /// <summary>
        /// Ulice v adrese trvalého nebo sídelního pobytu osoby koncového uživatele
        /// </summary>
        public GString a_ulice
        {
            get
            {
                return m_oa_ulice;
            }
            set
            {
                m_oa_ulice.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Sized 6 in the constructor, shorter than the 8 used for a_cpop.
        /// </summary>
        private GString m_oa_cor;
        /// <summary>
        /// Číslo orientační v adrese trvalého nebo sídelního pobytu
        /// osoby koncového uživatele
        /// </summary>
        public GString a_cor
        {
            get
            {
                return m_oa_cor;
            }
            set
            {
                m_oa_cor.DbValue = value.DbValue;
            }
        }

        private GString m_oa_cpop;
        /// <summary>
        /// Číslo popisné v adrese trvalého nebo sídelního pobytu
        /// osoby koncového uživatele
        /// </summary>
        public GString a_cpop
        {
            get
            {
                return m_oa_cpop;
            }
            set
            {
                m_oa_cpop.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Sized 10 in the constructor; a_dic next to it is sized 15.
        /// </summary>
        private GString m_oa_ico;
        /// <summary>
        /// Identifikátor IČO osoby
        /// </summary>
        public GString a_ico
        {
            get
            {
                return m_oa_ico;
            }
            set
            {
                m_oa_ico.DbValue = value.DbValue;
            }
        }

        private GString m_oa_dic;
        /// <summary>
        /// Identifikátor daňového subjektu DIČ
        /// </summary>
        public GString a_dic
        {
            get
            {
                return m_oa_dic;
            }
            set
            {
                m_oa_dic.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// a_tel and a_fax share the same length of 33.
        /// </summary>
        private GString m_oa_tel;
        /// <summary>
        /// Telefonní číslo osoby koncového uživatele
        /// </summary>
        public GString a_tel
        {
            get
            {
                return m_oa_tel;
            }
            set
            {
                m_oa_tel.DbValue = value.DbValue;
            }
        }

        private GString m_oa_fax;
        /// <summary>
        /// Faxové číslo osoby koncového uživatele
        /// </summary>
        public GString a_fax
        {
            get
            {
                return m_oa_fax;
            }
            set
            {
                m_oa_fax.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Small-integer input passed through unchecked.
        /// </summary>
        private GInt16 m_oa_typ_org;
        /// <summary>
        /// Typ organizace osoby koncového uživatele
        /// </summary>
        public GInt16 a_typ_org
        {
            get
            {
                return m_oa_typ_org;
            }
            set
            {
                m_oa_typ_org.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Sized 10 in the constructor, the same as a_ico and a_tit_za.
        /// </summary>
        private GString m_oa_rc;
        /// <summary>
        /// Rodné číslo
        /// </summary>
        public GString a_rc
        {
            get
            {
                return m_oa_rc;
            }
            set
            {
                m_oa_rc.DbValue = value.DbValue;
            }
        }

        private GString m_oa_jmeno;
        /// <summary>
        /// Křestní jméno
        /// </summary>
        public GString a_jmeno
        {
            get
            {
                return m_oa_jmeno;
            }
            set
            {
                m_oa_jmeno.DbValue = value.DbValue;
            }
        }

        private GString m_oa_prijmeni;
        /// <summary>
        /// Příjmení
        /// </summary>
        public GString a_prijmeni
        {
            get
            {
                return m_oa_prijmeni;
            }
            set
            {
                m_oa_prijmeni.DbValue = value.DbValue;
            }
        }

        private GString m_oa_tit_pred;
        /// <summary>
        /// Titul před jménem
        /// </summary>
        public GString a_tit_pred
        {
            get
            {
                return m_oa_tit_pred;
            }
            set
            {
                m_oa_tit_pred.DbValue = value.DbValue;
            }
        }

        private GString m_oa_tit_za;
        /// <summary>
        /// Titul za jménem
        /// </summary>
        public GString a_tit_za
        {
            get
            {
                return m_oa_tit_za;
            }
            set
            {
                m_oa_tit_za.DbValue = value.DbValue;
            }
        }

        private GString m_oa_funkce;
        /// <summary>
        /// Funkce osoby
        /// </summary>
        public GString a_funkce
        {
            get
            {
                return m_oa_funkce;
            }
            set
            {
                m_oa_funkce.DbValue = value.DbValue;
            }
        }

        private GString m_oa_pobox;
        /// <summary>
        /// Číslo poštovní přihrádky
        /// </summary>
        public GString a_pobox
        {
            get
            {
                return m_oa_pobox;
            }
            set
            {
                m_oa_pobox.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// The only date-typed input; it uses GDate, so setters must pass a GDate rather than a
        /// string.
        /// </summary>
        private GDate m_oa_dat_nar;
        /// <summary>
        /// Datum narození
        /// </summary>
        public GDate a_dat_nar
        {
            get
            {
                return m_oa_dat_nar;
            }
            set
            {
                m_oa_dat_nar.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Sized 100 in the constructor.
        /// </summary>
        private GString m_oa_id_ds;
        /// <summary>
        /// Identifikátor datové schránky
        /// </summary>
        public GString a_id_ds
        {
            get
            {
                return m_oa_id_ds;
            }
            set
            {
                m_oa_id_ds.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// a_priz_dph, a_priz_mail and a_priz_sms are small-integer flags; this class sends
        /// whatever value they hold, including null.
        /// </summary>
        private GInt16 m_oa_priz_dph;
        /// <summary>
        /// Příznak plátce DPH osoby
        /// </summary>
        public GInt16 a_priz_dph
        {
            get
            {
                return m_oa_priz_dph;
            }
            set
            {
                m_oa_priz_dph.DbValue = value.DbValue;
            }
        }

        private GInt16 m_oa_priz_mail;
        /// <summary>
        /// Příznak pro odesílání notifikací e-mailem
        /// </summary>
        public GInt16 a_priz_mail
        {
            get
            {
                return m_oa_priz_mail;
            }
            set
            {
                m_oa_priz_mail.DbValue = value.DbValue;
            }
        }

        private GInt16 m_oa_priz_sms;
        /// <summary>
        /// Příznak pro odesílání notifikací SMS zprávou
        /// </summary>
        public GInt16 a_priz_sms
        {
            get
            {
                return m_oa_priz_sms;
            }
            set
            {
                m_oa_priz_sms.DbValue = value.DbValue;
            }
        }

        #endregion //Input parameters

        #region Output parameters

        /// <summary>
        /// Error code.
        /// </summary>
        public GInt32 o_err_code 
        { 
            // Reads and writes go to the base-class GinErrCode holder, so this value is shared
            // with the base routines that check the call result.
            get { return GinErrCode; }
            set { GinErrCode.DbValue = value.DbValue; }
        }

        /// <summary>
        /// SQLCODE
        /// </summary>
        public GInt32 o_sql_err 
        { 
            // Backed by the base-class GinSqlErr holder in the same way as o_err_code.
            get { return GinSqlErr; }
            set { GinSqlErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// ISAM error number.
        /// </summary>
        public GInt32 o_isam_err 
        { 
            // Backed by the base-class GinIsamErr holder.
            get { return GinIsamErr; }
            set { GinIsamErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Error message.
        /// </summary>
        public GString o_err_txt 
        { 
            // Backed by the base-class GinTxtErr holder.
            get { return GinTxtErr; }
            set { GinTxtErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Error lock descriptor.
        /// </summary>
        public GString o_lok_err 
        { 
            // Backed by the base-class GinLokErr holder.
            get { return GinLokErr; }
            set { GinLokErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// First of six outputs that are owned by this class; they are listed after the five error
        /// holders in the output arrays of Execute and DbExecute, and that order is repeated in
        /// both methods.
        /// </summary>
        private GString m_oo_ixs_exu;
        /// <summary>
        /// IXS uživatele.
        /// </summary>
        public GString o_ixs_exu
        {
            get
            {
                return m_oo_ixs_exu;
            }
            set
            {
                m_oo_ixs_exu.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Integer output; it stays null until execution writes it, because the constructor sets no
        /// value.
        /// </summary>
        private GInt32 m_oo_por_cislo_exu;
        /// <summary>
        /// Pořadové číslo uživatele.
        /// </summary>
        public GInt32 o_por_cislo_exu
        {
            get
            {
                return m_oo_por_cislo_exu;
            }
            set
            {
                m_oo_por_cislo_exu.DbValue = value.DbValue;
            }
        }

        private GString m_oo_ixs_esu;
        /// <summary>
        /// IXS subjektu.
        /// </summary>
        public GString o_ixs_esu
        {
            get
            {
                return m_oo_ixs_esu;
            }
            set
            {
                m_oo_ixs_esu.DbValue = value.DbValue;
            }
        }

        private GString m_oo_lic_esu;
        /// <summary>
        /// Licence subjektu.
        /// </summary>
        public GString o_lic_esu
        {
            get
            {
                return m_oo_lic_esu;
            }
            set
            {
                m_oo_lic_esu.DbValue = value.DbValue;
            }
        }

        private GInt32 m_oo_por_zast_esu;
        /// <summary>
        /// Pořadové číslo zástupce subjektu.
        /// </summary>
        public GInt32 o_por_zast_esu
        {
            get
            {
                return m_oo_por_zast_esu;
            }
            set
            {
                m_oo_por_zast_esu.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Small-integer output, last in both output arrays.
        /// </summary>
        private GInt16 m_oo_verif_exu;
        /// <summary>
        /// Indikuje, zda byl uživatel verifikován.
        /// </summary>
        public GInt16 o_verif_exu
        {
            get
            {
                return m_oo_verif_exu;
            }
            set
            {
                m_oo_verif_exu.DbValue = value.DbValue;
            }
        }

        #endregion //Output parameters

        #region Methods

        /// <summary>
        /// Sets 33 inputs in one call but leaves a_log_por_cislo and a_com_mode untouched, so those
        /// two keep any earlier value or fall back to the session number and 0 when read. Use the
        /// other overload to set them explicitly.
        /// </summary>
        public void SetInParams(GInt16 a_login_typ, GString a_login, GString a_login_passwdh, GString a_login_salt, GString a_kontol_otazka, GString a_kontrol_odpoved, GString a_mail, GString a_ob_jmeno, GInt16 a_typ_esu, GInt16 a_stat, GString a_psc, GString a_obec, GString a_cast_obce, GString a_ulice, GString a_cor, GString a_cpop, GString a_ico, GString a_dic, GString a_tel, GString a_fax, GInt16 a_typ_org, GString a_rc, GString a_jmeno, GString a_prijmeni, GString a_tit_pred, GString a_tit_za, GString a_funkce, GString a_pobox, GDate a_dat_nar, GString a_id_ds, GInt16 a_priz_dph, GInt16 a_priz_mail, GInt16 a_priz_sms)
        {
            // Every argument is checked before any field is written, so a null argument throws
            // GArgumentNullException and leaves all stored inputs as they were. The check is on
            // the wrapper object only; a wrapper whose DbValue is null passes and sets the field
            // to null.
            if (a_login_typ == null)
                throw new GArgumentNullException("a_login_typ");
            if (a_login == null)
                throw new GArgumentNullException("a_login");
            if (a_login_passwdh == null)
                throw new GArgumentNullException("a_login_passwdh");
            if (a_login_salt == null)
                throw new GArgumentNullException("a_login_salt");
            if (a_kontol_otazka == null)
                throw new GArgumentNullException("a_kontol_otazka");
            if (a_kontrol_odpoved == null)
                throw new GArgumentNullException("a_kontrol_odpoved");
            if (a_mail == null)
                throw new GArgumentNullException("a_mail");
            if (a_ob_jmeno == null)
                throw new GArgumentNullException("a_ob_jmeno");
            if (a_typ_esu == null)
                throw new GArgumentNullException("a_typ_esu");
            if (a_stat == null)
                throw new GArgumentNullException("a_stat");
            if (a_psc == null)
                throw new GArgumentNullException("a_psc");
            if (a_obec == null)
                throw new GArgumentNullException("a_obec");
            if (a_cast_obce == null)
                throw new GArgumentNullException("a_cast_obce");
            if (a_ulice == null)
                throw new GArgumentNullException("a_ulice");
            if (a_cor == null)
                throw new GArgumentNullException("a_cor");
            if (a_cpop == null)
                throw new GArgumentNullException("a_cpop");
            if (a_ico == null)
                throw new GArgumentNullException("a_ico");
            if (a_dic == null)
                throw new GArgumentNullException("a_dic");
            if (a_tel == null)
                throw new GArgumentNullException("a_tel");
            if (a_fax == null)
                throw new GArgumentNullException("a_fax");
            if (a_typ_org == null)
                throw new GArgumentNullException("a_typ_org");
            if (a_rc == null)
                throw new GArgumentNullException("a_rc");
            if (a_jmeno == null)
                throw new GArgumentNullException("a_jmeno");
            if (a_prijmeni == null)
                throw new GArgumentNullException("a_prijmeni");
            if (a_tit_pred == null)
                throw new GArgumentNullException("a_tit_pred");
            if (a_tit_za == null)
                throw new GArgumentNullException("a_tit_za");
            if (a_funkce == null)
                throw new GArgumentNullException("a_funkce");
            if (a_pobox == null)
                throw new GArgumentNullException("a_pobox");
            if (a_dat_nar == null)
                throw new GArgumentNullException("a_dat_nar");
            if (a_id_ds == null)
                throw new GArgumentNullException("a_id_ds");
            if (a_priz_dph == null)
                throw new GArgumentNullException("a_priz_dph");
            if (a_priz_mail == null)
                throw new GArgumentNullException("a_priz_mail");
            if (a_priz_sms == null)
                throw new GArgumentNullException("a_priz_sms");
            // Copies values into the existing wrappers instead of storing the caller's objects, so
            // later changes to the caller's wrappers do not reach this instance, and column tags
            // and lengths are kept.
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
            m_oa_priz_mail.DbValue = a_priz_mail.DbValue;
            m_oa_priz_sms.DbValue = a_priz_sms.DbValue;
        }

        /// <summary>
        /// Same as the shorter overload plus the user number and processing mode, giving all 35
        /// inputs. Passing wrappers that hold null for those two still lets their getters supply
        /// the session number and 0 at execution.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt16 a_login_typ, GString a_login, GString a_login_passwdh, GString a_login_salt, GString a_kontol_otazka, GString a_kontrol_odpoved, GString a_mail, GString a_ob_jmeno, GInt16 a_typ_esu, GInt16 a_stat, GString a_psc, GString a_obec, GString a_cast_obce, GString a_ulice, GString a_cor, GString a_cpop, GString a_ico, GString a_dic, GString a_tel, GString a_fax, GInt16 a_typ_org, GString a_rc, GString a_jmeno, GString a_prijmeni, GString a_tit_pred, GString a_tit_za, GString a_funkce, GString a_pobox, GDate a_dat_nar, GString a_id_ds, GInt16 a_priz_dph, GInt16 a_priz_mail, GInt16 a_priz_sms)
        {
            // As in the other overload, all 35 checks run before the first assignment, so a
            // failure leaves the instance unchanged.
            if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");
            if (a_login_typ == null)
                throw new GArgumentNullException("a_login_typ");
            if (a_login == null)
                throw new GArgumentNullException("a_login");
            if (a_login_passwdh == null)
                throw new GArgumentNullException("a_login_passwdh");
            if (a_login_salt == null)
                throw new GArgumentNullException("a_login_salt");
            if (a_kontol_otazka == null)
                throw new GArgumentNullException("a_kontol_otazka");
            if (a_kontrol_odpoved == null)
                throw new GArgumentNullException("a_kontrol_odpoved");
            if (a_mail == null)
                throw new GArgumentNullException("a_mail");
            if (a_ob_jmeno == null)
                throw new GArgumentNullException("a_ob_jmeno");
            if (a_typ_esu == null)
                throw new GArgumentNullException("a_typ_esu");
            if (a_stat == null)
                throw new GArgumentNullException("a_stat");
            if (a_psc == null)
                throw new GArgumentNullException("a_psc");
            if (a_obec == null)
                throw new GArgumentNullException("a_obec");
            if (a_cast_obce == null)
                throw new GArgumentNullException("a_cast_obce");
            if (a_ulice == null)
                throw new GArgumentNullException("a_ulice");
            if (a_cor == null)
                throw new GArgumentNullException("a_cor");
            if (a_cpop == null)
                throw new GArgumentNullException("a_cpop");
            if (a_ico == null)
                throw new GArgumentNullException("a_ico");
            if (a_dic == null)
                throw new GArgumentNullException("a_dic");
            if (a_tel == null)
                throw new GArgumentNullException("a_tel");
            if (a_fax == null)
                throw new GArgumentNullException("a_fax");
            if (a_typ_org == null)
                throw new GArgumentNullException("a_typ_org");
            if (a_rc == null)
                throw new GArgumentNullException("a_rc");
            if (a_jmeno == null)
                throw new GArgumentNullException("a_jmeno");
            if (a_prijmeni == null)
                throw new GArgumentNullException("a_prijmeni");
            if (a_tit_pred == null)
                throw new GArgumentNullException("a_tit_pred");
            if (a_tit_za == null)
                throw new GArgumentNullException("a_tit_za");
            if (a_funkce == null)
                throw new GArgumentNullException("a_funkce");
            if (a_pobox == null)
                throw new GArgumentNullException("a_pobox");
            if (a_dat_nar == null)
                throw new GArgumentNullException("a_dat_nar");
            if (a_id_ds == null)
                throw new GArgumentNullException("a_id_ds");
            if (a_priz_dph == null)
                throw new GArgumentNullException("a_priz_dph");
            if (a_priz_mail == null)
                throw new GArgumentNullException("a_priz_mail");
            if (a_priz_sms == null)
                throw new GArgumentNullException("a_priz_sms");
            // A null DbValue written here is replaced on the next read by the getter default, so
            // it does not reach the procedure as null.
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
            m_oa_priz_mail.DbValue = a_priz_mail.DbValue;
            m_oa_priz_sms.DbValue = a_priz_sms.DbValue;
        }

        /// <summary>
        /// Executes the stored procedure.
        /// </summary>
        public void Execute()
        {
            // The steps must run in this order: prepare the named procedure, define inputs, define
            // outputs, execute, then check the result.
            base.SpPrepare(OwnerName, PackageName, ProcedureName);
            // The inputs are read through their getters, which is where the default user number
            // and mode are filled in. The list order matches the one in DbExecute; when adding or
            // moving a parameter, keep both lists identical.
            base.SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_login_typ, a_login, a_login_passwdh, a_login_salt, a_kontol_otazka, a_kontrol_odpoved, a_mail, a_ob_jmeno, a_typ_esu, a_stat, a_psc, a_obec, a_cast_obce, a_ulice, a_cor, a_cpop, a_ico, a_dic, a_tel, a_fax, a_typ_org, a_rc, a_jmeno, a_prijmeni, a_tit_pred, a_tit_za, a_funkce, a_pobox, a_dat_nar, a_id_ds, a_priz_dph, a_priz_mail, a_priz_sms });
            // The five base error holders come first, followed by the six class-owned outputs, in
            // the same order used in DbExecute.
            base.SpDefineOutParams(new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_ixs_exu, o_por_cislo_exu, o_ixs_esu, o_lic_esu, o_por_zast_esu, o_verif_exu });
            base.SpExecute();
            // The result check runs only after the call has returned, using the error holders
            // defined above as outputs.
            base.CheckSpResult();
        }

        /// <summary>
        /// Executes the stored procedure with the given error location code.
        /// </summary>
        /// <param name="a_error_location_code"></param>
        public void DbExecute(int a_error_location_code)
        {
            // Hands the whole call to a single base routine together with the caller's location
            // code, instead of the step-by-step sequence in Execute. The input and output arrays
            // are built in the same way and order as in Execute, so getter defaults apply here
            // too.
            base.DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, a_login_typ, a_login, a_login_passwdh, a_login_salt, a_kontol_otazka, a_kontrol_odpoved, a_mail, a_ob_jmeno, a_typ_esu, a_stat, a_psc, a_obec, a_cast_obce, a_ulice, a_cor, a_cpop, a_ico, a_dic, a_tel, a_fax, a_typ_org, a_rc, a_jmeno, a_prijmeni, a_tit_pred, a_tit_za, a_funkce, a_pobox, a_dat_nar, a_id_ds, a_priz_dph, a_priz_mail, a_priz_sms }, new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_ixs_exu, o_por_cislo_exu, o_ixs_esu, o_lic_esu, o_por_zast_esu, o_verif_exu });
        }

        /// <summary>
        /// Marked obsolete: it ignores AutoLog, AutoEndTrans and LogPorCislo and only runs Execute,
        /// so passing a user number here does not change a_log_por_cislo.
        /// </summary>
        [System.Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // The LogPorCislo argument is not used, so the user number sent is whatever
            // a_log_por_cislo holds, or the session value when it is null.
            Execute();
        }

        #endregion //Methods
    }
}
