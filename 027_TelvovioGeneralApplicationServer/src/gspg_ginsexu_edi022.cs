/*
 * Wraps one call to the stored procedure named SPG_GINSEXU_EDI022 under owner VAS. Each of the 34
 * input parameters is kept in a private typed field whose SourceColumn is its parameter name. The
 * five output parameters are the error objects inherited from GSpgLogicGinBase. Callers fill the
 * inputs through the property setters or one of the two SetInParams overloads, then call Execute,
 * which prepares the procedure, binds inputs and outputs by array position, runs it and calls
 * CheckSpResult. Fields keep their values between calls, so a reused instance carries state into
 * the next Execute unless every input is set again; only a_log_por_cislo and a_com_mode fall back
 * to defaults when null.
 */
using System;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;

namespace Telvovio.General.ApplicationServer
{
    /// <summary>
    /// The .NET SecurityCritical attribute puts the whole class, including every member that
    /// reaches the database, in the security-critical category of the transparency model instead of
    /// leaving it transparent.
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_ginsexu_edi022 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Sets each input field's SourceColumn and the owner, package and procedure name fields.
        /// The database object is handed unchanged to the base constructor. No call is made here;
        /// nothing reaches the database until Execute.
        /// </summary>
        public gspg_ginsexu_edi022(Telvovio.Support.Database.GDatabase db)
            : base(db)
        {
            // Each SourceColumn string equals the name of the public property exposing that field,
            // a_ prefix included. The strings are literals, so renaming a property leaves its
            // column name as it was; the two have to be edited together to stay matched.
            m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
            m_oa_com_mode.SourceColumn = "a_com_mode";
            m_oa_ixs_exu.SourceColumn = "a_ixs_exu";
            m_oa_login.SourceColumn = "a_login";
            m_oa_login_passwdh.SourceColumn = "a_login_passwdh";
            m_oa_login_salt.SourceColumn = "a_login_salt";
            m_oa_kontol_otazka.SourceColumn = "a_kontol_otazka";
            m_oa_kontrol_odpoved.SourceColumn = "a_kontrol_odpoved";
            m_oa_mail.SourceColumn = "a_mail";
            m_oa_ob_jmeno.SourceColumn = "a_ob_jmeno";
            m_oa_typ_esu.SourceColumn = "a_typ_esu";
            m_oa_stat.SourceColumn = "a_stat";
            m_oa_psc.SourceColumn = "a_psc";
            m_oa_obec.SourceColumn = "a_obec";
            m_oa_cast_obce.SourceColumn = "a_cast_obce";
            m_oa_ulice.SourceColumn = "a_ulice";
            m_oa_cor.SourceColumn = "a_cor";
            m_oa_cpop.SourceColumn = "a_cpop";
            m_oa_ico.SourceColumn = "a_ico";
            m_oa_dic.SourceColumn = "a_dic";
            m_oa_tel.SourceColumn = "a_tel";
            m_oa_fax.SourceColumn = "a_fax";
            m_oa_typ_org.SourceColumn = "a_typ_org";
            m_oa_rc.SourceColumn = "a_rc";
            m_oa_jmeno.SourceColumn = "a_jmeno";
            m_oa_prijmeni.SourceColumn = "a_prijmeni";
            m_oa_tit_pred.SourceColumn = "a_tit_pred";
            m_oa_tit_za.SourceColumn = "a_tit_za";
            m_oa_funkce.SourceColumn = "a_funkce";
            m_oa_pobox.SourceColumn = "a_pobox";
            m_oa_dat_nar.SourceColumn = "a_dat_nar";
            m_oa_verif_exu.SourceColumn = "a_verif_exu";
            m_oa_poznamka.SourceColumn = "a_poznamka";
            m_oa_priz_dph.SourceColumn = "a_priz_dph";

            // These cs fields hold the owner, package and procedure names. Nothing else in this
            // class reads them directly: Execute passes the inherited OwnerName, PackageName and
            // ProcedureName to SpPrepare. The package name is set to an empty string.
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_GINSEXU_EDI022";
            // These lines go through the o_ property getters, which return the inherited
            // GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr objects. The column names
            // therefore land on those base-class instances, not on fields declared in this class.
            o_err_code.SourceColumn = "o_err_code";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_err_txt.SourceColumn = "o_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";

        }

        /// <summary>
        /// Chains to the main constructor with a null database, so the base constructor receives
        /// null. Every field, column name and procedure name is still set up exactly as in the
        /// other constructor.
        /// </summary>
        public gspg_ginsexu_edi022()
            : this(null)
        {
        }




        /// <summary>
        /// Created once per instance and never replaced. The setter and both SetInParams overloads
        /// overwrite only its DbValue, so the SourceColumn given in the constructor stays attached
        /// to the object Execute binds.
        /// </summary>
        GInt32 m_oa_log_por_cislo = new GInt32();


        /// <summary>
        /// One of only two inputs that supply their own default when read; every other input getter
        /// returns its field as it is.
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            set
            {
                // Copies only the value out of the argument, so the caller's object is not kept
                // and later changes to it do not reach this field. The argument must be an
                // instance, because its DbValue is read directly with no null check here.
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
            get
            {
                // When nothing is stored, the getter copies SessionInfo.LogPorCislo into the field
                // and then returns it. The copy stays in the field, so after the first read,
                // including the one Execute makes, later session changes no longer affect this
                // instance until the property is set again. Example: field null, session value 42;
                // the read returns 42 and the field keeps 42 for every later call.
                if (m_oa_log_por_cislo.IsNull)
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                return m_oa_log_por_cislo;
            }
        }
        /// <summary>
        /// Starts out with no value, and receives one only through the setter, the longer
        /// SetInParams overload or the getter's default.
        /// </summary>
        GInt16 m_oa_com_mode = new GInt16();


        public GInt16 a_com_mode
        {
            set
            {
                m_oa_com_mode.DbValue = value.DbValue;
            }
            get
            {
                // A null mode is replaced by 0 on read and stored back, so Execute binds a value
                // here whenever the field was left null. A mode set to any non-null value,
                // including 0, is returned unchanged.
                if (m_oa_com_mode.IsNull)
                    m_oa_com_mode.DbValue = 0;
                return m_oa_com_mode;
            }
        }
        /// <summary>
        /// The number given to each GString constructor is different per field: 12 here, 200 for
        /// a_login, 254 for several others. It is fixed when the field is created and not changed
        /// later, because the setters copy only DbValue.
        /// </summary>
        GString m_oa_ixs_exu = new GString(12);


        /// <summary>
        /// Plain pass-through property with no default. Whatever the field holds when Execute reads
        /// it, set or never set, is what gets bound.
        /// </summary>
        public GString a_ixs_exu
        {
            set
            {
                m_oa_ixs_exu.DbValue = value.DbValue;
            }
            get
            {
                // Returns the field object itself, not a copy. Changing DbValue on the returned
                // object therefore changes what the next Execute sends.
                return m_oa_ixs_exu;
            }
        }
        GString m_oa_login = new GString(200);


        public GString a_login
        {
            set
            {
                m_oa_login.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_login;
            }
        }
        /// <summary>
        /// This class does not transform the value. It is passed to the procedure as the fifth
        /// input in Execute's array.
        /// </summary>
        GString m_oa_login_passwdh = new GString(254);


        public GString a_login_passwdh
        {
            set
            {
                m_oa_login_passwdh.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_login_passwdh;
            }
        }
        /// <summary>
        /// Same pattern as the field above, bound sixth. Between them, these two fields are the
        /// only inputs created with 254 that sit next to each other at the start of the list.
        /// </summary>
        GString m_oa_login_salt = new GString(254);


        public GString a_login_salt
        {
            set
            {
                m_oa_login_salt.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_login_salt;
            }
        }
        GString m_oa_kontol_otazka = new GString(254);


        public GString a_kontol_otazka
        {
            set
            {
                m_oa_kontol_otazka.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_kontol_otazka;
            }
        }
        GString m_oa_kontrol_odpoved = new GString(254);


        public GString a_kontrol_odpoved
        {
            set
            {
                m_oa_kontrol_odpoved.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_kontrol_odpoved;
            }
        }
        /// <summary>
        /// Created with 50 as its size argument. Like every string input, it takes whatever DbValue
        /// the caller supplies, with no check in this class.
        /// </summary>
        GString m_oa_mail = new GString(50);


        public GString a_mail
        {
            set
            {
                m_oa_mail.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_mail;
            }
        }
        GString m_oa_ob_jmeno = new GString(254);


        public GString a_ob_jmeno
        {
            set
            {
                m_oa_ob_jmeno.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_ob_jmeno;
            }
        }
        /// <summary>
        /// First of the GInt16 inputs without a default. Unlike a_com_mode, its getter returns the
        /// field as it is even when it holds nothing.
        /// </summary>
        GInt16 m_oa_typ_esu = new GInt16();


        public GInt16 a_typ_esu
        {
            set
            {
                m_oa_typ_esu.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_typ_esu;
            }
        }
        GInt16 m_oa_stat = new GInt16();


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
        /// <summary>
        /// From here through a_cpop the fields form a block of string inputs with small size
        /// arguments between 6 and 48. They are bound consecutively in Execute in this same order.
        /// </summary>
        GString m_oa_psc = new GString(12);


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
        GString m_oa_obec = new GString(48);


        public GString a_obec
        {
            set
            {
                m_oa_obec.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_obec;
            }
        }
        GString m_oa_cast_obce = new GString(48);


        public GString a_cast_obce
        {
            set
            {
                m_oa_cast_obce.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_cast_obce;
            }
        }
        GString m_oa_ulice = new GString(48);


        public GString a_ulice
        {
            set
            {
                m_oa_ulice.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_ulice;
            }
        }
        /// <summary>
        /// The smallest size argument among the string fields is 6, used here.
        /// </summary>
        GString m_oa_cor = new GString(6);


        public GString a_cor
        {
            set
            {
                m_oa_cor.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_cor;
            }
        }
        GString m_oa_cpop = new GString(8);


        public GString a_cpop
        {
            set
            {
                m_oa_cpop.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_cpop;
            }
        }
        GString m_oa_ico = new GString(10);


        public GString a_ico
        {
            set
            {
                m_oa_ico.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_ico;
            }
        }
        GString m_oa_dic = new GString(15);


        public GString a_dic
        {
            set
            {
                m_oa_dic.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_dic;
            }
        }
        GString m_oa_tel = new GString(33);


        public GString a_tel
        {
            set
            {
                m_oa_tel.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_tel;
            }
        }
        GString m_oa_fax = new GString(33);


        public GString a_fax
        {
            set
            {
                m_oa_fax.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_fax;
            }
        }
        /// <summary>
        /// Another GInt16 input without a default. It is bound between a_fax and a_rc in Execute's
        /// array.
        /// </summary>
        GInt16 m_oa_typ_org = new GInt16();


        public GInt16 a_typ_org
        {
            set
            {
                m_oa_typ_org.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_typ_org;
            }
        }
        /// <summary>
        /// Created with 10 as its size argument, like a_ico and a_tit_za. No format is checked
        /// here.
        /// </summary>
        GString m_oa_rc = new GString(10);


        public GString a_rc
        {
            set
            {
                m_oa_rc.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_rc;
            }
        }
        GString m_oa_jmeno = new GString(100);


        public GString a_jmeno
        {
            set
            {
                m_oa_jmeno.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_jmeno;
            }
        }
        GString m_oa_prijmeni = new GString(100);


        public GString a_prijmeni
        {
            set
            {
                m_oa_prijmeni.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_prijmeni;
            }
        }
        GString m_oa_tit_pred = new GString(35);


        public GString a_tit_pred
        {
            set
            {
                m_oa_tit_pred.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_tit_pred;
            }
        }
        GString m_oa_tit_za = new GString(10);


        public GString a_tit_za
        {
            set
            {
                m_oa_tit_za.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_tit_za;
            }
        }
        GString m_oa_funkce = new GString(50);


        public GString a_funkce
        {
            set
            {
                m_oa_funkce.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_funkce;
            }
        }
        GString m_oa_pobox = new GString(8);


        public GString a_pobox
        {
            set
            {
                m_oa_pobox.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_pobox;
            }
        }
        /// <summary>
        /// The only GDate field. It follows the same copy-by-DbValue rule as the other inputs.
        /// </summary>
        GDate m_oa_dat_nar = new GDate();


        public GDate a_dat_nar
        {
            set
            {
                m_oa_dat_nar.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_dat_nar;
            }
        } 
        /// <summary>
        /// GInt16 input bound third from the end. SetInParams copies it like the others, with no
        /// range check in this class.
        /// </summary>
        GInt16 m_oa_verif_exu = new GInt16();


        public GInt16 a_verif_exu
        {
            set
            {
                m_oa_verif_exu.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_verif_exu;
            }
        }
        GString m_oa_poznamka = new GString(254);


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
        /// <summary>
        /// Last of the 34 inputs. Binding is by array position, so its place at the end of
        /// Execute's input array is part of the call's layout.
        /// </summary>
        GInt16 m_oa_priz_dph = new GInt16();


        public GInt16 a_priz_dph
        {
            set
            {
                m_oa_priz_dph.DbValue = value.DbValue;
            }
            get
            {
                return m_oa_priz_dph;
            }
        }






        /// <summary>
        /// The output properties have no fields of their own. They read and write the inherited Gin
        /// error objects, so the object bound in Execute and the one read afterwards through this
        /// property, or as GinErrCode, are the same instance.
        /// </summary>
        public GInt32 o_err_code
        {
            set
            {
                // Copies into the inherited object instead of replacing it, so an output that is
                // already bound keeps its identity.
                GinErrCode.DbValue = value.DbValue;
            }
            get
            {
                return GinErrCode;
            }
        }
        public GInt32 o_sql_err
        {
            set
            {
                GinSqlErr.DbValue = value.DbValue;
            }
            get
            {
                return GinSqlErr;
            }
        }
        public GInt32 o_isam_err
        {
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
        /// The first three outputs are GInt32; this one and o_lok_err are GString. All five are
        /// returned as the inherited objects.
        /// </summary>
        public GString o_err_txt
        {
            set
            {
                GinTxtErr.DbValue = value.DbValue;
            }
            get
            {
                return GinTxtErr;
            }
        }
        public GString o_lok_err
        {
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
        /// Sets 32 inputs at once but leaves a_log_por_cislo and a_com_mode alone. Those keep any
        /// earlier value or, if still null, get their getter defaults when Execute reads them.
        /// </summary>
        public void SetInParams(GString a_ixs_exu, GString a_login, GString a_login_passwdh, GString a_login_salt, GString a_kontol_otazka, GString a_kontrol_odpoved, GString a_mail, GString a_ob_jmeno, GInt16 a_typ_esu, GInt16 a_stat, GString a_psc, GString a_obec, GString a_cast_obce, GString a_ulice, GString a_cor, GString a_cpop, GString a_ico, GString a_dic, GString a_tel, GString a_fax, GInt16 a_typ_org, GString a_rc, GString a_jmeno, GString a_prijmeni, GString a_tit_pred, GString a_tit_za, GString a_funkce, GString a_pobox, GDate a_dat_nar, GInt16 a_verif_exu, GString a_poznamka, GInt16 a_priz_dph)
        {






            // Every argument is checked before any field is written. A null argument throws
            // GArgumentNullException naming the first null parameter in list order, and every
            // field stays as it was. Example: with a_mail and a_rc both null, the exception names
            // a_mail and nothing is copied.
            if (a_ixs_exu == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_ixs_exu");
            }
            if (a_login == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_login");
            }
            if (a_login_passwdh == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_login_passwdh");
            }
            if (a_login_salt == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_login_salt");
            }
            if (a_kontol_otazka == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_kontol_otazka");
            }
            if (a_kontrol_odpoved == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_kontrol_odpoved");
            }
            if (a_mail == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_mail");
            }
            if (a_ob_jmeno == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_ob_jmeno");
            }
            if (a_typ_esu == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_typ_esu");
            }
            if (a_stat == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_stat");
            }
            if (a_psc == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_psc");
            }
            if (a_obec == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_obec");
            }
            if (a_cast_obce == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_cast_obce");
            }
            if (a_ulice == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_ulice");
            }
            if (a_cor == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_cor");
            }
            if (a_cpop == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_cpop");
            }
            if (a_ico == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_ico");
            }
            if (a_dic == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_dic");
            }
            if (a_tel == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_tel");
            }
            if (a_fax == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_fax");
            }
            if (a_typ_org == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_typ_org");
            }
            if (a_rc == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_rc");
            }
            if (a_jmeno == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_jmeno");
            }
            if (a_prijmeni == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_prijmeni");
            }
            if (a_tit_pred == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_tit_pred");
            }
            if (a_tit_za == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_tit_za");
            }
            if (a_funkce == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_funkce");
            }
            if (a_pobox == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_pobox");
            }
            if (a_dat_nar == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_dat_nar");
            }
            if (a_verif_exu == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_verif_exu");
            }
            if (a_poznamka == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_poznamka");
            }
            if (a_priz_dph == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_priz_dph");
            }
            // Copies values, not references, in parameter-list order. The caller's objects are not
            // retained and can be reused for another call.
            m_oa_ixs_exu.DbValue = a_ixs_exu.DbValue;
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
            m_oa_verif_exu.DbValue = a_verif_exu.DbValue;
            m_oa_poznamka.DbValue = a_poznamka.DbValue;
            m_oa_priz_dph.DbValue = a_priz_dph.DbValue;
        }


        /// <summary>
        /// The shorter overload's work plus the two inputs that have getter defaults, giving 34
        /// arguments in the same order as Execute's input array.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_exu, GString a_login, GString a_login_passwdh, GString a_login_salt, GString a_kontol_otazka, GString a_kontrol_odpoved, GString a_mail, GString a_ob_jmeno, GInt16 a_typ_esu, GInt16 a_stat, GString a_psc, GString a_obec, GString a_cast_obce, GString a_ulice, GString a_cor, GString a_cpop, GString a_ico, GString a_dic, GString a_tel, GString a_fax, GInt16 a_typ_org, GString a_rc, GString a_jmeno, GString a_prijmeni, GString a_tit_pred, GString a_tit_za, GString a_funkce, GString a_pobox, GDate a_dat_nar, GInt16 a_verif_exu, GString a_poznamka, GInt16 a_priz_dph)
        {


            // Null objects are rejected here too. If a passed object leaves a_log_por_cislo or
            // a_com_mode null after the copy, their getters still fill in the session value or 0
            // at Execute.
            if (a_log_por_cislo == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_log_por_cislo");
            }
            if (a_com_mode == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_com_mode");
            }
            if (a_ixs_exu == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_ixs_exu");
            }
            if (a_login == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_login");
            }
            if (a_login_passwdh == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_login_passwdh");
            }
            if (a_login_salt == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_login_salt");
            }
            if (a_kontol_otazka == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_kontol_otazka");
            }
            if (a_kontrol_odpoved == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_kontrol_odpoved");
            }
            if (a_mail == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_mail");
            }
            if (a_ob_jmeno == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_ob_jmeno");
            }
            if (a_typ_esu == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_typ_esu");
            }
            if (a_stat == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_stat");
            }
            if (a_psc == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_psc");
            }
            if (a_obec == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_obec");
            }
            if (a_cast_obce == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_cast_obce");
            }
            if (a_ulice == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_ulice");
            }
            if (a_cor == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_cor");
            }
            if (a_cpop == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_cpop");
            }
            if (a_ico == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_ico");
            }
            if (a_dic == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_dic");
            }
            if (a_tel == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_tel");
            }
            if (a_fax == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_fax");
            }
            if (a_typ_org == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_typ_org");
            }
            if (a_rc == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_rc");
            }
            if (a_jmeno == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_jmeno");
            }
            if (a_prijmeni == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_prijmeni");
            }
            if (a_tit_pred == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_tit_pred");
            }
            if (a_tit_za == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_tit_za");
            }
            if (a_funkce == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_funkce");
            }
            if (a_pobox == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_pobox");
            }
            if (a_dat_nar == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_dat_nar");
            }
            if (a_verif_exu == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_verif_exu");
            }
            if (a_poznamka == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_poznamka");
            }
            if (a_priz_dph == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_priz_dph");
            }
            // All 34 checks have passed by this point, so a call that throws changes no field.
            // Once copying starts, every input, including the two defaulted ones, is overwritten.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixs_exu.DbValue = a_ixs_exu.DbValue;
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
            m_oa_verif_exu.DbValue = a_verif_exu.DbValue;
            m_oa_poznamka.DbValue = a_poznamka.DbValue;
            m_oa_priz_dph.DbValue = a_priz_dph.DbValue;
        }


        /// <summary>
        /// Runs the procedure with the current field values. It reads them through the public
        /// getters at binding time and does no validation of its own, so inputs must be set
        /// beforehand.
        /// </summary>
        public void Execute()
        {
            // Prepares the call with the inherited owner, package and procedure names. This
            // happens before either parameter list is defined.
            SpPrepare(OwnerName, PackageName, ProcedureName);

            // The order of this array sets the order of the 34 inputs. Each entry goes through its
            // getter, which is where the defaults for a_log_por_cislo and a_com_mode are applied
            // and stored.
            SpDefineInParams(new IGDbType[] { 
                a_log_por_cislo, 
                a_com_mode, 
                a_ixs_exu, 
                a_login, 
                a_login_passwdh, 
                a_login_salt, 
                a_kontol_otazka, 
                a_kontrol_odpoved, 
                a_mail, 
                a_ob_jmeno, 
                a_typ_esu, 
                a_stat, 
                a_psc, 
                a_obec, 
                a_cast_obce, 
                a_ulice, 
                a_cor, 
                a_cpop, 
                a_ico, 
                a_dic, 
                a_tel, 
                a_fax, 
                a_typ_org, 
                a_rc, 
                a_jmeno, 
                a_prijmeni, 
                a_tit_pred, 
                a_tit_za, 
                a_funkce, 
                a_pobox, 
                a_dat_nar, 
                a_verif_exu, 
                a_poznamka, 
                a_priz_dph});

            // The five outputs are the inherited Gin error objects. Whatever the call places in
            // them can be read afterwards through the o_ properties or the Gin fields.
            SpDefineOutParams(new IGDbType[] { 
            o_err_code, 
            o_sql_err, 
            o_isam_err, 
            o_err_txt, 
            o_lok_err});

            // Runs only after both parameter lists are defined; moving it earlier would run the
            // procedure without its bindings.
            SpExecute ();
            // Called right after SpExecute, so whatever it does with the call's result happens
            // before Execute returns. Execute itself returns nothing.
            CheckSpResult();
        }

        /// <summary>
        /// The Obsolete attribute gives callers a compiler warning. The method ignores AutoLog,
        /// AutoEndTrans and LogPorCislo and only calls Execute, so a LogPorCislo passed here never
        /// reaches a_log_por_cislo.
        /// </summary>
        [Obsolete]
        public void ExecuteGin (bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute ();
        }
    }
}
