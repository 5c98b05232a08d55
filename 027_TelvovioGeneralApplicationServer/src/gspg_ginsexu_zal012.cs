/*
 * Wraps one call of the stored procedure SPG_GINSEXU_ZAL012 owned by VAS: a caller fills 31 typed
 * input holders, runs Execute, then reads 11 typed output holders. The constructor creates each
 * holder once and gives it its source column name. Every property setter and both SetInParams
 * overloads copy only DbValue into the existing holder, so the same instances stay in place for
 * the object's whole life. Execute prepares the call, hands the inputs and outputs to the base
 * class in a fixed order, runs the procedure and then checks its result. When they are null,
 * a_log_por_cislo and a_com_mode fill themselves on read, and the five error outputs forward to
 * holders kept by GSpgLogicGinBase.
 */
using System;

namespace Telvovio.General.ApplicationServer
{   
    /// <summary>
    /// Each instance is built around one database handle and keeps its parameter values between
    /// calls. Values set for one Execute stay in the holders for the next call unless they are
    /// overwritten.
    /// </summary>
    [global::System.Security.SecurityCritical()]
    public class gspg_ginsexu_zal012 : GSpgLogicGinBase, GeneratedBy.GSPGenerator470
    {
        /// <summary>
        /// Input holders, one per a_ column of the procedure, all prefixed m_oa_. They are never
        /// replaced after construction, only their DbValue changes, so the instance handed to
        /// SpDefineInParams is always the one holding the current value.
        /// </summary>
        private GInt32 m_oa_log_por_cislo;
        private GInt16 m_oa_com_mode;
        private GString m_oa_login;
        private GString m_oa_heslo;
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
        private GString m_oa_id_ds;
        private GInt16 m_oa_priz_dph;
        /// <summary>
        /// Output holders for the six procedure-specific o_ columns, prefixed m_oo_. They are
        /// filled by the call rather than by the caller. The five error outputs have no field here
        /// because their properties forward to the base class.
        /// </summary>
        private GString m_oo_ixs_exu;
        private GInt32 m_oo_por_cislo_exu;
        private GString m_oo_ixs_esu;
        private GString m_oo_lic_esu;
        private GInt32 m_oo_por_zast_esu;
        private GInt16 m_oo_verif_exu;

        /// <summary>
        /// Builds every holder with the SourceColumn name that ties it to a procedure parameter,
        /// then sets the owner and procedure name used by SpPrepare. All holders start without a
        /// value, which is what lets the a_log_por_cislo and a_com_mode getters detect that the
        /// caller never set them.
        /// </summary>
        public gspg_ginsexu_zal012(Telvovio.Support.Database.GDatabase db)
            : base(db)
        {
            #region Vytvoreni instanci pro parametry
            m_oa_log_por_cislo = new GInt32
            {
                SourceColumn = "a_log_por_cislo"
            };
            m_oa_com_mode = new GInt16
            {
                SourceColumn = "a_com_mode"
            };
            // The number given to each GString is fixed per column: for example 200 here, 12 for
            // the postcode and for both ixs outputs, and 4 for o_lic_esu. Changing it alters the
            // size declared for that parameter, so it should stay in step with the procedure.
            m_oa_login = new GString(200)
            {
                SourceColumn = "a_login"
            };
            m_oa_heslo = new GString(200)
            {
                SourceColumn = "a_heslo"
            };
            m_oa_kontol_otazka = new GString(254)
            {
                SourceColumn = "a_kontol_otazka"
            };
            m_oa_kontrol_odpoved = new GString(254)
            {
                SourceColumn = "a_kontrol_odpoved"
            };
            m_oa_mail = new GString(50)
            {
                SourceColumn = "a_mail"
            };
            m_oa_ob_jmeno = new GString(254)
            {
                SourceColumn = "a_ob_jmeno"
            };
            m_oa_typ_esu = new GInt16
            {
                SourceColumn = "a_typ_esu"
            };
            m_oa_stat = new GInt16
            {
                SourceColumn = "a_stat"
            };
            m_oa_psc = new GString(12)
            {
                SourceColumn = "a_psc"
            };
            m_oa_obec = new GString(48)
            {
                SourceColumn = "a_obec"
            };
            m_oa_cast_obce = new GString(48)
            {
                SourceColumn = "a_cast_obce"
            };
            m_oa_ulice = new GString(48)
            {
                SourceColumn = "a_ulice"
            };
            m_oa_cor = new GString(6)
            {
                SourceColumn = "a_cor"
            };
            m_oa_cpop = new GString(8)
            {
                SourceColumn = "a_cpop"
            };
            m_oa_ico = new GString(10)
            {
                SourceColumn = "a_ico"
            };
            m_oa_dic = new GString(15)
            {
                SourceColumn = "a_dic"
            };
            m_oa_tel = new GString(33)
            {
                SourceColumn = "a_tel"
            };
            m_oa_fax = new GString(33)
            {
                SourceColumn = "a_fax"
            };
            m_oa_typ_org = new GInt16
            {
                SourceColumn = "a_typ_org"
            };
            m_oa_rc = new GString(10)
            {
                SourceColumn = "a_rc"
            };
            m_oa_jmeno = new GString(24)
            {
                SourceColumn = "a_jmeno"
            };
            m_oa_prijmeni = new GString(36)
            {
                SourceColumn = "a_prijmeni"
            };
            m_oa_tit_pred = new GString(35)
            {
                SourceColumn = "a_tit_pred"
            };
            m_oa_tit_za = new GString(10)
            {
                SourceColumn = "a_tit_za"
            };
            m_oa_funkce = new GString(50)
            {
                SourceColumn = "a_funkce"
            };
            m_oa_pobox = new GString(8)
            {
                SourceColumn = "a_pobox"
            };
            // a_dat_nar is the only date-typed input; all other inputs are GString, GInt16 or
            // GInt32.
            m_oa_dat_nar = new GDate
            {
                SourceColumn = "a_dat_nar"
            };
            m_oa_id_ds = new GString(100)
            {
                SourceColumn = "a_id_ds"
            };
            m_oa_priz_dph = new GInt16
            {
                SourceColumn = "a_priz_dph"
            };
            // Output holders are created like the inputs, with sizes and source columns, so the
            // call can write results into them.
            m_oo_ixs_exu = new GString(12)
            {
                SourceColumn = "o_ixs_exu"
            };
            m_oo_por_cislo_exu = new GInt32
            {
                SourceColumn = "o_por_cislo_exu"
            };
            m_oo_ixs_esu = new GString(12)
            {
                SourceColumn = "o_ixs_esu"
            };
            m_oo_lic_esu = new GString(4)
            {
                SourceColumn = "o_lic_esu"
            };
            m_oo_por_zast_esu = new GInt32
            {
                SourceColumn = "o_por_zast_esu"
            };
            m_oo_verif_exu = new GInt16
            {
                SourceColumn = "o_verif_exu"
            };
            #endregion

            // OwnerName, PackageName and ProcedureName, read later by Execute, are expected to
            // reflect these three values. The procedure is named by owner and procedure name
            // alone, because the package name is left empty.
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_GINSEXU_ZAL012";

            #region Inicializace systemovych parametru
            // These lines go through the o_ properties, which return the base-class error holders,
            // so it is the base class's objects that receive the source column names. They must be
            // set before Execute defines the outputs.
            o_err_code.SourceColumn = "o_err_code";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_err_txt.SourceColumn = "o_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
            #endregion
        }

        /// <summary>
        /// Parameterless form for callers without a database handle; it chains to the main
        /// constructor with null, so all holders and names are still set up the same way.
        /// </summary>
        public gspg_ginsexu_zal012()
            : this(null)
        {
        }

        #region Vlastnosti
        /// <summary>
        /// Optional input: if the caller never set it, the getter falls back to the session's
        /// value. Execute reads it through this property, so the fallback happens at call time when
        /// nothing else set it.
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            get
            {
                // The session value is copied into the field, not just returned. After the first
                // read it is no longer null, so later reads keep that value even if SessionInfo
                // changes. For example, if the session holds 42 when the value is first read,
                // every later read returns 42.
                if (m_oa_log_por_cislo.IsNull)
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;

                return m_oa_log_por_cislo;
            }
            set
            {
                // Copies the value into the existing holder instead of storing the passed object,
                // so the caller's instance is never aliased and later changes to it are not seen
                // here.
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Optional input defaulting to 0 when unset. Like a_log_por_cislo, the default is written
        /// into the field on first read and sticks.
        /// </summary>
        public GInt16 a_com_mode
        {
            get
            {
                // The null check only fires while no value was ever assigned; an explicit value of
                // 0 and the default look the same afterwards.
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
        /// The remaining inputs are plain pass-throughs with no default: an unset one is sent to
        /// the procedure with whatever value its holder has, and nothing here fills it from the
        /// session.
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

        public GString a_heslo
        {
            get
            {
                return m_oa_heslo;
            }
            set
            {
                m_oa_heslo.DbValue = value.DbValue;
            }
        }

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

        /// <summary>
        /// The five error outputs return base-class holders (GinErrCode and its siblings) rather
        /// than fields of this class. Reading them after Execute gives whatever the procedure or
        /// CheckSpResult left in the base class.
        /// </summary>
        public GInt32 o_err_code
        {
            get
            {
                return this.GinErrCode;
            }
            set
            {
                this.GinErrCode.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Setting this writes into the base holder GinSqlErr, so it affects what the base class
        /// sees as the SQL error, not a private copy.
        /// </summary>
        public GInt32 o_sql_err
        {
            get
            {
                return this.GinSqlErr;
            }
            set
            {
                this.GinSqlErr.DbValue = value.DbValue;
            }
        }

        public GInt32 o_isam_err
        {
            get
            {
                return this.GinIsamErr;
            }
            set
            {
                this.GinIsamErr.DbValue = value.DbValue;
            }
        }

        public GString o_err_txt
        {
            get
            {
                return this.GinTxtErr;
            }
            set
            {
                this.GinTxtErr.DbValue = value.DbValue;
            }
        }

        public GString o_lok_err
        {
            get
            {
                return this.GinLokErr;
            }
            set
            {
                this.GinLokErr.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Procedure-specific outputs: they hold the values returned by the last Execute, and until
        /// then whatever the constructor or a setter put there.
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
        /// Last of the 11 outputs, and the last one passed to SpDefineOutParams.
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
        #endregion

        /// <summary>
        /// Sets 29 inputs in one call, leaving a_log_por_cislo and a_com_mode untouched. If those
        /// were never set, Execute still fills them through their getters: the session number and
        /// 0.
        /// </summary>
        public void SetInParams(GString a_login, GString a_heslo, GString a_kontol_otazka, GString a_kontrol_odpoved, GString a_mail, GString a_ob_jmeno, GInt16 a_typ_esu, GInt16 a_stat, GString a_psc, GString a_obec, GString a_cast_obce, GString a_ulice, GString a_cor, GString a_cpop, GString a_ico, GString a_dic, GString a_tel, GString a_fax, GInt16 a_typ_org, GString a_rc, GString a_jmeno, GString a_prijmeni, GString a_tit_pred, GString a_tit_za, GString a_funkce, GString a_pobox, GDate a_dat_nar, GString a_id_ds, GInt16 a_priz_dph)
        {
            // Every argument is checked before any holder is written, so a null argument throws
            // GArgumentNullException naming it and leaves all holders as they were, with no
            // partial update.
            if (a_login == null)
                throw new GArgumentNullException("a_login");
            if (a_heslo == null)
                throw new GArgumentNullException("a_heslo");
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
            // Only DbValue is copied, so the holders keep their own SourceColumn and size; the
            // callers' objects keep theirs and stay independent of this instance.
            m_oa_login.DbValue = a_login.DbValue;
            m_oa_heslo.DbValue = a_heslo.DbValue;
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
        /// Full form that also sets a_log_por_cislo and a_com_mode. Once set here they are not
        /// null, so neither the session fallback nor the 0 default applies on the next Execute.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_login, GString a_heslo, GString a_kontol_otazka, GString a_kontrol_odpoved, GString a_mail, GString a_ob_jmeno, GInt16 a_typ_esu, GInt16 a_stat, GString a_psc, GString a_obec, GString a_cast_obce, GString a_ulice, GString a_cor, GString a_cpop, GString a_ico, GString a_dic, GString a_tel, GString a_fax, GInt16 a_typ_org, GString a_rc, GString a_jmeno, GString a_prijmeni, GString a_tit_pred, GString a_tit_za, GString a_funkce, GString a_pobox, GDate a_dat_nar, GString a_id_ds, GInt16 a_priz_dph)
        {
            // Same all-checks-first rule as the shorter overload: a single null among the 31
            // arguments throws before any value is stored.
            if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");
            if (a_login == null)
                throw new GArgumentNullException("a_login");
            if (a_heslo == null)
                throw new GArgumentNullException("a_heslo");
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
            // Assignment order matches the parameter list, and that list matches the input order
            // Execute passes to SpDefineInParams.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_login.DbValue = a_login.DbValue;
            m_oa_heslo.DbValue = a_heslo.DbValue;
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
        /// Runs the procedure in four steps whose order matters: prepare the call, define the 31
        /// inputs and 11 outputs, execute, then check the result. The input array is read through
        /// the properties, so unset a_log_por_cislo and a_com_mode get their defaults at this
        /// point. The output array starts with the five base-class error holders, followed by the
        /// six holders declared here.
        /// </summary>
        public void Execute()
        {
            #region Priprava
            // OwnerName, PackageName and ProcedureName are expected to carry the VAS, empty and
            // SPG_GINSEXU_ZAL012 values set in the constructor, so preparing must come before any
            // parameter is defined for the call.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            #endregion

            #region Definice parametru
            // Definice vstupnich parametru
            this.SpDefineInParams(new IGDbType[] {
                a_log_por_cislo, a_com_mode, a_login, a_heslo, a_kontol_otazka,
                a_kontrol_odpoved, a_mail, a_ob_jmeno, a_typ_esu, a_stat,
                a_psc, a_obec, a_cast_obce, a_ulice, a_cor,
                a_cpop, a_ico, a_dic, a_tel, a_fax,
                a_typ_org, a_rc, a_jmeno, a_prijmeni, a_tit_pred,
                a_tit_za, a_funkce, a_pobox, a_dat_nar, a_id_ds, a_priz_dph});

            //Definice vystupnich parametru
            this.SpDefineOutParams(new IGDbType[] {
                o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_ixs_exu, o_por_cislo_exu, o_ixs_esu, o_lic_esu, o_por_zast_esu, o_verif_exu});
            #endregion

            #region Volani procedury
            // Volani metody
            SpExecute();
            #endregion

            #region Osetreni chyby ze sp
            // Result checking comes only after SpExecute, once the outputs have been written by
            // the call; run earlier, it would see the error holders before the procedure set them.
            CheckSpResult();
            #endregion
        }

        /// <summary>
        /// Deprecated - use Execute
        /// </summary>
        [global::System.Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, Int32 LogPorCislo)
        {
            // All three arguments are ignored: AutoLog, AutoEndTrans and LogPorCislo change
            // nothing, and the call is identical to Execute. In particular, LogPorCislo does not
            // reach a_log_por_cislo.
            Execute();
        }
    }
}
