/*
 * Wraps one call to the stored procedure spg_ginsexu_zal013. It keeps 33 typed input values and 6
 * output values of its own, and reuses 5 error outputs held by the base class; every value object
 * is tagged with a SourceColumn name. Callers fill the inputs through the a_ properties or one of
 * two SetInParams overloads, then run Execute or DbExecute. Both methods hand over the inputs and
 * outputs as two ordered arrays built from the properties, and the results are read back through
 * the o_ properties. Two inputs get a default when they are read while null: a_log_por_cislo is
 * taken from the session, and a_com_mode becomes 0.
 */
using System;
using System.Linq;
using System.Security;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;

namespace Telvovio.General.ApplicationServer {
    [SecurityCritical]
    public class gspg_ginsexu_zal013: GSpgLogicGinBase, GSPGenerator470 {
        #region Input parameters
        /// <summary>
        /// Fields named m_oa_ hold the inputs. Each is created once in the constructor and kept for
        /// the object's lifetime. The setters never replace these objects; they only copy DbValue
        /// into them, so the SourceColumn and size set in the constructor stay in place.
        /// </summary>
        private GInt32 m_oa_log_por_cislo;
        /// <summary>
        /// When its DbValue is null, the a_com_mode getter fills this field with 0. This is the
        /// only input besides a_log_por_cislo that gets a default when read.
        /// </summary>
        private GInt16 m_oa_com_mode;
        private GString m_oa_login;
        private GString m_oa_heslo;
        /// <summary>
        /// The spelling kontol is used the same way in the field, the property, the SourceColumn
        /// and the null check message. Renaming one of them means renaming all four to keep them
        /// matched.
        /// </summary>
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
        /// <summary>
        /// The only date input. It is built with GDate() and takes no size argument, unlike the
        /// GString inputs.
        /// </summary>
        private GDate m_oa_dat_nar;
        private GString m_oa_id_ds;
        private GInt16 m_oa_priz_dph;
        private GInt16 m_oa_priz_mail;
        /// <summary>
        /// This is the last input, and it is also the last element of the input arrays in Execute
        /// and DbExecute.
        /// </summary>
        private GInt16 m_oa_priz_sms;
        #endregion

        #region Output Parameters
        /// <summary>
        /// Fields named m_oo_ hold the six outputs owned by this class. The five error outputs live
        /// in the base class and are reached through the o_err_code, o_sql_err, o_isam_err,
        /// o_err_txt and o_lok_err properties.
        /// </summary>
        private GString m_oo_ixs_exu;
        private GInt32 m_oo_por_cislo_exu;
        private GString m_oo_ixs_esu;
        private GString m_oo_lic_esu;
        private GInt32 m_oo_por_zast_esu;
        /// <summary>
        /// This is the last output, and it is also the last element of the output arrays in Execute
        /// and DbExecute.
        /// </summary>
        private GInt16 m_oo_verif_exu;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructs a new object to execute the stored procedure spg_ginsexu_zal013.
        /// </summary>
        /// <param name="db">Application Database</param>
        public gspg_ginsexu_zal013(GDatabase db): base(db) {
            // Each SourceColumn is the property name, which is the field name with the m_o prefix
            // removed. For example, m_oa_log_por_cislo becomes a_log_por_cislo. Keep the field,
            // the property and this string in step when adding or renaming a parameter.
            m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
            m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
            // GString inputs receive a size in their constructor: 200 here, 254 for the question
            // and answer, 12 for a_psc, 10 for a_rc, and so on. GInt16, GInt32 and GDate wrappers
            // take no size.
            m_oa_login = new GString(200) { SourceColumn = "a_login" };
            m_oa_heslo = new GString(200) { SourceColumn = "a_heslo" };
            m_oa_kontol_otazka = new GString(254) { SourceColumn = "a_kontol_otazka" };
            m_oa_kontrol_odpoved = new GString(254) { SourceColumn = "a_kontrol_odpoved" };
            // a_mail gets size 50. That is smaller than a_id_ds (100) and a_funkce (50 as well),
            // so each GString size is set separately per parameter rather than shared.
            m_oa_mail = new GString(50) { SourceColumn = "a_mail" };
            m_oa_ob_jmeno = new GString(254) { SourceColumn = "a_ob_jmeno" };
            m_oa_typ_esu = new GInt16 { SourceColumn = "a_typ_esu" };
            m_oa_stat = new GInt16 { SourceColumn = "a_stat" };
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
            m_oa_typ_org = new GInt16 { SourceColumn = "a_typ_org" };
            m_oa_rc = new GString(10) { SourceColumn = "a_rc" };
            m_oa_jmeno = new GString(24) { SourceColumn = "a_jmeno" };
            m_oa_prijmeni = new GString(36) { SourceColumn = "a_prijmeni" };
            m_oa_tit_pred = new GString(35) { SourceColumn = "a_tit_pred" };
            m_oa_tit_za = new GString(10) { SourceColumn = "a_tit_za" };
            m_oa_funkce = new GString(50) { SourceColumn = "a_funkce" };
            m_oa_pobox = new GString(8) { SourceColumn = "a_pobox" };
            // The date input is created with an empty argument list and a SourceColumn, in the
            // same way as the other wrappers.
            m_oa_dat_nar = new GDate() { SourceColumn = "a_dat_nar" };
            m_oa_id_ds = new GString(100) { SourceColumn = "a_id_ds" };
            m_oa_priz_dph = new GInt16 { SourceColumn = "a_priz_dph" };
            m_oa_priz_mail = new GInt16 { SourceColumn = "a_priz_mail" };
            m_oa_priz_sms = new GInt16 { SourceColumn = "a_priz_sms" };
            // Outputs are created the same way as inputs. The string outputs get sizes 12, 12 and
            // 4, and the integer outputs get none.
            m_oo_ixs_exu = new GString(12) { SourceColumn = "o_ixs_exu" };
            m_oo_por_cislo_exu = new GInt32 { SourceColumn = "o_por_cislo_exu" };
            m_oo_ixs_esu = new GString(12) { SourceColumn = "o_ixs_esu" };
            m_oo_lic_esu = new GString(4) { SourceColumn = "o_lic_esu" };
            m_oo_por_zast_esu = new GInt32 { SourceColumn = "o_por_zast_esu" };
            // After this line, all 39 fields of this class (33 inputs and 6 outputs) exist. Every
            // getter and setter relies on that, because none of them checks its field for null.
            m_oo_verif_exu = new GInt16 { SourceColumn = "o_verif_exu" };

            // These three values are set once here. Execute and DbExecute then pass OwnerName,
            // PackageName and ProcedureName to the base calls.
            this.csOwnerName = "vas";
            this.csPackageName = "";
            // The procedure name matches the class name without its leading g.
            this.csProcedureName = "spg_ginsexu_zal013";

            // These lines name the five error outputs. Each o_ error property returns a base
            // member (GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr, GinLokErr), so the
            // SourceColumn is set on those base objects rather than on fields of this class.
            o_err_code.SourceColumn = "o_err_code";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_err_txt.SourceColumn = "o_err_txt";
            // The column names match the property names here too, just as they do for the m_oo_
            // outputs.
            o_lok_err.SourceColumn = "o_lok_err";

        }

        /// <summary>
        /// Constructs a new object to execute the stored procedure spg_ginsexu_zal013.
        /// </summary>
        public gspg_ginsexu_zal013(): this(default(GDatabase)) {
        }
        #endregion

        #region Input parameters
        /// <summary>
        /// Jednoznačné pořadové číslo osoby provádějící změnu  v tabulce dsell_aud_log
        /// </summary>
        public GInt32 a_log_por_cislo {
            // Reading this property can change the object. When the stored value is null, the
            // getter copies SessionInfo.LogPorCislo into the field and then returns it.
            get {
                if (m_oa_log_por_cislo.IsNull) {
                    // Example: on a new object nothing has been set, so the first read (at the
                    // latest, when Execute builds its input array) fills the field from the
                    // session. Later reads return that same value.
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
            }
            // The setter copies only DbValue. If a null DbValue is assigned, the next read fills
            // the field from the session again.
            set {
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Příznak režimu terminálu na přechodu procedurou 1=TEST, 2=PROVOZ
        /// </summary>
        public GInt16 a_com_mode {
            // Defaulting happens in the getter, not the constructor. Until this property is first
            // read, the field stays null.
            get {
                if (m_oa_com_mode.IsNull) {
                    // Example: a caller sets nothing and calls Execute. The input array reads
                    // a_com_mode, finds null, stores 0, and sends 0 as the second input.
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
            }
            // An explicit value, for example 1, replaces the default. A null DbValue set here
            // brings the 0 default back on the next read.
            set {
                m_oa_com_mode.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Login do ReceptaceIS pro přihlášení
        /// </summary>
        public GString a_login {
            // The getter returns the field object itself, not a copy. Changing DbValue on the
            // returned object therefore changes the input without going through the setter.
            get {
                return m_oa_login;
            }
            set {
                // The caller's object is not kept, only its DbValue at this moment. Changes the
                // caller makes to its own object afterwards do not reach this input. The setter
                // has no null check, unlike SetInParams.
                m_oa_login.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Spočtené účtenkové heslo
        /// </summary>
        public GString a_heslo {
            // Like every plain input getter, this one applies no default. A value that was never
            // set stays null and is sent that way.
            get {
                return m_oa_heslo;
            }
            set {
                // The value is copied as given. Nothing here trims it or checks it against the
                // size of 200 given in the constructor.
                m_oa_heslo.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Kontrolní otázka pro bezpečnost
        /// </summary>
        public GString a_kontol_otazka {
            get {
                return m_oa_kontol_otazka;
            }
            set {
                m_oa_kontol_otazka.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Kontrolní odpověď k otázce pro bezpečnost
        /// </summary>
        public GString a_kontrol_odpoved {
            get {
                return m_oa_kontrol_odpoved;
            }
            set {
                m_oa_kontrol_odpoved.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Internetová pošta zadavatele
        /// </summary>
        public GString a_mail {
            get {
                return m_oa_mail;
            }
            set {
                m_oa_mail.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Obchodní jméno zadavatele – u fyz osob prázdné
        /// </summary>
        public GString a_ob_jmeno {
            get {
                return m_oa_ob_jmeno;
            }
            set {
                m_oa_ob_jmeno.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Typ ESU z mobilu 3 - příjem
        /// </summary>
        public GInt16 a_typ_esu {
            // Unlike a_com_mode, this GInt16 input has no default in its getter.
            get {
                return m_oa_typ_esu;
            }
            set {
                // Only the value crosses over, so this field keeps the SourceColumn a_typ_esu
                // whatever object the caller passes.
                m_oa_typ_esu.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Kód státu
        /// </summary>
        public GInt16 a_stat {
            // a_stat is a GInt16 and has no default in its getter.
            get {
                return m_oa_stat;
            }
            set {
                m_oa_stat.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Kód PSČ trvalého bydliště zadavatele
        /// </summary>
        public GString a_psc {
            get {
                return m_oa_psc;
            }
            set {
                // The value is copied with no check against the size 12 given in the constructor.
                m_oa_psc.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Název obce trvalého bydliště zadavatele
        /// </summary>
        public GString a_obec {
            get {
                return m_oa_obec;
            }
            set {
                m_oa_obec.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Název části obce trvalého bydliště zavadatele
        /// </summary>
        public GString a_cast_obce {
            get {
                return m_oa_cast_obce;
            }
            set {
                m_oa_cast_obce.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Název ulice (slovně)  trvalého bydliště zadavatele
        /// </summary>
        public GString a_ulice {
            get {
                return m_oa_ulice;
            }
            set {
                m_oa_ulice.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Kód číselné části čísla orientačního v trvalém bydlišti
        /// </summary>
        public GString a_cor {
            get {
                return m_oa_cor;
            }
            set {
                // a_cor (size 6) and a_cpop (size 8) are strings, not integers, so their values
                // are passed on as text.
                m_oa_cor.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Kód číslené části čísla popisného v trvalém bydlišti
        /// </summary>
        public GString a_cpop {
            get {
                return m_oa_cpop;
            }
            set {
                m_oa_cpop.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// ICO organizace pokud je organizace zadavatele
        /// </summary>
        public GString a_ico {
            get {
                return m_oa_ico;
            }
            set {
                // The value is copied as given. This property does not enforce its size of 10.
                m_oa_ico.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Daňové identifikační číslo (DIČ) organizace, pokud je organizace zadavatele
        /// </summary>
        public GString a_dic {
            get {
                return m_oa_dic;
            }
            set {
                m_oa_dic.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Kód čísla předvolby, oddělovač a telefonní číslo
        /// </summary>
        public GString a_tel {
            get {
                return m_oa_tel;
            }
            set {
                m_oa_tel.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Kód čísla předvolby, oddělovač a telefonní číslo
        /// </summary>
        public GString a_fax {
            get {
                return m_oa_fax;
            }
            set {
                m_oa_fax.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Kód typu organizace
        /// </summary>
        public GInt16 a_typ_org {
            // Like the other GInt16 inputs except a_com_mode, this getter returns the field
            // unchanged, even when its value is null.
            get {
                return m_oa_typ_org;
            }
            set {
                m_oa_typ_org.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Rodné číslo
        /// </summary>
        public GString a_rc {
            get {
                return m_oa_rc;
            }
            set {
                m_oa_rc.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Jméno člověka zadavatele
        /// </summary>
        public GString a_jmeno {
            get {
                return m_oa_jmeno;
            }
            set {
                m_oa_jmeno.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Příjmění člověka zadavatele
        /// </summary>
        public GString a_prijmeni {
            get {
                return m_oa_prijmeni;
            }
            set {
                m_oa_prijmeni.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Titul před jménem člověka zadavatele
        /// </summary>
        public GString a_tit_pred {
            get {
                return m_oa_tit_pred;
            }
            set {
                m_oa_tit_pred.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Titul za jménem člověka zadavatele
        /// </summary>
        public GString a_tit_za {
            get {
                return m_oa_tit_za;
            }
            set {
                m_oa_tit_za.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Funkce zadavatele
        /// </summary>
        public GString a_funkce {
            get {
                return m_oa_funkce;
            }
            set {
                m_oa_funkce.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Poštovní PoBox pokud je nastaven u zadavatele
        /// </summary>
        public GString a_pobox {
            get {
                return m_oa_pobox;
            }
            set {
                m_oa_pobox.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Datum narození
        /// </summary>
        public GDate a_dat_nar {
            // The date getter returns the field object itself, the same as the string and integer
            // getters.
            get {
                return m_oa_dat_nar;
            }
            set {
                // Only DbValue is copied, so the GDate created in the constructor stays the object
                // used in the input arrays.
                m_oa_dat_nar.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Id datové schránky
        /// </summary>
        public GString a_id_ds {
            get {
                return m_oa_id_ds;
            }
            set {
                m_oa_id_ds.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Příjíjemce je plátce DPH
        /// </summary>
        public GInt16 a_priz_dph {
            get {
                return m_oa_priz_dph;
            }
            set {
                // a_priz_dph, a_priz_mail and a_priz_sms are plain GInt16 inputs with no default,
                // so each must be set for a value other than null to be sent.
                m_oa_priz_dph.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Privolení k zasílání mailem
        /// </summary>
        public GInt16 a_priz_mail {
            get {
                return m_oa_priz_mail;
            }
            set {
                m_oa_priz_mail.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Privolení k zasílání smsky
        /// </summary>
        public GInt16 a_priz_sms {
            get {
                return m_oa_priz_sms;
            }
            set {
                // This is the last input setter, for the last element of both input arrays.
                m_oa_priz_sms.DbValue = value.DbValue;
            }
        }
        #endregion

        #region Output Parameters
        /// <summary>
        /// Kód chyby při akci
        /// </summary>
        public GInt32 o_err_code {
            // This returns the base object GinErrCode, not a field of this class. The error value
            // placed in the output array and the value read back afterwards are therefore the same
            // object.
            get {
                return this.GinErrCode;
            }
            set {
                // The setter writes into the base object, so a value assigned here is visible
                // through GinErrCode as well.
                this.GinErrCode.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Indikace při akci
        /// </summary>
        public GInt32 o_sql_err {
            // Backed by GinSqlErr in the base class, in the same way as o_err_code.
            get {
                return this.GinSqlErr;
            }
            set {
                this.GinSqlErr.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Indikace při akci
        /// </summary>
        public GInt32 o_isam_err {
            // Backed by GinIsamErr in the base class.
            get {
                return this.GinIsamErr;
            }
            set {
                this.GinIsamErr.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Slovní popis chyby při akci
        /// </summary>
        public GString o_err_txt {
            // Backed by GinTxtErr, the only string among the five error outputs besides o_lok_err.
            get {
                return this.GinTxtErr;
            }
            set {
                this.GinTxtErr.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Lokální chyba vzniklá při akci
        /// </summary>
        public GString o_lok_err {
            // Backed by GinLokErr. It is the fifth error output and the last error entry in the
            // output arrays.
            get {
                return this.GinLokErr;
            }
            set {
                this.GinLokErr.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Karta ekuakalent
        /// </summary>
        public GString o_ixs_exu {
            // The output getter returns the same object that was placed in the output array. After
            // Execute or DbExecute, reading this property gives whatever that object then holds.
            get {
                return m_oo_ixs_exu;
            }
            set {
                // An output setter copies only DbValue, so the array entry and this property keep
                // sharing one object.
                m_oo_ixs_exu.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Karta ekuameno
        /// </summary>
        public GInt32 o_por_cislo_exu {
            // This is an integer output. Its position in the output arrays is seventh, right after
            // o_ixs_exu.
            get {
                return m_oo_por_cislo_exu;
            }
            set {
                m_oo_por_cislo_exu.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Karta ESU z docházky
        /// </summary>
        public GString o_ixs_esu {
            get {
                return m_oo_ixs_esu;
            }
            set {
                m_oo_ixs_esu.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Licence ESU z docházky
        /// </summary>
        public GString o_lic_esu {
            // o_lic_esu was created with size 4, the smallest string size in the class.
            get {
                return m_oo_lic_esu;
            }
            set {
                m_oo_lic_esu.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// ekuameno na ESU z dochazky
        /// </summary>
        public GInt32 o_por_zast_esu {
            // An integer output, placed tenth in the output arrays.
            get {
                return m_oo_por_zast_esu;
            }
            set {
                m_oo_por_zast_esu.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Karta ESU z docházky již verifikována
        /// </summary>
        public GInt16 o_verif_exu {
            // This is the last output and closes both output arrays. An output added after it must
            // be appended to both arrays.
            get {
                return m_oo_verif_exu;
            }
            set {
                m_oo_verif_exu.DbValue = value.DbValue;
            }
        }
        #endregion

        #region Set routines
        /// <summary>
        /// Set all input parameters with data. This method will also set the parameters
        /// that are read from configuration file or transient like the Ginis configuration level
        /// and the DebugMode.
        /// 
        /// All input parameters should exist.
        /// </summary>
        public void SetInParams(GString a_login, GString a_heslo, GString a_kontol_otazka,
            GString a_kontrol_odpoved, GString a_mail, GString a_ob_jmeno, GInt16 a_typ_esu,
            GInt16 a_stat, GString a_psc, GString a_obec, GString a_cast_obce, GString a_ulice,
            GString a_cor, GString a_cpop, GString a_ico, GString a_dic, GString a_tel,
            GString a_fax, GInt16 a_typ_org, GString a_rc, GString a_jmeno, GString a_prijmeni,
            GString a_tit_pred, GString a_tit_za, GString a_funkce, GString a_pobox,
            GDate a_dat_nar, GString a_id_ds, GInt16 a_priz_dph, GInt16 a_priz_mail,
            GInt16 a_priz_sms) {

            // This overload takes 31 arguments: it has no a_log_por_cislo and no a_com_mode. Every
            // argument is checked before any field is written, so a call that throws changes
            // nothing.
            if (a_login == null) {
                // Example: if a_mail is null, the checks for a_login through a_kontrol_odpoved
                // pass, GArgumentNullException("a_mail") is thrown, and all inputs keep the values
                // they had before the call.
                throw new GArgumentNullException("a_login");
            }
            if (a_heslo == null) {
                throw new GArgumentNullException("a_heslo");
            }
            if (a_kontol_otazka == null) {
                throw new GArgumentNullException("a_kontol_otazka");
            }
            if (a_kontrol_odpoved == null) {
                throw new GArgumentNullException("a_kontrol_odpoved");
            }
            if (a_mail == null) {
                throw new GArgumentNullException("a_mail");
            }
            if (a_ob_jmeno == null) {
                throw new GArgumentNullException("a_ob_jmeno");
            }
            // Only a null object is rejected here. An object whose DbValue is null passes the
            // check and is copied as a null value.
            if (a_typ_esu == null) {
                throw new GArgumentNullException("a_typ_esu");
            }
            if (a_stat == null) {
                throw new GArgumentNullException("a_stat");
            }
            if (a_psc == null) {
                throw new GArgumentNullException("a_psc");
            }
            if (a_obec == null) {
                throw new GArgumentNullException("a_obec");
            }
            if (a_cast_obce == null) {
                throw new GArgumentNullException("a_cast_obce");
            }
            if (a_ulice == null) {
                throw new GArgumentNullException("a_ulice");
            }
            if (a_cor == null) {
                throw new GArgumentNullException("a_cor");
            }
            if (a_cpop == null) {
                throw new GArgumentNullException("a_cpop");
            }
            if (a_ico == null) {
                throw new GArgumentNullException("a_ico");
            }
            if (a_dic == null) {
                throw new GArgumentNullException("a_dic");
            }
            if (a_tel == null) {
                throw new GArgumentNullException("a_tel");
            }
            if (a_fax == null) {
                throw new GArgumentNullException("a_fax");
            }
            if (a_typ_org == null) {
                throw new GArgumentNullException("a_typ_org");
            }
            if (a_rc == null) {
                throw new GArgumentNullException("a_rc");
            }
            if (a_jmeno == null) {
                throw new GArgumentNullException("a_jmeno");
            }
            if (a_prijmeni == null) {
                throw new GArgumentNullException("a_prijmeni");
            }
            if (a_tit_pred == null) {
                throw new GArgumentNullException("a_tit_pred");
            }
            if (a_tit_za == null) {
                throw new GArgumentNullException("a_tit_za");
            }
            if (a_funkce == null) {
                throw new GArgumentNullException("a_funkce");
            }
            if (a_pobox == null) {
                throw new GArgumentNullException("a_pobox");
            }
            if (a_dat_nar == null) {
                throw new GArgumentNullException("a_dat_nar");
            }
            if (a_id_ds == null) {
                throw new GArgumentNullException("a_id_ds");
            }
            if (a_priz_dph == null) {
                throw new GArgumentNullException("a_priz_dph");
            }
            if (a_priz_mail == null) {
                throw new GArgumentNullException("a_priz_mail");
            }
            if (a_priz_sms == null) {
                // This is the last check. Passing it means all 31 arguments are present, and the
                // copying below cannot stop part way on a null argument.
                throw new GArgumentNullException("a_priz_sms");
            }

            // This overload leaves m_oa_log_por_cislo and m_oa_com_mode as they are. If they were
            // never set, their getters later fill them from the session and with 0.
            this.m_oa_login.DbValue = a_login.DbValue;
            this.m_oa_heslo.DbValue = a_heslo.DbValue;
            this.m_oa_kontol_otazka.DbValue = a_kontol_otazka.DbValue;
            this.m_oa_kontrol_odpoved.DbValue = a_kontrol_odpoved.DbValue;
            this.m_oa_mail.DbValue = a_mail.DbValue;
            this.m_oa_ob_jmeno.DbValue = a_ob_jmeno.DbValue;
            // The copy order follows the parameter order. It does not affect the result, because
            // each line writes a different field.
            this.m_oa_typ_esu.DbValue = a_typ_esu.DbValue;
            this.m_oa_stat.DbValue = a_stat.DbValue;
            this.m_oa_psc.DbValue = a_psc.DbValue;
            this.m_oa_obec.DbValue = a_obec.DbValue;
            this.m_oa_cast_obce.DbValue = a_cast_obce.DbValue;
            this.m_oa_ulice.DbValue = a_ulice.DbValue;
            this.m_oa_cor.DbValue = a_cor.DbValue;
            this.m_oa_cpop.DbValue = a_cpop.DbValue;
            this.m_oa_ico.DbValue = a_ico.DbValue;
            this.m_oa_dic.DbValue = a_dic.DbValue;
            this.m_oa_tel.DbValue = a_tel.DbValue;
            this.m_oa_fax.DbValue = a_fax.DbValue;
            this.m_oa_typ_org.DbValue = a_typ_org.DbValue;
            this.m_oa_rc.DbValue = a_rc.DbValue;
            this.m_oa_jmeno.DbValue = a_jmeno.DbValue;
            this.m_oa_prijmeni.DbValue = a_prijmeni.DbValue;
            this.m_oa_tit_pred.DbValue = a_tit_pred.DbValue;
            this.m_oa_tit_za.DbValue = a_tit_za.DbValue;
            this.m_oa_funkce.DbValue = a_funkce.DbValue;
            this.m_oa_pobox.DbValue = a_pobox.DbValue;
            this.m_oa_dat_nar.DbValue = a_dat_nar.DbValue;
            this.m_oa_id_ds.DbValue = a_id_ds.DbValue;
            this.m_oa_priz_dph.DbValue = a_priz_dph.DbValue;
            this.m_oa_priz_mail.DbValue = a_priz_mail.DbValue;
            // After this line, all 31 inputs named by this overload hold the caller's values.
            this.m_oa_priz_sms.DbValue = a_priz_sms.DbValue;

        }

        /// <summary>
        /// Set all input parameters with data. This method will also set the parameters
        /// that are read from configuration file or transient like the Ginis configuration level
        /// and the DebugMode.
        /// 
        /// All input parameters should exist.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode,
            GString a_login, GString a_heslo, GString a_kontol_otazka, GString a_kontrol_odpoved,
            GString a_mail, GString a_ob_jmeno, GInt16 a_typ_esu, GInt16 a_stat,
            GString a_psc, GString a_obec, GString a_cast_obce, GString a_ulice,
            GString a_cor, GString a_cpop, GString a_ico, GString a_dic, GString a_tel,
            GString a_fax, GInt16 a_typ_org, GString a_rc, GString a_jmeno, GString a_prijmeni,
            GString a_tit_pred, GString a_tit_za, GString a_funkce, GString a_pobox,
            GDate a_dat_nar, GString a_id_ds, GInt16 a_priz_dph, GInt16 a_priz_mail,
            GInt16 a_priz_sms) {

            // This overload takes all 33 inputs and checks them in the same way. The two extra
            // parameters come first and are checked first.
            if (a_log_por_cislo == null) {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            // A null a_com_mode object is rejected here, even though the property itself would
            // default a null value to 0.
            if (a_com_mode == null) {
                throw new GArgumentNullException("a_com_mode");
            }
            if (a_login == null) {
                throw new GArgumentNullException("a_login");
            }
            if (a_heslo == null) {
                throw new GArgumentNullException("a_heslo");
            }
            if (a_kontol_otazka == null) {
                throw new GArgumentNullException("a_kontol_otazka");
            }
            if (a_kontrol_odpoved == null) {
                throw new GArgumentNullException("a_kontrol_odpoved");
            }
            if (a_mail == null) {
                throw new GArgumentNullException("a_mail");
            }
            if (a_ob_jmeno == null) {
                throw new GArgumentNullException("a_ob_jmeno");
            }
            if (a_typ_esu == null) {
                throw new GArgumentNullException("a_typ_esu");
            }
            if (a_stat == null) {
                throw new GArgumentNullException("a_stat");
            }
            if (a_psc == null) {
                throw new GArgumentNullException("a_psc");
            }
            if (a_obec == null) {
                throw new GArgumentNullException("a_obec");
            }
            if (a_cast_obce == null) {
                throw new GArgumentNullException("a_cast_obce");
            }
            if (a_ulice == null) {
                throw new GArgumentNullException("a_ulice");
            }
            if (a_cor == null) {
                throw new GArgumentNullException("a_cor");
            }
            if (a_cpop == null) {
                throw new GArgumentNullException("a_cpop");
            }
            if (a_ico == null) {
                throw new GArgumentNullException("a_ico");
            }
            if (a_dic == null) {
                throw new GArgumentNullException("a_dic");
            }
            if (a_tel == null) {
                throw new GArgumentNullException("a_tel");
            }
            if (a_fax == null) {
                throw new GArgumentNullException("a_fax");
            }
            if (a_typ_org == null) {
                throw new GArgumentNullException("a_typ_org");
            }
            if (a_rc == null) {
                throw new GArgumentNullException("a_rc");
            }
            if (a_jmeno == null) {
                throw new GArgumentNullException("a_jmeno");
            }
            if (a_prijmeni == null) {
                throw new GArgumentNullException("a_prijmeni");
            }
            if (a_tit_pred == null) {
                throw new GArgumentNullException("a_tit_pred");
            }
            if (a_tit_za == null) {
                throw new GArgumentNullException("a_tit_za");
            }
            if (a_funkce == null) {
                throw new GArgumentNullException("a_funkce");
            }
            if (a_pobox == null) {
                throw new GArgumentNullException("a_pobox");
            }
            if (a_dat_nar == null) {
                throw new GArgumentNullException("a_dat_nar");
            }
            if (a_id_ds == null) {
                throw new GArgumentNullException("a_id_ds");
            }
            if (a_priz_dph == null) {
                throw new GArgumentNullException("a_priz_dph");
            }
            if (a_priz_mail == null) {
                throw new GArgumentNullException("a_priz_mail");
            }
            if (a_priz_sms == null) {
                // The check order matches the parameter order. The first null argument in that
                // order is the one named in the exception.
                throw new GArgumentNullException("a_priz_sms");
            }

            // The caller's log number replaces any earlier value. If its DbValue is null, the
            // getter still fills it from the session when Execute reads it.
            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            // A DbValue of null here still leads to the 0 default at execution. Any other value,
            // for example 2, is sent as given.
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_login.DbValue = a_login.DbValue;
            this.m_oa_heslo.DbValue = a_heslo.DbValue;
            this.m_oa_kontol_otazka.DbValue = a_kontol_otazka.DbValue;
            this.m_oa_kontrol_odpoved.DbValue = a_kontrol_odpoved.DbValue;
            this.m_oa_mail.DbValue = a_mail.DbValue;
            this.m_oa_ob_jmeno.DbValue = a_ob_jmeno.DbValue;
            this.m_oa_typ_esu.DbValue = a_typ_esu.DbValue;
            this.m_oa_stat.DbValue = a_stat.DbValue;
            this.m_oa_psc.DbValue = a_psc.DbValue;
            this.m_oa_obec.DbValue = a_obec.DbValue;
            this.m_oa_cast_obce.DbValue = a_cast_obce.DbValue;
            this.m_oa_ulice.DbValue = a_ulice.DbValue;
            this.m_oa_cor.DbValue = a_cor.DbValue;
            this.m_oa_cpop.DbValue = a_cpop.DbValue;
            this.m_oa_ico.DbValue = a_ico.DbValue;
            this.m_oa_dic.DbValue = a_dic.DbValue;
            this.m_oa_tel.DbValue = a_tel.DbValue;
            this.m_oa_fax.DbValue = a_fax.DbValue;
            this.m_oa_typ_org.DbValue = a_typ_org.DbValue;
            this.m_oa_rc.DbValue = a_rc.DbValue;
            this.m_oa_jmeno.DbValue = a_jmeno.DbValue;
            this.m_oa_prijmeni.DbValue = a_prijmeni.DbValue;
            this.m_oa_tit_pred.DbValue = a_tit_pred.DbValue;
            this.m_oa_tit_za.DbValue = a_tit_za.DbValue;
            this.m_oa_funkce.DbValue = a_funkce.DbValue;
            this.m_oa_pobox.DbValue = a_pobox.DbValue;
            this.m_oa_dat_nar.DbValue = a_dat_nar.DbValue;
            this.m_oa_id_ds.DbValue = a_id_ds.DbValue;
            this.m_oa_priz_dph.DbValue = a_priz_dph.DbValue;
            this.m_oa_priz_mail.DbValue = a_priz_mail.DbValue;
            // After this line, every one of the 33 inputs holds the caller's values.
            this.m_oa_priz_sms.DbValue = a_priz_sms.DbValue;

        }

        #endregion

        #region Execution methods
        /// <summary>
        /// Execute the stored procedure spg_ginsexu_zal013.
        /// </summary>
        public void Execute() {

            // The steps run in a fixed order: prepare with the owner, package and procedure names,
            // define the 33 inputs, define the 11 outputs, execute, then check the result.
            // Building the input array reads every a_ getter, which is when the log number and
            // mode defaults are applied.
            try {
                // Prepare.
                this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);

                // Define ordinary input parameters
                this.SpDefineInParams(new IGDbType[]{this.a_log_por_cislo, this.a_com_mode, this.a_login, this.a_heslo, this.a_kontol_otazka, 
                                          this.a_kontrol_odpoved, this.a_mail, this.a_ob_jmeno, this.a_typ_esu, this.a_stat, 
                                          this.a_psc, this.a_obec, this.a_cast_obce, this.a_ulice, this.a_cor, 
                                          this.a_cpop, this.a_ico, this.a_dic, this.a_tel, this.a_fax, 
                                          this.a_typ_org, this.a_rc, this.a_jmeno, this.a_prijmeni, this.a_tit_pred, 
                                          this.a_tit_za, this.a_funkce, this.a_pobox, this.a_dat_nar, this.a_id_ds, 
                                          this.a_priz_dph, this.a_priz_mail, this.a_priz_sms});

                // Define the output parameters.
                this.SpDefineOutParams(new IGDbType[]{this.o_err_code, this.o_sql_err, this.o_isam_err, this.o_err_txt, this.o_lok_err, 
                                           this.o_ixs_exu, this.o_por_cislo_exu, this.o_ixs_esu, this.o_lic_esu, this.o_por_zast_esu, 
                                           this.o_verif_exu});

                // Runs the prepared call with the inputs and outputs defined just above. Those two
                // arrays list the same objects the properties return.
                SpExecute();
                // CheckSpResult is reached only when SpExecute returns normally. If SpExecute
                // throws, the check is skipped and the exception goes to the caller.
                this.CheckSpResult();

            }
            finally {
            }
        }

        /// <summary>
        /// Execute %DbExecute on the object.
        /// </summary>
        public void DbExecute(int a_error_location_code) {

            // DbExecute performs the same call in a single base call. It passes the caller's error
            // location code, the three names, and the same two arrays in the same order as
            // Execute. Keep the lists in both methods matched when a parameter is added.
            try {
                // This resolves to the DbExecute overload with more parameters, not to this
                // method, so there is no recursion. Unlike Execute, this method does not call
                // CheckSpResult itself.
                DbExecute(a_error_location_code, this.OwnerName, this.PackageName, this.ProcedureName,
                    new IGDbType[]{this.a_log_por_cislo, this.a_com_mode, this.a_login, this.a_heslo, this.a_kontol_otazka, 
                                       this.a_kontrol_odpoved, this.a_mail, this.a_ob_jmeno, this.a_typ_esu, this.a_stat, 
                                       this.a_psc, this.a_obec, this.a_cast_obce, this.a_ulice, this.a_cor, 
                                       this.a_cpop, this.a_ico, this.a_dic, this.a_tel, this.a_fax, 
                                       this.a_typ_org, this.a_rc, this.a_jmeno, this.a_prijmeni, this.a_tit_pred, 
                                       this.a_tit_za, this.a_funkce, this.a_pobox, this.a_dat_nar, this.a_id_ds, 
                                       this.a_priz_dph, this.a_priz_mail, this.a_priz_sms}, 
                    new IGDbType[]{this.o_err_code, this.o_sql_err, this.o_isam_err, this.o_err_txt, this.o_lok_err, 
                                       this.o_ixs_exu, this.o_por_cislo_exu, this.o_ixs_esu, this.o_lic_esu, this.o_por_zast_esu, 
                                       this.o_verif_exu});
            }
            finally {
            }
        }

        /// <summary>
        /// Execute the stored procedure spg_ginsexu_zal013.
        /// </summary>
        /// <param name="AutoLog">Automatic log start (true/false)</param>
        /// <param name="AutoEndTrans">Automatic end of transaction (true/false)</param>
        /// <param name="LogPorCislo">For Auditlog program the log code must be send.
        ///                           A code used for virtual user (ginis).</param>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
            // This method is not to be used and is of no affect
            Execute();
        }
        #endregion
    }
}
