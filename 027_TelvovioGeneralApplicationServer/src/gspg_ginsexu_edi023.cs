/*
 * Wraps one call to the stored procedure spg_ginsexu_edi023 owned by vas. Thirty-six typed input
 * values and five error outputs are held as objects created once in the constructor. Inputs are
 * filled either one at a time through the properties or all at once through one of the two
 * SetInParams overloads, and Execute or DbExecute then hands them to the base class. The five
 * outputs are the error objects inherited from GSpgLogicGinBase, so the o_ properties and the Gin
 * error members are the same objects. Two inputs, a_log_por_cislo and a_com_mode, fill in a
 * default the first time they are read while still null, which happens at the latest when a call
 * builds its parameter list.
 */
namespace Telvovio.General.ApplicationServer
{
    using System;
    using Telvovio.Support.Database;
    using GeneratedBy;

    #region Class Help.
    // <uis>
    // <param oldName="esu:pgdb_ginsexu:p_ginsexu" dir="i" name="a_ixs_exu" refDatatype="Database::exo_Na_12" />
    // <param oldName="esu:pgdb_ginsexu:p_ginsexu" dir="i" name="a_login" refDatatype="Database::exo_Na_200" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_login_passwdh" refDatatype="Database::exo_Blocktext2" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_login_salt" refDatatype="Database::exo_Blocktext2" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_kontol_otazka" refDatatype="Database::exo_Blocktext2" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_kontrol_odpoved" refDatatype="Database::exo_Blocktext2" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_mail" refDatatype="Database::exo_Na_50" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_ob_jmeno" refDatatype="Database::exo_Blocktext2" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_typ_esu" refDatatype="Database::exo_Num_0_0" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_stat" refDatatype="Database::exo_Num_0_0" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_psc" refDatatype="Database::exo_Na_12" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_obec" refDatatype="Database::exo_Na_48" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_cast_obce" refDatatype="Database::exo_Na_48" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_ulice" refDatatype="Database::exo_Na_48" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_cor" refDatatype="Database::exo_Na_6" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_cpop" refDatatype="Database::exo_Na_8" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_ico" refDatatype="Database::exo_Na_10" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_dic" refDatatype="Database::exo_Na_15" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_tel" refDatatype="Database::exo_Na_33" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_fax" refDatatype="Database::exo_Na_33" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_typ_org" refDatatype="Database::exo_Num_0_0" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_rc" refDatatype="Database::exo_Na_10" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_jmeno" refDatatype="Database::exo_Na_100" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_prijmeni" refDatatype="Database::exo_Na_100" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_tit_pred" refDatatype="Database::exo_Na_35" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_tit_za" refDatatype="Database::exo_Na_10" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_funkce" refDatatype="Database::exo_Na_50" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_pobox" refDatatype="Database::exo_Na_8" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_dat_nar" refDatatype="Database::exo_Date" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_verif_exu" refDatatype="Database::exo_Num_0_0" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_poznamka" refDatatype="Database::exo_Blocktext" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_priz_dph" refDatatype="Database::exo_Num_0_0" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_priz_mail" refDatatype="Database::exo_Num_0_0" />
    // <param oldName="da:GINSV2:VERS49:xs_exu_edi023" dir="i" name="a_priz_sms" refDatatype="Database::exo_Num_0_0" />
    // </uis>
    #endregion
    
    [System.Security.SecurityCritical]  // auto-generated
    public class gspg_ginsexu_edi023 : GSpgLogicGinBase, GeneratedBy.GSPGenerator470
    {
        #region Member Variables.
        /// <summary>
        /// The only GInt32 input. The a_log_por_cislo getter fills it from SessionInfo.LogPorCislo
        /// while it is null, so a caller that never sets it sends the session's number.
        /// </summary>
        private Telvovio.General.GInt32           m_oa_log_por_cislo;
        /// <summary>
        /// Read through a_com_mode, which stores 0 here while the field is null, so an unset mode
        /// goes out as 0 rather than as null.
        /// </summary>
        private Telvovio.General.GInt16           m_oa_com_mode;
        /// <summary>
        /// Every field from here on holds a caller input. Each object is created once in the
        /// constructor and never replaced, because setters copy DbValue into it. The parameter
        /// arrays built in Execute and DbExecute therefore always contain these same objects.
        /// </summary>
        private Telvovio.General.GString          m_oa_ixs_exu;
        private Telvovio.General.GString          m_oa_login;
        private Telvovio.General.GString          m_oa_login_passwdh;
        private Telvovio.General.GString          m_oa_login_salt;
        private Telvovio.General.GString          m_oa_kontol_otazka;
        private Telvovio.General.GString          m_oa_kontrol_odpoved;
        private Telvovio.General.GString          m_oa_mail;
        private Telvovio.General.GString          m_oa_ob_jmeno;
        /// <summary>
        /// Class Help types this and the other exo_Num_0_0 inputs (a_stat, a_typ_org, a_verif_exu
        /// and the three a_priz_ values) as numbers; here they are GInt16.
        /// </summary>
        private Telvovio.General.GInt16           m_oa_typ_esu;
        private Telvovio.General.GInt16           m_oa_stat;
        private Telvovio.General.GString          m_oa_psc;
        private Telvovio.General.GString          m_oa_obec;
        private Telvovio.General.GString          m_oa_cast_obce;
        private Telvovio.General.GString          m_oa_ulice;
        private Telvovio.General.GString          m_oa_cor;
        private Telvovio.General.GString          m_oa_cpop;
        private Telvovio.General.GString          m_oa_ico;
        private Telvovio.General.GString          m_oa_dic;
        private Telvovio.General.GString          m_oa_tel;
        private Telvovio.General.GString          m_oa_fax;
        private Telvovio.General.GInt16           m_oa_typ_org;
        private Telvovio.General.GString          m_oa_rc;
        private Telvovio.General.GString          m_oa_jmeno;
        private Telvovio.General.GString          m_oa_prijmeni;
        private Telvovio.General.GString          m_oa_tit_pred;
        private Telvovio.General.GString          m_oa_tit_za;
        private Telvovio.General.GString          m_oa_funkce;
        private Telvovio.General.GString          m_oa_pobox;
        /// <summary>
        /// The only date-typed input, matching exo_Date in Class Help. All the other inputs are
        /// GString, GInt16 or the single GInt32.
        /// </summary>
        private Telvovio.General.GDate            m_oa_dat_nar;
        private Telvovio.General.GInt16           m_oa_verif_exu;
        private Telvovio.General.GString          m_oa_poznamka;
        private Telvovio.General.GInt16           m_oa_priz_dph;
        private Telvovio.General.GInt16           m_oa_priz_mail;
        private Telvovio.General.GInt16           m_oa_priz_sms;
        #endregion

        #region Constructor/Destructor.
        /// <summary>
        /// Creates every input object with its width and SourceColumn name, names the procedure
        /// this class calls, and gives the five inherited error objects their SourceColumn names.
        /// The database handle goes straight to the base constructor and is not kept here.
        /// </summary>
        public gspg_ginsexu_edi023(Telvovio.Support.Database.GDatabase db)
            : base(db)
        {
            // Integer and date wrappers are built without a width. Only the GString inputs take a
            // length argument.
            m_oa_log_por_cislo = new GInt32();
            // Each SourceColumn is the same text as the property that exposes the field, so a
            // parameter can be matched back to its property by name.
            m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
            m_oa_com_mode = new GInt16();
            m_oa_com_mode.SourceColumn = "a_com_mode";
            // String widths follow the numbered Class Help types, for example exo_Na_12 gives
            // GString(12) here and again for a_psc. Changing a width here without changing Class
            // Help leaves the two out of step.
            m_oa_ixs_exu = new GString(12);
            m_oa_ixs_exu.SourceColumn = "a_ixs_exu";
            m_oa_login = new GString(200);
            m_oa_login.SourceColumn = "a_login";
            // The exo_Blocktext2 inputs of Class Help are all built with width 254, and so is
            // a_poznamka, which Class Help types as exo_Blocktext.
            m_oa_login_passwdh = new GString(254);
            m_oa_login_passwdh.SourceColumn = "a_login_passwdh";
            m_oa_login_salt = new GString(254);
            m_oa_login_salt.SourceColumn = "a_login_salt";
            m_oa_kontol_otazka = new GString(254);
            m_oa_kontol_otazka.SourceColumn = "a_kontol_otazka";
            m_oa_kontrol_odpoved = new GString(254);
            m_oa_kontrol_odpoved.SourceColumn = "a_kontrol_odpoved";
            m_oa_mail = new GString(50);
            m_oa_mail.SourceColumn = "a_mail";
            m_oa_ob_jmeno = new GString(254);
            m_oa_ob_jmeno.SourceColumn = "a_ob_jmeno";
            // a_typ_esu is built empty like the other GInt16 inputs and gets no default, unlike
            // a_com_mode.
            m_oa_typ_esu = new GInt16();
            m_oa_typ_esu.SourceColumn = "a_typ_esu";
            m_oa_stat = new GInt16();
            m_oa_stat.SourceColumn = "a_stat";
            m_oa_psc = new GString(12);
            m_oa_psc.SourceColumn = "a_psc";
            m_oa_obec = new GString(48);
            m_oa_obec.SourceColumn = "a_obec";
            m_oa_cast_obce = new GString(48);
            m_oa_cast_obce.SourceColumn = "a_cast_obce";
            m_oa_ulice = new GString(48);
            m_oa_ulice.SourceColumn = "a_ulice";
            m_oa_cor = new GString(6);
            m_oa_cor.SourceColumn = "a_cor";
            m_oa_cpop = new GString(8);
            m_oa_cpop.SourceColumn = "a_cpop";
            m_oa_ico = new GString(10);
            m_oa_ico.SourceColumn = "a_ico";
            m_oa_dic = new GString(15);
            m_oa_dic.SourceColumn = "a_dic";
            m_oa_tel = new GString(33);
            m_oa_tel.SourceColumn = "a_tel";
            m_oa_fax = new GString(33);
            m_oa_fax.SourceColumn = "a_fax";
            m_oa_typ_org = new GInt16();
            m_oa_typ_org.SourceColumn = "a_typ_org";
            m_oa_rc = new GString(10);
            m_oa_rc.SourceColumn = "a_rc";
            m_oa_jmeno = new GString(100);
            m_oa_jmeno.SourceColumn = "a_jmeno";
            m_oa_prijmeni = new GString(100);
            m_oa_prijmeni.SourceColumn = "a_prijmeni";
            m_oa_tit_pred = new GString(35);
            m_oa_tit_pred.SourceColumn = "a_tit_pred";
            m_oa_tit_za = new GString(10);
            m_oa_tit_za.SourceColumn = "a_tit_za";
            m_oa_funkce = new GString(50);
            m_oa_funkce.SourceColumn = "a_funkce";
            m_oa_pobox = new GString(8);
            m_oa_pobox.SourceColumn = "a_pobox";
            // GDate has no width argument, so a_dat_nar is the one non-string input besides the
            // integers.
            m_oa_dat_nar = new GDate();
            m_oa_dat_nar.SourceColumn = "a_dat_nar";
            m_oa_verif_exu = new GInt16();
            m_oa_verif_exu.SourceColumn = "a_verif_exu";
            m_oa_poznamka = new GString(254);
            m_oa_poznamka.SourceColumn = "a_poznamka";
            m_oa_priz_dph = new GInt16();
            m_oa_priz_dph.SourceColumn = "a_priz_dph";
            m_oa_priz_mail = new GInt16();
            m_oa_priz_mail.SourceColumn = "a_priz_mail";
            m_oa_priz_sms = new GInt16();
            m_oa_priz_sms.SourceColumn = "a_priz_sms";
            // These three names identify the target of the call for this class; the package name
            // is set to an empty string.
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_ginsexu_edi023";
            // These lines go through the o_ properties, so they set SourceColumn on the inherited
            // GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr objects themselves.
            o_err_code.SourceColumn = "o_err_code";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_err_txt.SourceColumn = "o_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// Delegates with a null database so the fields are set up exactly as in the main
        /// constructor. The cast selects the GDatabase overload for the null literal.
        /// </summary>
        public gspg_ginsexu_edi023()
            : this((GDatabase)null)
        {
        }
        #endregion

        #region Properties.
        #region Input Properties.
        /// <summary>
        /// The getter writes into the field as a side effect. For example, a fresh instance read by
        /// Execute stores and sends SessionInfo.LogPorCislo. After that the field is no longer
        /// null, so later reads return that same number even if the session's value changes.
        /// </summary>
        public Telvovio.General.GInt32 a_log_por_cislo
        {
            get
            {
                // The default applies only while the field is null, so a value set earlier through
                // the setter or the second SetInParams is never overwritten here.
                if (m_oa_log_por_cislo.IsNull)
                {
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
            }
            // Copies only DbValue into the existing field, so the field keeps its SourceColumn and
            // remains the object that Execute sends. Unlike SetInParams, there is no null check on
            // value here.
            set
            {
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Returns 0 in place of null and stores it, so reading the property once fixes the mode at
        /// 0 for later reads. Set it before Execute to send any other mode.
        /// </summary>
        public Telvovio.General.GInt16 a_com_mode
        {
            get
            {
                if (m_oa_com_mode.IsNull)
                {
                    // The zero is written into the field itself, not just returned, so the object
                    // sent by Execute holds 0.
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
            }
            set
            {
                // Same copy-by-DbValue rule as the other setters. Assigning a value here before
                // the first read means the zero default never applies.
                m_oa_com_mode.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Like every plain input below, the getter hands out the field itself, so setting DbValue
        /// on the returned object changes what the call sends. The setter copies only DbValue.
        /// </summary>
        public Telvovio.General.GString a_ixs_exu
        {
            get { return m_oa_ixs_exu; }
            set { m_oa_ixs_exu.DbValue = value.DbValue; }
        }

        /// <summary>
        /// a_login is built with width 200, the widest of the exo_Na_ inputs.
        /// </summary>
        public Telvovio.General.GString a_login
        {
            get { return m_oa_login; }
            set { m_oa_login.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_login_passwdh
        {
            get { return m_oa_login_passwdh; }
            set { m_oa_login_passwdh.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_login_salt
        {
            get { return m_oa_login_salt; }
            set { m_oa_login_salt.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_kontol_otazka
        {
            get { return m_oa_kontol_otazka; }
            set { m_oa_kontol_otazka.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_kontrol_odpoved
        {
            get { return m_oa_kontrol_odpoved; }
            set { m_oa_kontrol_odpoved.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_mail
        {
            get { return m_oa_mail; }
            set { m_oa_mail.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_ob_jmeno
        {
            get { return m_oa_ob_jmeno; }
            set { m_oa_ob_jmeno.DbValue = value.DbValue; }
        }

        /// <summary>
        /// GInt16 inputs such as this one have no default. Unlike a_com_mode, a null here goes into
        /// the parameter list unchanged.
        /// </summary>
        public Telvovio.General.GInt16 a_typ_esu
        {
            get { return m_oa_typ_esu; }
            set { m_oa_typ_esu.DbValue = value.DbValue; }
        }

        public Telvovio.General.GInt16 a_stat
        {
            get { return m_oa_stat; }
            set { m_oa_stat.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_psc
        {
            get { return m_oa_psc; }
            set { m_oa_psc.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_obec
        {
            get { return m_oa_obec; }
            set { m_oa_obec.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_cast_obce
        {
            get { return m_oa_cast_obce; }
            set { m_oa_cast_obce.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_ulice
        {
            get { return m_oa_ulice; }
            set { m_oa_ulice.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_cor
        {
            get { return m_oa_cor; }
            set { m_oa_cor.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_cpop
        {
            get { return m_oa_cpop; }
            set { m_oa_cpop.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_ico
        {
            get { return m_oa_ico; }
            set { m_oa_ico.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_dic
        {
            get { return m_oa_dic; }
            set { m_oa_dic.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_tel
        {
            get { return m_oa_tel; }
            set { m_oa_tel.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_fax
        {
            get { return m_oa_fax; }
            set { m_oa_fax.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Same pattern as a_typ_esu: a plain GInt16 with no default applied on read.
        /// </summary>
        public Telvovio.General.GInt16 a_typ_org
        {
            get { return m_oa_typ_org; }
            set { m_oa_typ_org.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_rc
        {
            get { return m_oa_rc; }
            set { m_oa_rc.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_jmeno
        {
            get { return m_oa_jmeno; }
            set { m_oa_jmeno.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_prijmeni
        {
            get { return m_oa_prijmeni; }
            set { m_oa_prijmeni.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_tit_pred
        {
            get { return m_oa_tit_pred; }
            set { m_oa_tit_pred.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_tit_za
        {
            get { return m_oa_tit_za; }
            set { m_oa_tit_za.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_funkce
        {
            get { return m_oa_funkce; }
            set { m_oa_funkce.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_pobox
        {
            get { return m_oa_pobox; }
            set { m_oa_pobox.DbValue = value.DbValue; }
        }

        /// <summary>
        /// The setter copies DbValue between GDate objects, so the field keeps the SourceColumn
        /// a_dat_nar given in the constructor.
        /// </summary>
        public Telvovio.General.GDate a_dat_nar
        {
            get { return m_oa_dat_nar; }
            set { m_oa_dat_nar.DbValue = value.DbValue; }
        }

        public Telvovio.General.GInt16 a_verif_exu
        {
            get { return m_oa_verif_exu; }
            set { m_oa_verif_exu.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString a_poznamka
        {
            get { return m_oa_poznamka; }
            set { m_oa_poznamka.DbValue = value.DbValue; }
        }

        /// <summary>
        /// The three a_priz_ inputs are the last entries of both parameter arrays, in the order
        /// dph, mail, sms.
        /// </summary>
        public Telvovio.General.GInt16 a_priz_dph
        {
            get { return m_oa_priz_dph; }
            set { m_oa_priz_dph.DbValue = value.DbValue; }
        }

        public Telvovio.General.GInt16 a_priz_mail
        {
            get { return m_oa_priz_mail; }
            set { m_oa_priz_mail.DbValue = value.DbValue; }
        }

        public Telvovio.General.GInt16 a_priz_sms
        {
            get { return m_oa_priz_sms; }
            set { m_oa_priz_sms.DbValue = value.DbValue; }
        }
        #endregion
        #region Output Properties.
        /// <summary>
        /// Output properties return the base class error objects rather than fields of this class,
        /// so o_err_code and GinErrCode are one object and either name sees what the other holds.
        /// </summary>
        public Telvovio.General.GInt32 o_err_code
        {
            get { return GinErrCode; }
            // Setting an output copies DbValue into the inherited object, which also changes what
            // GinErrCode returns.
            set { GinErrCode.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Same aliasing as o_err_code, here onto GinSqlErr.
        /// </summary>
        public Telvovio.General.GInt32 o_sql_err
        {
            get { return GinSqlErr; }
            set { GinSqlErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Same aliasing, onto GinIsamErr; all three numeric outputs are GInt32.
        /// </summary>
        public Telvovio.General.GInt32 o_isam_err
        {
            get { return GinIsamErr; }
            set { GinIsamErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// o_err_txt and o_lok_err are the two string outputs; they alias GinTxtErr and GinLokErr.
        /// </summary>
        public Telvovio.General.GString o_err_txt
        {
            get { return GinTxtErr; }
            set { GinTxtErr.DbValue = value.DbValue; }
        }

        public Telvovio.General.GString o_lok_err
        {
            get { return GinLokErr; }
            set { GinLokErr.DbValue = value.DbValue; }
        }
        #endregion
        #endregion

        #region Input and output Parameters Setters.
        /// <summary>
        /// Sets the 34 caller-supplied inputs in one call but leaves a_log_por_cislo and a_com_mode
        /// alone. Those two keep any earlier value, or fall back to the session number and 0 when
        /// Execute reads them. Every argument is checked before any field is written, so a null
        /// argument throws GArgumentNullException naming it and leaves all fields as they were.
        /// </summary>
        public void SetInParams(Telvovio.General.GString a_ixs_exu, Telvovio.General.GString a_login, Telvovio.General.GString a_login_passwdh, Telvovio.General.GString a_login_salt, Telvovio.General.GString a_kontol_otazka, Telvovio.General.GString a_kontrol_odpoved, Telvovio.General.GString a_mail, Telvovio.General.GString a_ob_jmeno, Telvovio.General.GInt16 a_typ_esu, Telvovio.General.GInt16 a_stat, Telvovio.General.GString a_psc, Telvovio.General.GString a_obec, Telvovio.General.GString a_cast_obce, Telvovio.General.GString a_ulice, Telvovio.General.GString a_cor, Telvovio.General.GString a_cpop, Telvovio.General.GString a_ico, Telvovio.General.GString a_dic, Telvovio.General.GString a_tel, Telvovio.General.GString a_fax, Telvovio.General.GInt16 a_typ_org, Telvovio.General.GString a_rc, Telvovio.General.GString a_jmeno, Telvovio.General.GString a_prijmeni, Telvovio.General.GString a_tit_pred, Telvovio.General.GString a_tit_za, Telvovio.General.GString a_funkce, Telvovio.General.GString a_pobox, Telvovio.General.GDate a_dat_nar, Telvovio.General.GInt16 a_verif_exu, Telvovio.General.GString a_poznamka, Telvovio.General.GInt16 a_priz_dph, Telvovio.General.GInt16 a_priz_mail, Telvovio.General.GInt16 a_priz_sms)
        {
            // The check is on the wrapper reference only. A non-null wrapper whose value is null
            // passes and is copied in.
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
            // The numeric and date wrappers are checked the same way as the strings; none is
            // treated as optional.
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
            if (a_priz_mail == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_priz_mail");
            }
            if (a_priz_sms == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_priz_sms");
            }
            // Writing starts only after all 34 checks have passed. Only DbValue is taken from each
            // argument, so the fields keep their own widths and SourceColumn names.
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
            // a_dat_nar is copied like the others; the date value is taken from the caller's GDate
            // without any conversion here.
            m_oa_dat_nar.DbValue = a_dat_nar.DbValue;
            m_oa_verif_exu.DbValue = a_verif_exu.DbValue;
            m_oa_poznamka.DbValue = a_poznamka.DbValue;
            m_oa_priz_dph.DbValue = a_priz_dph.DbValue;
            m_oa_priz_mail.DbValue = a_priz_mail.DbValue;
            // The last write; nothing here touches the output objects, so error values from an
            // earlier call stay until the next call changes them.
            m_oa_priz_sms.DbValue = a_priz_sms.DbValue;
        }

        /// <summary>
        /// Same as the other overload, but it also takes a_log_por_cislo and a_com_mode, so values
        /// given here replace the session and zero defaults. The rule that all checks run before
        /// any write holds here too.
        /// </summary>
        public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GString a_ixs_exu, Telvovio.General.GString a_login, Telvovio.General.GString a_login_passwdh, Telvovio.General.GString a_login_salt, Telvovio.General.GString a_kontol_otazka, Telvovio.General.GString a_kontrol_odpoved, Telvovio.General.GString a_mail, Telvovio.General.GString a_ob_jmeno, Telvovio.General.GInt16 a_typ_esu, Telvovio.General.GInt16 a_stat, Telvovio.General.GString a_psc, Telvovio.General.GString a_obec, Telvovio.General.GString a_cast_obce, Telvovio.General.GString a_ulice, Telvovio.General.GString a_cor, Telvovio.General.GString a_cpop, Telvovio.General.GString a_ico, Telvovio.General.GString a_dic, Telvovio.General.GString a_tel, Telvovio.General.GString a_fax, Telvovio.General.GInt16 a_typ_org, Telvovio.General.GString a_rc, Telvovio.General.GString a_jmeno, Telvovio.General.GString a_prijmeni, Telvovio.General.GString a_tit_pred, Telvovio.General.GString a_tit_za, Telvovio.General.GString a_funkce, Telvovio.General.GString a_pobox, Telvovio.General.GDate a_dat_nar, Telvovio.General.GInt16 a_verif_exu, Telvovio.General.GString a_poznamka, Telvovio.General.GInt16 a_priz_dph, Telvovio.General.GInt16 a_priz_mail, Telvovio.General.GInt16 a_priz_sms)
        {
            // The two extra leading arguments are checked first, so a null one throws before any
            // of the other 34 is looked at.
            if (a_log_por_cislo == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_log_por_cislo");
            }
            // a_com_mode must be a non-null wrapper here, even though the property would otherwise
            // default it to 0.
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
            if (a_priz_mail == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_priz_mail");
            }
            if (a_priz_sms == null)
            {
                throw new Telvovio.General.GArgumentNullException("a_priz_sms");
            }
            // Once IsNull is false for these two fields, their getters return them as set and no
            // longer fill in defaults.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            // Passing a wrapper whose value is null leaves the field null, so the property getter
            // will still apply 0 when Execute reads it.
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
            // As in the first overload, every field is updated in place, so references handed out
            // earlier by the getters see the new values.
            m_oa_dat_nar.DbValue = a_dat_nar.DbValue;
            m_oa_verif_exu.DbValue = a_verif_exu.DbValue;
            m_oa_poznamka.DbValue = a_poznamka.DbValue;
            m_oa_priz_dph.DbValue = a_priz_dph.DbValue;
            m_oa_priz_mail.DbValue = a_priz_mail.DbValue;
            m_oa_priz_sms.DbValue = a_priz_sms.DbValue;
        }
        #endregion

        #region Public methods.
        /// <summary>
        /// Runs the procedure through the base class in five steps: prepare by owner, package and
        /// procedure name, register the 36 inputs, register the 5 outputs, run, then check the
        /// result. The inputs are read through the properties, so the two defaulting getters fire
        /// here if those fields are still null.
        /// </summary>
        public void Execute()
        {
            // Must come before the parameter definitions, which are registered against the call
            // prepared here.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // The array order is the order in which values are handed to SpDefineInParams.
            // DbExecute lists them in the same order, so keep the two lists matching when adding
            // or moving a parameter.
            SpDefineInParams(new IGDbType[]{a_log_por_cislo, a_com_mode, a_ixs_exu, a_login, a_login_passwdh, a_login_salt, a_kontol_otazka, a_kontrol_odpoved, a_mail, a_ob_jmeno, a_typ_esu, a_stat, a_psc, a_obec, a_cast_obce, a_ulice, a_cor, a_cpop, a_ico, a_dic, a_tel, a_fax, a_typ_org, a_rc, a_jmeno, a_prijmeni, a_tit_pred, a_tit_za, a_funkce, a_pobox, a_dat_nar, a_verif_exu, a_poznamka, a_priz_dph, a_priz_mail, a_priz_sms});
            // The output objects are the inherited error members, so whatever ends up in them is
            // read back through o_err_code and the other o_ properties.
            SpDefineOutParams(new IGDbType[]{o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err});
            // Runs only after both parameter lists are defined.
            SpExecute();
            // Called last, once SpExecute has returned.
            CheckSpResult();
        }

        /// <summary>
        /// Passes the same name triple and the same two parameter arrays to the base DbExecute
        /// overload, together with the caller's error location code. Building the input array reads
        /// the properties, so the defaulting getters fire here as well.
        /// </summary>
        public void DbExecute(int a_error_location_code)
        {
            // These arrays must stay identical in content and order to the ones in Execute, or the
            // two ways of calling will send different parameter lists.
            DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName,
                new IGDbType[]{a_log_por_cislo, a_com_mode, a_ixs_exu, a_login, a_login_passwdh, a_login_salt, a_kontol_otazka, a_kontrol_odpoved, a_mail, a_ob_jmeno, a_typ_esu, a_stat, a_psc, a_obec, a_cast_obce, a_ulice, a_cor, a_cpop, a_ico, a_dic, a_tel, a_fax, a_typ_org, a_rc, a_jmeno, a_prijmeni, a_tit_pred, a_tit_za, a_funkce, a_pobox, a_dat_nar, a_verif_exu, a_poznamka, a_priz_dph, a_priz_mail, a_priz_sms},
                new IGDbType[]{o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err});
        }

        /// <summary>
        /// Its three arguments are ignored and it only calls Execute, so AutoLog, AutoEndTrans and
        /// LogPorCislo have no effect. To send a specific number, set a_log_por_cislo instead.
        /// </summary>
        [System.Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // Behaviour is exactly that of Execute, including the session and zero defaults for
            // the two leading inputs.
            Execute();
        }
        #endregion
    }
}
