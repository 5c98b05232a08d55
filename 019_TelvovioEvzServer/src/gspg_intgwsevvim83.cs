namespace Telvovio.Evz.Server
{
#pragma warning disable CA1707
#pragma warning disable SA1300
#pragma warning disable SA1600 // Elements should be documented
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
#pragma warning disable CS0649 // Field '<x>' is never assigned to, and will always have its default value '<z>'; did you forget to initialize it?
#pragma warning disable CA1016 // Mark assemblies with assembly version

    using System;
    using System.Security;
    using Telvovio.General;
    using Telvovio.Support.Database;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;

    /// <summary>
    /// Logická stránková jednotka 'gspg_intgwsevvim83'
    /// </summary>
    [SecurityCritical]
    public class gspg_intgwsevvim83 : GSpgLogicGinBase, GSPGenerator470
    {
        #region IN parametry

        /// <summary>
        /// Each input field mirrors one procedure input and is exposed through a property with the
        /// same name minus the m_o prefix. Execute sends all 31 inputs. Only a_log_por_cislo and
        /// a_com_mode get defaults when null; the rest go exactly as set.
        /// </summary>
        private GInt32 m_oa_log_por_cislo;
        private GInt16 m_oa_com_mode;
        private GString m_oa_int_ixs_ext;
        private GString m_oa_int_ixs_dav;
        private GString m_oa_id_seg;
        private GString m_oa_id_evz;
        private GString m_oa_id_cislo;
        private GString m_oa_skp;
        private GString m_oa_mat_cis;
        private GString m_oa_nazev;
        private GInt16 m_oa_skupina_id;
        private GInt16 m_oa_drh_id;
        private GString m_oa_mj;
        private GString m_oa_vyr_cis;
        private GString m_oa_inv_cis;
        private GString m_oa_kod_pol;
        private GString m_oa_ico;
        private GString m_oa_ucs;
        private GString m_oa_nks;
        private GString m_oa_nks_zad;
        private GInt16 m_oa_vp_stav;
        private GString m_oa_ixs_dup;
        private GString m_oa_popis;
        /// <summary>
        /// Both prices are GDecimal values and are required by both SetInParams overloads.
        /// </summary>
        private GDecimal m_oa_m_mj;
        private GDecimal m_oa_c_mj;
        private GString m_oa_zmenu_prov;
        /// <summary>
        /// This is the only 64-bit input; callers pass it as GInt64.
        /// </summary>
        private GInt64 m_oikc_p83;
        private GString m_oixs_lpc_p83;
        private GString m_oixs_zmp_p83;
        private GString m_oico_p83;
        private GString m_oucs_p83;

        /// <summary>
        /// Asociované číslo logického pořadí
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            get
            {
                // Reading this property is what fills in the order number. When the field holds a
                // database null, the current session's LogPorCislo is copied in. Execute passes
                // the property, not the field, so a caller that never set it still sends the
                // session value. Example: the session LogPorCislo is 42, the first SetInParams
                // overload is used and nothing else is set, so the procedure receives 42.
                if (m_oa_log_por_cislo.IsNull)
                {
                    // The session value is written into the field, so it sticks. After the first
                    // read, this instance does not see later changes to the session number unless
                    // the field is set back to a database null.
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }

                // The getter returns the field object itself, not a copy. Setting DbValue on the
                // returned object changes what Execute sends, just as the setter would.
                return this.m_oa_log_por_cislo;
            }

            set
            {
                // Like every setter here, this copies the value into the existing field instead of
                // replacing the object, which keeps the SourceColumn set in the constructor.
                // Passing a null reference throws, since DbValue is read from it.
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Režim komunikace
        /// </summary>
        public GInt16 a_com_mode
        {
            get
            {
                // This is the same lazy default as the order number. A null mode becomes 0 on
                // first read and stays 0 in the field. Execute reads it through this property, so
                // an unset mode is sent as 0.
                if (m_oa_com_mode.IsNull)
                {
                    m_oa_com_mode.DbValue = 0;
                }

                return this.m_oa_com_mode;
            }

            set
            {
                m_oa_com_mode.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Interní číslo IČO-SK
        /// </summary>
        public GString a_int_ixs_ext
        {
            get
            {
                // Fields without a default are returned as they are. A field the caller never set
                // still holds whatever it was created with when Execute passes it.
                return this.m_oa_int_ixs_ext;
            }

            set
            {
                m_oa_int_ixs_ext.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Interní číslo IČO-správce
        /// </summary>
        public GString a_int_ixs_dav
        {
            get
            {
                return this.m_oa_int_ixs_dav;
            }

            set
            {
                m_oa_int_ixs_dav.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Interní číslo segmentu
        /// </summary>
        public GString a_id_seg
        {
            get
            {
                return this.m_oa_id_seg;
            }

            set
            {
                m_oa_id_seg.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Externí id
        /// </summary>
        public GString a_id_evz
        {
            get
            {
                return this.m_oa_id_evz;
            }

            set
            {
                m_oa_id_evz.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Externí číslo
        /// </summary>
        public GString a_id_cislo
        {
            get
            {
                return this.m_oa_id_cislo;
            }

            set
            {
                m_oa_id_cislo.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Skupinové položkové číslo zboží
        /// </summary>
        public GString a_skp
        {
            get
            {
                return this.m_oa_skp;
            }

            set
            {
                m_oa_skp.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Materiálové číslo zboží
        /// </summary>
        public GString a_mat_cis
        {
            get
            {
                return this.m_oa_mat_cis;
            }

            set
            {
                m_oa_mat_cis.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Název materiálu/ inventáře
        /// </summary>
        public GString a_nazev
        {
            get
            {
                return this.m_oa_nazev;
            }

            set
            {
                m_oa_nazev.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Skupina inventáře
        /// </summary>
        public GInt16 a_skupina_id
        {
            get
            {
                return this.m_oa_skupina_id;
            }

            set
            {
                m_oa_skupina_id.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Druh[icon] inventáře
        /// </summary>
        public GInt16 a_drh_id
        {
            get
            {
                return this.m_oa_drh_id;
            }

            set
            {
                m_oa_drh_id.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Měrná jednotka zboží
        /// </summary>
        public GString a_mj
        {
            get
            {
                return this.m_oa_mj;
            }

            set
            {
                m_oa_mj.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Výrobní číslo
        /// </summary>
        public GString a_vyr_cis
        {
            get
            {
                return this.m_oa_vyr_cis;
            }

            set
            {
                m_oa_vyr_cis.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Inventární číslo
        /// </summary>
        public GString a_inv_cis
        {
            get
            {
                return this.m_oa_inv_cis;
            }

            set
            {
                m_oa_inv_cis.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Kód položky státní
        /// </summary>
        public GString a_kod_pol
        {
            get
            {
                return this.m_oa_kod_pol;
            }

            set
            {
                m_oa_kod_pol.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Identifikační číslo organizace státní
        /// </summary>
        public GString a_ico
        {
            get
            {
                return this.m_oa_ico;
            }

            set
            {
                m_oa_ico.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Účetní skupena státní
        /// </summary>
        public GString a_ucs
        {
            get
            {
                return this.m_oa_ucs;
            }

            set
            {
                m_oa_ucs.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// NKS státní
        /// </summary>
        public GString a_nks
        {
            get
            {
                return this.m_oa_nks;
            }

            set
            {
                m_oa_nks.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// NKS zadaný státní
        /// </summary>
        public GString a_nks_zad
        {
            get
            {
                return this.m_oa_nks_zad;
            }

            set
            {
                m_oa_nks_zad.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Vejpůlkový status
        /// </summary>
        public GInt16 a_vp_stav
        {
            get
            {
                return this.m_oa_vp_stav;
            }

            set
            {
                m_oa_vp_stav.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Číslo duplikativní položky pro uložení dat odpovídající původní verzi Telvovio SPZ sw z dat Telvovio SPZ PS
        /// </summary>
        public GString a_ixs_dup
        {
            get
            {
                return this.m_oa_ixs_dup;
            }

            set
            {
                m_oa_ixs_dup.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Popis materiálu/inventáře
        /// </summary>
        public GString a_popis
        {
            get
            {
                return this.m_oa_popis;
            }

            set
            {
                m_oa_popis.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Skladová cena za míru
        /// </summary>
        public GDecimal a_m_mj
        {
            get
            {
                return this.m_oa_m_mj;
            }

            set
            {
                m_oa_m_mj.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Pořizovací cena za míru
        /// </summary>
        public GDecimal a_c_mj
        {
            get
            {
                return this.m_oa_c_mj;
            }

            set
            {
                m_oa_c_mj.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Uživatel pro změny
        /// </summary>
        public GString a_zmenu_prov
        {
            get
            {
                return this.m_oa_zmenu_prov;
            }

            set
            {
                m_oa_zmenu_prov.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Interní číslo kódu pohybu P83
        /// </summary>
        public GInt64 ikc_p83
        {
            get
            {
                return this.m_oikc_p83;
            }

            set
            {
                m_oikc_p83.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Interní číslo pohybu P83
        /// </summary>
        public GString ixs_lpc_p83
        {
            get
            {
                return this.m_oixs_lpc_p83;
            }

            set
            {
                m_oixs_lpc_p83.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Interní číslo zápočtového pohybu P83
        /// </summary>
        public GString ixs_zmp_p83
        {
            get
            {
                return this.m_oixs_zmp_p83;
            }

            set
            {
                m_oixs_zmp_p83.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Identifikační číslo organizace P83
        /// </summary>
        public GString ico_p83
        {
            get
            {
                return this.m_oico_p83;
            }

            set
            {
                m_oico_p83.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Účetní skupina P83
        /// </summary>
        public GString ucs_p83
        {
            get
            {
                return this.m_oucs_p83;
            }

            set
            {
                m_oucs_p83.DbValue = value.DbValue;
            }
        }

        #endregion

        #region OUT parametry

        /// <summary>
        /// Návratová hodnota procedur. (0=OK, 100=NO DATA, jinak chyba)
        /// </summary>
        public GInt32 err_code
        {
            // The error properties have no fields of their own. They read and write the base
            // class's GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr objects, so a
            // value set here and a value set by the base class live in the same object. The
            // summary gives 0 as success, 100 as no data and any other value as an error.
            get
            {
                return this.GinErrCode;
            }

            set
            {
                // The setter copies into the base object rather than swapping it. Anything else
                // holding that base object sees the new value.
                this.GinErrCode.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Chybový kód databáze
        /// </summary>
        public GInt32 sql_err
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

        /// <summary>
        /// Chybová hláška systému INFORMIX (při chybě databáze SQL)
        /// </summary>
        public GInt32 isam_err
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

        /// <summary>
        /// Textový popis chyby (včetně systémových chyb)
        /// </summary>
        public GString txt_err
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

        /// <summary>
        /// Informace pro uzamčene záznamu (jména tabulky/klíče)
        /// </summary>
        public GString lok_err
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
        /// These three outputs are separate from the shared base-class error fields. They are
        /// listed after the five error values when Execute defines the output parameters.
        /// </summary>
        private GInt32 m_ol_chyba;
        private GInt32 m_ol_cis_evz;
        private GInt16 m_ol_stav;

        /// <summary>
        /// Chybový kód pro GIN
        /// </summary>
        public GInt32 l_chyba
        {
            // This is filled by Execute as an output value. Reading it earlier returns whatever
            // the field was created with or last set to.
            get
            {
                return this.m_ol_chyba;
            }

            set
            {
                m_ol_chyba.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Číslo vytvořeného shromažďovacího prostředku
        /// </summary>
        public GInt32 l_cis_evz
        {
            get
            {
                return this.m_ol_cis_evz;
            }

            set
            {
                m_ol_cis_evz.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Stav EVZ
        /// </summary>
        public GInt16 l_stav
        {
            get
            {
                return this.m_ol_stav;
            }

            set
            {
                m_ol_stav.DbValue = value.DbValue;
            }
        }

        #endregion

        /// <summary>
        /// Implicitní konstruktor třídy.
        /// </summary>
        /// <param name="db">Objekt reprezentující datové připojení.</param>
        public gspg_intgwsevvim83(GDatabase db)
            : base(db)
        {
            // Inicializace objektů reprezentujících vstupní parametry procedury.
            m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
            // Every field object is created once here and never replaced afterwards, because
            // setters and both SetInParams overloads copy only DbValue. A change to a parameter's
            // name or type therefore goes both here and in its property.
            m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
            m_oa_int_ixs_ext = new GString(12) { SourceColumn = "a_int_ixs_ext" };
            m_oa_int_ixs_dav = new GString(12) { SourceColumn = "a_int_ixs_dav" };
            m_oa_id_seg = new GString(12) { SourceColumn = "a_id_seg" };
            m_oa_id_evz = new GString(50) { SourceColumn = "a_id_evz" };
            m_oa_id_cislo = new GString(50) { SourceColumn = "a_id_cislo" };
            m_oa_skp = new GString(15) { SourceColumn = "a_skp" };
            m_oa_mat_cis = new GString(20) { SourceColumn = "a_mat_cis" };
            m_oa_nazev = new GString(50) { SourceColumn = "a_nazev" };
            m_oa_skupina_id = new GInt16 { SourceColumn = "a_skupina_id" };
            m_oa_drh_id = new GInt16 { SourceColumn = "a_drh_id" };
            m_oa_mj = new GString(5) { SourceColumn = "a_mj" };
            m_oa_vyr_cis = new GString(12) { SourceColumn = "a_vyr_cis" };
            m_oa_inv_cis = new GString(12) { SourceColumn = "a_inv_cis" };
            m_oa_kod_pol = new GString(20) { SourceColumn = "a_kod_pol" };
            m_oa_ico = new GString(10) { SourceColumn = "a_ico" };
            m_oa_ucs = new GString(10) { SourceColumn = "a_ucs" };
            m_oa_nks = new GString(12) { SourceColumn = "a_nks" };
            m_oa_nks_zad = new GString(12) { SourceColumn = "a_nks_zad" };
            m_oa_vp_stav = new GInt16 { SourceColumn = "a_vp_stav" };
            m_oa_ixs_dup = new GString(12) { SourceColumn = "a_ixs_dup" };
            m_oa_popis = new GString(254) { SourceColumn = "a_popis" };
            m_oa_m_mj = new GDecimal { SourceColumn = "a_m_mj" };
            m_oa_c_mj = new GDecimal { SourceColumn = "a_c_mj" };
            m_oa_zmenu_prov = new GString(12) { SourceColumn = "a_zmenu_prov" };
            m_oikc_p83 = new GInt64 { SourceColumn = "ikc_p83" };
            m_oixs_lpc_p83 = new GString(12) { SourceColumn = "ixs_lpc_p83" };
            m_oixs_zmp_p83 = new GString(12) { SourceColumn = "ixs_zmp_p83" };
            m_oico_p83 = new GString(10) { SourceColumn = "ico_p83" };
            m_oucs_p83 = new GString(10) { SourceColumn = "ucs_p83" };

            // The output fields are built the same way as the inputs. They keep their initial
            // value until Execute runs or a caller sets them.
            m_ol_chyba = new GInt32 { SourceColumn = "l_chyba" };
            m_ol_cis_evz = new GInt32 { SourceColumn = "l_cis_evz" };
            m_ol_stav = new GInt16 { SourceColumn = "l_stav" };

            // These name the database procedure this unit runs: owner VAS and procedure
            // SPG_INTGWSEVVIM83, with the package part left empty.
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_INTGWSEVVIM83";

            // These SourceColumn assignments go through the getters, which return the base objects
            // themselves. The names therefore end up on the base class's error fields, not on
            // copies.
            err_code.SourceColumn = "err_code";
            sql_err.SourceColumn = "sql_err";
            isam_err.SourceColumn = "isam_err";
            txt_err.SourceColumn = "txt_err";
            lok_err.SourceColumn = "lok_err";
        }

        /// <summary>
        /// Implicitní konstruktor třídy.
        /// </summary>
        public gspg_intgwsevvim83()
        : this(null)
        {
        }

        /// <summary>
        /// Nastaví hodnoty IN parametrů procedury (povoleny jsou pouze<br/>
        /// parametry s hodnotami, které nemohou vést k chybě při vkládání do databáze).<br/>
        /// Hodnoty parametrů označených jako povinné (platí pouze u vybraných procedur),
        /// které nebudou nastaveny volajícím kódem, doplní služba na serveru session.
        /// </summary>
        /// <param name="a_int_ixs_ext">Interní číslo IČO-SK (povinné)</param>
        /// <param name="a_int_ixs_dav">Interní číslo IČO-správce (povinné)</param>
        /// <param name="a_id_seg">Interní číslo segmentu (povinné)</param>
        /// <param name="a_id_evz">Externí id (povinné)</param>
        /// <param name="a_id_cislo">Externí číslo (povinné)</param>
        /// <param name="a_skp">Skupinové položkové číslo zboží (povinné)</param>
        /// <param name="a_mat_cis">Materiálové číslo zboží (povinné)</param>
        /// <param name="a_nazev">Název materiálu/ inventáře (povinné)</param>
        /// <param name="a_skupina_id">Skupina inventáře (povinné)</param>
        /// <param name="a_drh_id">Druh[icon] inventáře (povinné)</param>
        /// <param name="a_mj">Měrná jednotka zboží (povinné)</param>
        /// <param name="a_vyr_cis">Výrobní číslo (povinné)</param>
        /// <param name="a_inv_cis">Inventární číslo (povinné)</param>
        /// <param name="a_kod_pol">Kód položky státní (povinné)</param>
        /// <param name="a_ico">Identifikační číslo organizace státní (povinné)</param>
        /// <param name="a_ucs">Účetní skupena státní (povinné)</param>
        /// <param name="a_nks">NKS státní (povinné)</param>
        /// <param name="a_nks_zad">NKS zadaný státní (povinné)</param>
        /// <param name="a_vp_stav">Vejpůlkový status (povinné)</param>
        /// <param name="a_ixs_dup">Číslo duplikativní položky pro uložení dat odpovídající původní verzi Telvovio SPZ sw z dat Telvovio SPZ PS (povinné)</param>
        /// <param name="a_popis">Popis materiálu/inventáře (povinné)</param>
        /// <param name="a_m_mj">Skladová cena za míru (povinné)</param>
        /// <param name="a_c_mj">Pořizovací cena za míru (povinné)</param>
        /// <param name="a_zmenu_prov">Uživatel pro změny (povinné)</param>
        /// <param name="ikc_p83">Interní číslo kódu pohybu P83 (povinné)</param>
        /// <param name="ixs_lpc_p83">Interní číslo pohybu P83 (povinné)</param>
        /// <param name="ixs_zmp_p83">Interní číslo zápočtového pohybu P83 (povinné)</param>
        /// <param name="ico_p83">Identifikační číslo organizace P83 (povinné)</param>
        /// <param name="ucs_p83">Účetní skupina P83 (povinné)</param>
        public void SetInParams(GString a_int_ixs_ext, GString a_int_ixs_dav, GString a_id_seg, GString a_id_evz, GString a_id_cislo, GString a_skp, GString a_mat_cis, GString a_nazev, GInt16 a_skupina_id, GInt16 a_drh_id, GString a_mj, GString a_vyr_cis, GString a_inv_cis, GString a_kod_pol, GString a_ico, GString a_ucs, GString a_nks, GString a_nks_zad, GInt16 a_vp_stav, GString a_ixs_dup, GString a_popis, GDecimal a_m_mj, GDecimal a_c_mj, GString a_zmenu_prov, GInt64 ikc_p83, GString ixs_lpc_p83, GString ixs_zmp_p83, GString ico_p83, GString ucs_p83)
        {
            // This overload takes no order number or mode. Those two keep whatever the fields
            // already hold, and their getters turn nulls into the session number and 0. Every null
            // check runs before any field is written, so a null argument throws and leaves all
            // previously set values in place. The checks reject only null references; an object
            // whose value is a database null passes and is copied as null.
            if (a_int_ixs_ext is null)
            {
                throw new GArgumentNullException(nameof(a_int_ixs_ext));
            }

            if (a_int_ixs_dav is null)
            {
                throw new GArgumentNullException(nameof(a_int_ixs_dav));
            }

            if (a_id_seg is null)
            {
                throw new GArgumentNullException(nameof(a_id_seg));
            }

            if (a_id_evz is null)
            {
                throw new GArgumentNullException(nameof(a_id_evz));
            }

            if (a_id_cislo is null)
            {
                throw new GArgumentNullException(nameof(a_id_cislo));
            }

            if (a_skp is null)
            {
                throw new GArgumentNullException(nameof(a_skp));
            }

            if (a_mat_cis is null)
            {
                throw new GArgumentNullException(nameof(a_mat_cis));
            }

            if (a_nazev is null)
            {
                throw new GArgumentNullException(nameof(a_nazev));
            }

            if (a_skupina_id is null)
            {
                throw new GArgumentNullException(nameof(a_skupina_id));
            }

            if (a_drh_id is null)
            {
                throw new GArgumentNullException(nameof(a_drh_id));
            }

            if (a_mj is null)
            {
                throw new GArgumentNullException(nameof(a_mj));
            }

            if (a_vyr_cis is null)
            {
                throw new GArgumentNullException(nameof(a_vyr_cis));
            }

            if (a_inv_cis is null)
            {
                throw new GArgumentNullException(nameof(a_inv_cis));
            }

            if (a_kod_pol is null)
            {
                throw new GArgumentNullException(nameof(a_kod_pol));
            }

            if (a_ico is null)
            {
                throw new GArgumentNullException(nameof(a_ico));
            }

            if (a_ucs is null)
            {
                throw new GArgumentNullException(nameof(a_ucs));
            }

            if (a_nks is null)
            {
                throw new GArgumentNullException(nameof(a_nks));
            }

            if (a_nks_zad is null)
            {
                throw new GArgumentNullException(nameof(a_nks_zad));
            }

            if (a_vp_stav is null)
            {
                throw new GArgumentNullException(nameof(a_vp_stav));
            }

            if (a_ixs_dup is null)
            {
                throw new GArgumentNullException(nameof(a_ixs_dup));
            }

            if (a_popis is null)
            {
                throw new GArgumentNullException(nameof(a_popis));
            }

            if (a_m_mj is null)
            {
                throw new GArgumentNullException(nameof(a_m_mj));
            }

            if (a_c_mj is null)
            {
                throw new GArgumentNullException(nameof(a_c_mj));
            }

            if (a_zmenu_prov is null)
            {
                throw new GArgumentNullException(nameof(a_zmenu_prov));
            }

            if (ikc_p83 is null)
            {
                throw new GArgumentNullException(nameof(ikc_p83));
            }

            if (ixs_lpc_p83 is null)
            {
                throw new GArgumentNullException(nameof(ixs_lpc_p83));
            }

            if (ixs_zmp_p83 is null)
            {
                throw new GArgumentNullException(nameof(ixs_zmp_p83));
            }

            if (ico_p83 is null)
            {
                throw new GArgumentNullException(nameof(ico_p83));
            }

            if (ucs_p83 is null)
            {
                throw new GArgumentNullException(nameof(ucs_p83));
            }

            // Only DbValue is copied. The field objects built in the constructor are kept, so
            // their SourceColumn names stay bound. The caller's objects are not held, so changing
            // them afterwards does not affect this instance.
            m_oa_int_ixs_ext.DbValue = a_int_ixs_ext.DbValue;
            m_oa_int_ixs_dav.DbValue = a_int_ixs_dav.DbValue;
            m_oa_id_seg.DbValue = a_id_seg.DbValue;
            m_oa_id_evz.DbValue = a_id_evz.DbValue;
            m_oa_id_cislo.DbValue = a_id_cislo.DbValue;
            m_oa_skp.DbValue = a_skp.DbValue;
            m_oa_mat_cis.DbValue = a_mat_cis.DbValue;
            m_oa_nazev.DbValue = a_nazev.DbValue;
            m_oa_skupina_id.DbValue = a_skupina_id.DbValue;
            m_oa_drh_id.DbValue = a_drh_id.DbValue;
            m_oa_mj.DbValue = a_mj.DbValue;
            m_oa_vyr_cis.DbValue = a_vyr_cis.DbValue;
            m_oa_inv_cis.DbValue = a_inv_cis.DbValue;
            m_oa_kod_pol.DbValue = a_kod_pol.DbValue;
            m_oa_ico.DbValue = a_ico.DbValue;
            m_oa_ucs.DbValue = a_ucs.DbValue;
            m_oa_nks.DbValue = a_nks.DbValue;
            m_oa_nks_zad.DbValue = a_nks_zad.DbValue;
            m_oa_vp_stav.DbValue = a_vp_stav.DbValue;
            m_oa_ixs_dup.DbValue = a_ixs_dup.DbValue;
            m_oa_popis.DbValue = a_popis.DbValue;
            m_oa_m_mj.DbValue = a_m_mj.DbValue;
            m_oa_c_mj.DbValue = a_c_mj.DbValue;
            m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
            m_oikc_p83.DbValue = ikc_p83.DbValue;
            m_oixs_lpc_p83.DbValue = ixs_lpc_p83.DbValue;
            m_oixs_zmp_p83.DbValue = ixs_zmp_p83.DbValue;
            m_oico_p83.DbValue = ico_p83.DbValue;
            m_oucs_p83.DbValue = ucs_p83.DbValue;
        }

        /// <summary>
        /// Nastaví hodnoty IN parametrů procedury (povoleny jsou pouze<br/>
        /// parametry s hodnotami, které nemohou vést k chybě při vkládání do databáze)
        /// </summary>
        /// <param name="a_log_por_cislo">Asociované číslo logického pořadí (povinné)</param>
        /// <param name="a_com_mode">Režim komunikace (povinné)</param>
        /// <param name="a_int_ixs_ext">Interní číslo IČO-SK (povinné)</param>
        /// <param name="a_int_ixs_dav">Interní číslo IČO-správce (povinné)</param>
        /// <param name="a_id_seg">Interní číslo segmentu (povinné)</param>
        /// <param name="a_id_evz">Externí id (povinné)</param>
        /// <param name="a_id_cislo">Externí číslo (povinné)</param>
        /// <param name="a_skp">Skupinové položkové číslo zboží (povinné)</param>
        /// <param name="a_mat_cis">Materiálové číslo zboží (povinné)</param>
        /// <param name="a_nazev">Název materiálu/ inventáře (povinné)</param>
        /// <param name="a_skupina_id">Skupina inventáře (povinné)</param>
        /// <param name="a_drh_id">Druh[icon] inventáře (povinné)</param>
        /// <param name="a_mj">Měrná jednotka zboží (povinné)</param>
        /// <param name="a_vyr_cis">Výrobní číslo (povinné)</param>
        /// <param name="a_inv_cis">Inventární číslo (povinné)</param>
        /// <param name="a_kod_pol">Kód položky státní (povinné)</param>
        /// <param name="a_ico">Identifikační číslo organizace státní (povinné)</param>
        /// <param name="a_ucs">Účetní skupena státní (povinné)</param>
        /// <param name="a_nks">NKS státní (povinné)</param>
        /// <param name="a_nks_zad">NKS zadaný státní (povinné)</param>
        /// <param name="a_vp_stav">Vejpůlkový status (povinné)</param>
        /// <param name="a_ixs_dup">Číslo duplikativní položky pro uložení dat odpovídající původní verzi Telvovio SPZ sw z dat Telvovio SPZ PS (povinné)</param>
        /// <param name="a_popis">Popis materiálu/inventáře (povinné)</param>
        /// <param name="a_m_mj">Skladová cena za míru (povinné)</param>
        /// <param name="a_c_mj">Pořizovací cena za míru (povinné)</param>
        /// <param name="a_zmenu_prov">Uživatel pro změny (povinné)</param>
        /// <param name="ikc_p83">Interní číslo kódu pohybu P83 (povinné)</param>
        /// <param name="ixs_lpc_p83">Interní číslo pohybu P83 (povinné)</param>
        /// <param name="ixs_zmp_p83">Interní číslo zápočtového pohybu P83 (povinné)</param>
        /// <param name="ico_p83">Identifikační číslo organizace P83 (povinné)</param>
        /// <param name="ucs_p83">Účetní skupina P83 (povinné)</param>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_int_ixs_ext, GString a_int_ixs_dav, GString a_id_seg, GString a_id_evz, GString a_id_cislo, GString a_skp, GString a_mat_cis, GString a_nazev, GInt16 a_skupina_id, GInt16 a_drh_id, GString a_mj, GString a_vyr_cis, GString a_inv_cis, GString a_kod_pol, GString a_ico, GString a_ucs, GString a_nks, GString a_nks_zad, GInt16 a_vp_stav, GString a_ixs_dup, GString a_popis, GDecimal a_m_mj, GDecimal a_c_mj, GString a_zmenu_prov, GInt64 ikc_p83, GString ixs_lpc_p83, GString ixs_zmp_p83, GString ico_p83, GString ucs_p83)
        {
            // This overload sets the order number and mode explicitly. A non-null order number
            // here overrides the session one. An object carrying a database null still ends up as
            // the session number and 0, because the getters fill nulls when Execute reads them.
            if (a_log_por_cislo is null)
            {
                throw new GArgumentNullException(nameof(a_log_por_cislo));
            }

            // As in the other overload, nothing is assigned until all 31 arguments have passed
            // their checks. A null in any position throws and leaves the earlier values untouched.
            if (a_com_mode is null)
            {
                throw new GArgumentNullException(nameof(a_com_mode));
            }

            if (a_int_ixs_ext is null)
            {
                throw new GArgumentNullException(nameof(a_int_ixs_ext));
            }

            if (a_int_ixs_dav is null)
            {
                throw new GArgumentNullException(nameof(a_int_ixs_dav));
            }

            if (a_id_seg is null)
            {
                throw new GArgumentNullException(nameof(a_id_seg));
            }

            if (a_id_evz is null)
            {
                throw new GArgumentNullException(nameof(a_id_evz));
            }

            if (a_id_cislo is null)
            {
                throw new GArgumentNullException(nameof(a_id_cislo));
            }

            if (a_skp is null)
            {
                throw new GArgumentNullException(nameof(a_skp));
            }

            if (a_mat_cis is null)
            {
                throw new GArgumentNullException(nameof(a_mat_cis));
            }

            if (a_nazev is null)
            {
                throw new GArgumentNullException(nameof(a_nazev));
            }

            if (a_skupina_id is null)
            {
                throw new GArgumentNullException(nameof(a_skupina_id));
            }

            if (a_drh_id is null)
            {
                throw new GArgumentNullException(nameof(a_drh_id));
            }

            if (a_mj is null)
            {
                throw new GArgumentNullException(nameof(a_mj));
            }

            if (a_vyr_cis is null)
            {
                throw new GArgumentNullException(nameof(a_vyr_cis));
            }

            if (a_inv_cis is null)
            {
                throw new GArgumentNullException(nameof(a_inv_cis));
            }

            if (a_kod_pol is null)
            {
                throw new GArgumentNullException(nameof(a_kod_pol));
            }

            if (a_ico is null)
            {
                throw new GArgumentNullException(nameof(a_ico));
            }

            if (a_ucs is null)
            {
                throw new GArgumentNullException(nameof(a_ucs));
            }

            if (a_nks is null)
            {
                throw new GArgumentNullException(nameof(a_nks));
            }

            if (a_nks_zad is null)
            {
                throw new GArgumentNullException(nameof(a_nks_zad));
            }

            if (a_vp_stav is null)
            {
                throw new GArgumentNullException(nameof(a_vp_stav));
            }

            if (a_ixs_dup is null)
            {
                throw new GArgumentNullException(nameof(a_ixs_dup));
            }

            if (a_popis is null)
            {
                throw new GArgumentNullException(nameof(a_popis));
            }

            if (a_m_mj is null)
            {
                throw new GArgumentNullException(nameof(a_m_mj));
            }

            if (a_c_mj is null)
            {
                throw new GArgumentNullException(nameof(a_c_mj));
            }

            if (a_zmenu_prov is null)
            {
                throw new GArgumentNullException(nameof(a_zmenu_prov));
            }

            if (ikc_p83 is null)
            {
                throw new GArgumentNullException(nameof(ikc_p83));
            }

            if (ixs_lpc_p83 is null)
            {
                throw new GArgumentNullException(nameof(ixs_lpc_p83));
            }

            if (ixs_zmp_p83 is null)
            {
                throw new GArgumentNullException(nameof(ixs_zmp_p83));
            }

            if (ico_p83 is null)
            {
                throw new GArgumentNullException(nameof(ico_p83));
            }

            if (ucs_p83 is null)
            {
                throw new GArgumentNullException(nameof(ucs_p83));
            }

            // An explicit order number replaces any session value already cached in the field by
            // an earlier read of the property.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_int_ixs_ext.DbValue = a_int_ixs_ext.DbValue;
            m_oa_int_ixs_dav.DbValue = a_int_ixs_dav.DbValue;
            m_oa_id_seg.DbValue = a_id_seg.DbValue;
            m_oa_id_evz.DbValue = a_id_evz.DbValue;
            m_oa_id_cislo.DbValue = a_id_cislo.DbValue;
            m_oa_skp.DbValue = a_skp.DbValue;
            m_oa_mat_cis.DbValue = a_mat_cis.DbValue;
            m_oa_nazev.DbValue = a_nazev.DbValue;
            m_oa_skupina_id.DbValue = a_skupina_id.DbValue;
            m_oa_drh_id.DbValue = a_drh_id.DbValue;
            m_oa_mj.DbValue = a_mj.DbValue;
            m_oa_vyr_cis.DbValue = a_vyr_cis.DbValue;
            m_oa_inv_cis.DbValue = a_inv_cis.DbValue;
            m_oa_kod_pol.DbValue = a_kod_pol.DbValue;
            m_oa_ico.DbValue = a_ico.DbValue;
            m_oa_ucs.DbValue = a_ucs.DbValue;
            m_oa_nks.DbValue = a_nks.DbValue;
            m_oa_nks_zad.DbValue = a_nks_zad.DbValue;
            m_oa_vp_stav.DbValue = a_vp_stav.DbValue;
            m_oa_ixs_dup.DbValue = a_ixs_dup.DbValue;
            m_oa_popis.DbValue = a_popis.DbValue;
            m_oa_m_mj.DbValue = a_m_mj.DbValue;
            m_oa_c_mj.DbValue = a_c_mj.DbValue;
            m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
            m_oikc_p83.DbValue = ikc_p83.DbValue;
            m_oixs_lpc_p83.DbValue = ixs_lpc_p83.DbValue;
            m_oixs_zmp_p83.DbValue = ixs_zmp_p83.DbValue;
            m_oico_p83.DbValue = ico_p83.DbValue;
            m_oucs_p83.DbValue = ucs_p83.DbValue;
        }

        /// <summary>
        /// Spuštění procedury.
        /// </summary>
        public void Execute()
        {
            // Inicializuje stránkovou jednotku.
            SpPrepare(OwnerName, PackageName, ProcedureName);

            // Předá vstupní parametry na server.
            SpDefineInParams(a_log_por_cislo, a_com_mode, a_int_ixs_ext, a_int_ixs_dav, a_id_seg, a_id_evz, a_id_cislo, a_skp, a_mat_cis, a_nazev, a_skupina_id, a_drh_id, a_mj, a_vyr_cis, a_inv_cis, a_kod_pol, a_ico, a_ucs, a_nks, a_nks_zad, a_vp_stav, a_ixs_dup, a_popis, a_m_mj, a_c_mj, a_zmenu_prov, ikc_p83, ixs_lpc_p83, ixs_zmp_p83, ico_p83, ucs_p83);

            // Zpřístupní výstupní parametry s návratovou hodnotou pro server.
            SpDefineOutParams(err_code, sql_err, isam_err, txt_err, lok_err, l_chyba, l_cis_evz, l_stav);

            // Spustí proceduru.
            SpExecute();

            // Kontrola chybového stavu
            CheckSpResult();
        }

        /// <summary>
        /// Spuštění procedury (zachována pro zpětnou kompatibilitu).
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // None of the three arguments is used, so this call behaves exactly like Execute. To
            // send a specific order number, set a_log_por_cislo before calling.
            Execute();
        }
    }

#pragma warning restore CA1016 // Mark assemblies with assembly version
#pragma warning restore CS0649 // Field '<x>' is never assigned to, and will always have its default value '<z>'; did you forget to initialize it?
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
#pragma warning restore SA1600 // Elements should be documented
#pragma warning restore SA1300
#pragma warning restore CA1707
}
