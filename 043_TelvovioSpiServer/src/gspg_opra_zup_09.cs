/*
 * Wraps one call to the stored procedure SPG_OPRA_ZUP_09 under owner VAS. Each of the 38 inputs
 * sits in its own typed holder, which carries a SourceColumn named after a procedure parameter.
 * The five outputs reuse the error holders inherited from GSpgLogicGinBase. Callers fill the
 * inputs one at a time through the properties, or all at once through either SetInParams overload,
 * and then call Execute. Execute reads every input back through its property getter, so an empty
 * a_log_por_cislo becomes the session's LogPorCislo and an empty a_com_mode becomes 0, and both
 * fallbacks stay in the fields afterwards. It then prepares the call, defines inputs and outputs,
 * runs the procedure and checks the result; ExecuteGin only forwards to Execute.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Spi.Server
{
    /// <summary>
    /// Parametry:
    /// a_log_por_cislo - pokud je <B>null</B> tak se vezme z prihlaseni
    /// a_com_mode - pokud je <B>null</B> tak se bere 0
    /// a_ixs_spi - cislo spisu
    /// a_ixs_fun - cislo funkce
    /// a_nazev - nazev
    /// a_popis - popis
    /// a_poznamka - poznamka
    /// a_umisteni - umisteni
    /// a_police - police
    /// a_paprsek - paprsek
    /// a_vaha - hmotnost
    /// a_ixs_ulm - cislo ulozneho mista
    /// a_spis_znak - spisova znacka
    /// a_rok_skartace - rok skartace
    /// a_priz_rok_sk_pre - priznak roku skartace/predani
    /// a_typ_bal - typ baleni
    /// a_rok_od - rok od
    /// a_rok_do - rok do
    /// a_priz_rok_pre - priznak roku od-do
    /// a_poc_krabic - pocet krabic
    /// a_skar_znak - skartacni znak
    /// a_skar_lhuta - skartacni lhuta
    /// a_zmena - 0: insert  1: update
    /// a_rezim - v jakem rezimu je volanno
    /// a_kon_vol_ulm - Ignorovat kontrolu volne plochy v uloze?, 1 - ano, 0 - ne.
    /// Navratove hodnoty:
    /// o_err_code - kod chyby
    /// o_sql_err - kod chyby SQL
    /// o_isam_err - kod chyby ISAM
    /// o_err_txt - text chyby
    /// o_lok_err - lokator chyby
    /// </summary>
    /// <remarks>
    /// Zapouzdreni volani procedury SPG_OPRA_ZUP_09.
    /// </remarks>
    [System.Security.SecurityCritical]
    public class gspg_opra_zup_09 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// There is one input holder per procedure parameter, and each is created once in the
        /// constructor and never replaced: every setter and both SetInParams overloads copy only
        /// DbValue into the existing object. Anyone holding a reference returned by a getter
        /// therefore sees later changes.
        /// </summary>
        private GInt32 m_oa_log_por_cislo;
        /// <summary>
        /// This holder starts empty and is only read as 0 through the a_com_mode getter, so code
        /// that reads the field directly would see the empty value instead.
        /// </summary>
        private GInt16 m_oa_com_mode;
        private GString m_oa_ixs_zup;
        private GString m_oa_ixs_spi;
        private GString m_oa_ixs_fun;
        private GString m_oa_nazev;
        private GString m_oa_popis;
        private GString m_oa_poznamka;
        private GString m_oa_umisteni;
        private GString m_oa_police;
        private GString m_oa_paprsek;
        /// <summary>
        /// The class summary has no entries for a_bmp, a_bm and a_kubatura, but they are still sent
        /// at positions 12, 13 and 14 of Execute's input list.
        /// </summary>
        private GDecimal m_oa_bmp;
        private GDecimal m_oa_bm;
        private GDecimal m_oa_kubatura;
        private GDecimal m_oa_vaha;
        private GString m_oa_ixs_ulm;
        private GString m_oa_spis_pl;
        private GString m_oa_spis_znak;
        private GInt16 m_oa_rok_skartace;
        private GInt16 m_oa_rok_predani_spra;
        private GInt16 m_oa_priz_rok_sk_pre;
        private GInt16 m_oa_typ_bal;
        private GInt16 m_oa_rok_od;
        private GInt16 m_oa_rok_do;
        private GInt16 m_oa_priz_rok_pre;
        private GInt32 m_oa_poc_krabic;
        /// <summary>
        /// This is the only GDateTime input, and it is sent at position 27.
        /// </summary>
        private GDateTime m_oa_dat_zmena;
        private GString m_oa_ixs_su_od;
        private GString m_oa_ixs_fun_od;
        private GInt16 m_oa_priz_poc_prep;
        private GInt16 m_oa_priz_skzn_prep;
        private GString m_oa_skar_znak;
        private GInt16 m_oa_skar_lhuta;
        private GInt16 m_oa_skar_lhuta_spra;
        /// <summary>
        /// This holds the insert/update switch described in the class summary; nothing in this
        /// class checks that it is 0 or 1.
        /// </summary>
        private GInt16 m_oa_zmena;
        private GInt16 m_oa_rezim;
        private GInt16 m_oa_priz_edit_vnor;
        /// <summary>
        /// This is the last input, sent at position 38, right before the output list is defined.
        /// </summary>
        private GInt16 m_oa_kon_vol_ulm;

        /// <summary>
        /// Initializes a new instance of the gspg_opra_zup_09 class with the specified <see cref="GDatabase"/> object.
        /// </summary>
        /// <param name="db">A GDatabase object that represents the database to access</param>
        public gspg_opra_zup_09(GDatabase db)
            : base(db)
        {
            // Every holder starts empty. For a_log_por_cislo that empty state is what lets the
            // getter substitute the session number later.
            m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
            m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
            // The number given to each GString is passed on as is: 12 for every ixs identifier,
            // 100 for a_nazev, a_popis and a_umisteni, 50 for a_poznamka and a_spis_znak, 20 for
            // a_police and a_paprsek, 5 for a_spis_pl and 2 for a_skar_znak.
            m_oa_ixs_zup = new GString(12) { SourceColumn = "a_ixs_zup" };
            m_oa_ixs_spi = new GString(12) { SourceColumn = "a_ixs_spi" };
            m_oa_ixs_fun = new GString(12) { SourceColumn = "a_ixs_fun" };
            m_oa_nazev = new GString(100) { SourceColumn = "a_nazev" };
            m_oa_popis = new GString(100) { SourceColumn = "a_popis" };
            m_oa_poznamka = new GString(50) { SourceColumn = "a_poznamka" };
            m_oa_umisteni = new GString(100) { SourceColumn = "a_umisteni" };
            m_oa_police = new GString(20) { SourceColumn = "a_police" };
            m_oa_paprsek = new GString(20) { SourceColumn = "a_paprsek" };
            // The decimal holders are built without any size argument, unlike the string holders
            // above.
            m_oa_bmp = new GDecimal() { SourceColumn = "a_bmp" };
            m_oa_bm = new GDecimal() { SourceColumn = "a_bm" };
            m_oa_kubatura = new GDecimal() { SourceColumn = "a_kubatura" };
            m_oa_vaha = new GDecimal() { SourceColumn = "a_vaha" };
            m_oa_ixs_ulm = new GString(12) { SourceColumn = "a_ixs_ulm" };
            m_oa_spis_pl = new GString(5) { SourceColumn = "a_spis_pl" };
            m_oa_spis_znak = new GString(50) { SourceColumn = "a_spis_znak" };
            m_oa_rok_skartace = new GInt16() { SourceColumn = "a_rok_skartace" };
            m_oa_rok_predani_spra = new GInt16() { SourceColumn = "a_rok_predani_spra" };
            m_oa_priz_rok_sk_pre = new GInt16() { SourceColumn = "a_priz_rok_sk_pre" };
            m_oa_typ_bal = new GInt16() { SourceColumn = "a_typ_bal" };
            m_oa_rok_od = new GInt16() { SourceColumn = "a_rok_od" };
            m_oa_rok_do = new GInt16() { SourceColumn = "a_rok_do" };
            m_oa_priz_rok_pre = new GInt16() { SourceColumn = "a_priz_rok_pre" };
            m_oa_poc_krabic = new GInt32() { SourceColumn = "a_poc_krabic" };
            // a_dat_zmena gets no default here or in its getter, so it is sent exactly as the
            // caller set it.
            m_oa_dat_zmena = new GDateTime() { SourceColumn = "a_dat_zmena" };
            m_oa_ixs_su_od = new GString(12) { SourceColumn = "a_ixs_su_od" };
            m_oa_ixs_fun_od = new GString(12) { SourceColumn = "a_ixs_fun_od" };
            m_oa_priz_poc_prep = new GInt16() { SourceColumn = "a_priz_poc_prep" };
            m_oa_priz_skzn_prep = new GInt16() { SourceColumn = "a_priz_skzn_prep" };
            m_oa_skar_znak = new GString(2) { SourceColumn = "a_skar_znak" };
            m_oa_skar_lhuta = new GInt16() { SourceColumn = "a_skar_lhuta" };
            m_oa_skar_lhuta_spra = new GInt16() { SourceColumn = "a_skar_lhuta_spra" };
            m_oa_zmena = new GInt16() { SourceColumn = "a_zmena" };
            m_oa_rezim = new GInt16() { SourceColumn = "a_rezim" };
            m_oa_priz_edit_vnor = new GInt16() { SourceColumn = "a_priz_edit_vnor" };
            m_oa_kon_vol_ulm = new GInt16() { SourceColumn = "a_kon_vol_ulm" };

            // These fields name the target routine. Execute later passes OwnerName, PackageName
            // and ProcedureName to SpPrepare.
            csOwnerName = "VAS";
            csPackageName = @"";
            csProcedureName = "SPG_OPRA_ZUP_09";

            // The output holders come from the base class through the o_ properties. These lines
            // name them after the procedure's output parameters, and they must run after the base
            // constructor has created them.
            o_err_code.SourceColumn = "o_err_code";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_err_txt.SourceColumn = "o_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// Initializes a new instance of the gSPG_OPRA_ZUP_09 class.
        /// </summary>
        /// <remarks>
        /// The default constructor does not assign GDatabase object.
        /// </remarks>
        public gspg_opra_zup_09()
            : this(null)
        {
        }

        #region Metody pro parametr a_log_por_cislo
        /// <summary>
        /// parameter a_log_por_cislo value
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            // When no value was set, the getter takes the number from SessionInfo. It writes that
            // number into the field, so later reads and later Execute calls keep it even if the
            // session changes in the meantime.
            get
            {
                // An explicit value, including one passed through the second SetInParams overload,
                // always wins over the session value, because this branch runs only while the
                // field is null.
                if (m_oa_log_por_cislo.IsNull)
                {
                    // Only DbValue is copied from the session holder, so the field object stays
                    // the same one returned to callers and sent by Execute.
                    m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                // The field object itself is returned, so a caller that changes the returned
                // holder changes what Execute sends.
                return m_oa_log_por_cislo;
            }
            // Copying DbValue keeps the field object in place. If the copied value leaves the
            // field null, the next read falls back to the session number again.
            set { m_oa_log_por_cislo.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_com_mode
        /// <summary>
        /// parameter a_com_mode value
        /// </summary>
        public GInt16 a_com_mode
        {
            // The getter supplies a default only when the field is empty. For example, a caller
            // that never sets a_com_mode sends 0, and one that sets 2 sends 2.
            get
            {
                if (m_oa_com_mode.IsNull)
                {
                    // Writing 0 into the field makes the default permanent for this instance, so
                    // later reads no longer pass through this branch.
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
            }
            // The setter replaces only the value. Setting an empty holder brings the 0 default
            // back on the next read.
            set { m_oa_com_mode.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_ixs_zup
        /// <summary>
        /// parameter a_ixs_zup value
        /// </summary>
        public GString a_ixs_zup
        {
            // This is sent at position 3 of Execute's input list and has no fallback, unlike the
            // two parameters before it.
            get { return m_oa_ixs_zup; }
            // Like every setter here, it copies DbValue into the holder created by the constructor
            // instead of keeping the caller's object.
            set { m_oa_ixs_zup.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_ixs_spi
        /// <summary>
        /// parameter a_ixs_spi value
        /// </summary>
        public GString a_ixs_spi
        {
            // Sent at position 4.
            get { return m_oa_ixs_spi; }
            set { m_oa_ixs_spi.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_ixs_fun
        /// <summary>
        /// parameter a_ixs_fun value
        /// </summary>
        public GString a_ixs_fun
        {
            // Sent at position 5.
            get { return m_oa_ixs_fun; }
            set { m_oa_ixs_fun.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_nazev
        /// <summary>
        /// parameter a_nazev value
        /// </summary>
        public GString a_nazev
        {
            // Sent at position 6. Its holder was created with the number 100.
            get { return m_oa_nazev; }
            set { m_oa_nazev.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_popis
        /// <summary>
        /// parameter a_popis value
        /// </summary>
        public GString a_popis
        {
            // Sent at position 7.
            get { return m_oa_popis; }
            set { m_oa_popis.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_poznamka
        /// <summary>
        /// parameter a_poznamka value
        /// </summary>
        public GString a_poznamka
        {
            // Sent at position 8. Its holder was created with the number 50.
            get { return m_oa_poznamka; }
            set { m_oa_poznamka.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_umisteni
        /// <summary>
        /// parameter a_umisteni value
        /// </summary>
        public GString a_umisteni
        {
            // Sent at position 9.
            get { return m_oa_umisteni; }
            set { m_oa_umisteni.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_police
        /// <summary>
        /// parameter a_police value
        /// </summary>
        public GString a_police
        {
            // Sent at position 10.
            get { return m_oa_police; }
            set { m_oa_police.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_paprsek
        /// <summary>
        /// parameter a_paprsek value
        /// </summary>
        public GString a_paprsek
        {
            // Sent at position 11. It is the last string before the four decimals.
            get { return m_oa_paprsek; }
            set { m_oa_paprsek.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_bmp
        /// <summary>
        /// parameter a_bmp value
        /// </summary>
        public GDecimal a_bmp
        {
            // Sent at position 12, directly after a_paprsek.
            get { return m_oa_bmp; }
            set { m_oa_bmp.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_bm
        /// <summary>
        /// parameter a_bm value
        /// </summary>
        public GDecimal a_bm
        {
            // Sent at position 13.
            get { return m_oa_bm; }
            set { m_oa_bm.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_kubatura
        /// <summary>
        /// parameter a_kubatura value
        /// </summary>
        public GDecimal a_kubatura
        {
            // Sent at position 14.
            get { return m_oa_kubatura; }
            set { m_oa_kubatura.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_vaha
        /// <summary>
        /// parameter a_vaha value
        /// </summary>
        public GDecimal a_vaha
        {
            // Sent at position 15, the last of the four decimals.
            get { return m_oa_vaha; }
            set { m_oa_vaha.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_ixs_ulm
        /// <summary>
        /// parameter a_ixs_ulm value
        /// </summary>
        public GString a_ixs_ulm
        {
            // Sent at position 16.
            get { return m_oa_ixs_ulm; }
            set { m_oa_ixs_ulm.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_spis_pl
        /// <summary>
        /// parameter a_spis_pl value
        /// </summary>
        public GString a_spis_pl
        {
            // Sent at position 17. Its holder was created with the smallest width among the
            // identifiers, 5.
            get { return m_oa_spis_pl; }
            set { m_oa_spis_pl.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_spis_znak
        /// <summary>
        /// parameter a_spis_znak value
        /// </summary>
        public GString a_spis_znak
        {
            // Sent at position 18.
            get { return m_oa_spis_znak; }
            set { m_oa_spis_znak.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_rok_skartace
        /// <summary>
        /// parameter a_rok_skartace value
        /// </summary>
        public GInt16 a_rok_skartace
        {
            // Sent at position 19. This is the first of the GInt16 year and flag inputs.
            get { return m_oa_rok_skartace; }
            set { m_oa_rok_skartace.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_rok_predani_spra
        /// <summary>
        /// parameter a_rok_predani_spra value
        /// </summary>
        public GInt16 a_rok_predani_spra
        {
            // Sent at position 20. The class summary has no entry for it.
            get { return m_oa_rok_predani_spra; }
            set { m_oa_rok_predani_spra.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_priz_rok_sk_pre
        /// <summary>
        /// parameter a_priz_rok_sk_pre value
        /// </summary>
        public GInt16 a_priz_rok_sk_pre
        {
            // Sent at position 21.
            get { return m_oa_priz_rok_sk_pre; }
            set { m_oa_priz_rok_sk_pre.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_typ_bal
        /// <summary>
        /// parameter a_typ_bal value
        /// </summary>
        public GInt16 a_typ_bal
        {
            // Sent at position 22.
            get { return m_oa_typ_bal; }
            set { m_oa_typ_bal.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_rok_od
        /// <summary>
        /// parameter a_rok_od value
        /// </summary>
        public GInt16 a_rok_od
        {
            // Sent at position 23. Nothing in this class compares it with a_rok_do; any ordering
            // rule is left to the procedure.
            get { return m_oa_rok_od; }
            set { m_oa_rok_od.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_rok_do
        /// <summary>
        /// parameter a_rok_do value
        /// </summary>
        public GInt16 a_rok_do
        {
            // Sent at position 24.
            get { return m_oa_rok_do; }
            set { m_oa_rok_do.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_priz_rok_pre
        /// <summary>
        /// parameter a_priz_rok_pre value
        /// </summary>
        public GInt16 a_priz_rok_pre
        {
            // Sent at position 25.
            get { return m_oa_priz_rok_pre; }
            set { m_oa_priz_rok_pre.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_poc_krabic
        /// <summary>
        /// parameter a_poc_krabic value
        /// </summary>
        public GInt32 a_poc_krabic
        {
            // Sent at position 26. It is a GInt32, not a GInt16 like the year fields around it.
            get { return m_oa_poc_krabic; }
            set { m_oa_poc_krabic.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_dat_zmena
        /// <summary>
        /// parameter a_dat_zmena value
        /// </summary>
        public GDateTime a_dat_zmena
        {
            // Sent at position 27.
            get { return m_oa_dat_zmena; }
            set { m_oa_dat_zmena.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_ixs_su_od
        /// <summary>
        /// parameter a_ixs_su_od value
        /// </summary>
        public GString a_ixs_su_od
        {
            // Sent at position 28.
            get { return m_oa_ixs_su_od; }
            set { m_oa_ixs_su_od.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_ixs_fun_od
        /// <summary>
        /// parameter a_ixs_fun_od value
        /// </summary>
        public GString a_ixs_fun_od
        {
            // Sent at position 29.
            get { return m_oa_ixs_fun_od; }
            set { m_oa_ixs_fun_od.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_priz_poc_prep
        /// <summary>
        /// parameter a_priz_poc_prep value
        /// </summary>
        public GInt16 a_priz_poc_prep
        {
            // Sent at position 30.
            get { return m_oa_priz_poc_prep; }
            set { m_oa_priz_poc_prep.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_priz_skzn_prep
        /// <summary>
        /// parameter a_priz_skzn_prep value
        /// </summary>
        public GInt16 a_priz_skzn_prep
        {
            // Sent at position 31.
            get { return m_oa_priz_skzn_prep; }
            set { m_oa_priz_skzn_prep.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_skar_znak
        /// <summary>
        /// parameter a_skar_znak value
        /// </summary>
        public GString a_skar_znak
        {
            // Sent at position 32. Its holder was created with the number 2.
            get { return m_oa_skar_znak; }
            set { m_oa_skar_znak.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_skar_lhuta
        /// <summary>
        /// parameter a_skar_lhuta value
        /// </summary>
        public GInt16 a_skar_lhuta
        {
            // Sent at position 33.
            get { return m_oa_skar_lhuta; }
            set { m_oa_skar_lhuta.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_skar_lhuta_spra
        /// <summary>
        /// parameter a_skar_lhuta_spra value
        /// </summary>
        public GInt16 a_skar_lhuta_spra
        {
            // Sent at position 34.
            get { return m_oa_skar_lhuta_spra; }
            set { m_oa_skar_lhuta_spra.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_zmena
        /// <summary>
        /// parameter a_zmena value
        /// </summary>
        public GInt16 a_zmena
        {
            // Sent at position 35.
            get { return m_oa_zmena; }
            set { m_oa_zmena.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_rezim
        /// <summary>
        /// parameter a_rezim value
        /// </summary>
        public GInt16 a_rezim
        {
            // Sent at position 36.
            get { return m_oa_rezim; }
            set { m_oa_rezim.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_priz_edit_vnor
        /// <summary>
        /// parameter a_priz_edit_vnor value
        /// </summary>
        public GInt16 a_priz_edit_vnor
        {
            // Sent at position 37.
            get { return m_oa_priz_edit_vnor; }
            set { m_oa_priz_edit_vnor.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr a_kon_vol_ulm
        /// <summary>
        /// parameter a_kon_vol_ulm value
        /// </summary>
        public GInt16 a_kon_vol_ulm
        {
            // Sent at position 38, the last input.
            get { return m_oa_kon_vol_ulm; }
            set { m_oa_kon_vol_ulm.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr o_err_code
        /// <summary>
        /// parameter o_err_code value
        /// </summary>
        public GInt32 o_err_code
        {
            // No field of its own exists here: the base class holder GinErrCode is returned, and
            // it is the same object Execute hands to SpDefineOutParams.
            get { return GinErrCode; }
            // Assigning here writes into the base class's GinErrCode, so the value is shared with
            // any other code that reads that holder.
            set { GinErrCode.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr o_sql_err
        /// <summary>
        /// parameter o_sql_err value
        /// </summary>
        public GInt32 o_sql_err
        {
            // This is the inherited GinSqlErr holder, defined second in the output list.
            get { return GinSqlErr; }
            set { GinSqlErr.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr o_isam_err
        /// <summary>
        /// parameter o_isam_err value
        /// </summary>
        public GInt32 o_isam_err
        {
            // This is the inherited GinIsamErr holder, defined third in the output list.
            get { return GinIsamErr; }
            set { GinIsamErr.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr o_err_txt
        /// <summary>
        /// parameter o_err_txt value
        /// </summary>
        public GString o_err_txt
        {
            // This is the inherited GinTxtErr holder, defined fourth in the output list.
            get { return GinTxtErr; }
            set { GinTxtErr.DbValue = value.DbValue; }
        }
        #endregion

        #region Metody pro parametr o_lok_err
        /// <summary>
        /// parameter o_lok_err value
        /// </summary>
        public GString o_lok_err
        {
            // This is the inherited GinLokErr holder, defined last in the output list.
            get { return GinLokErr; }
            set { GinLokErr.DbValue = value.DbValue; }
        }
        #endregion






        /// <summary>
        /// Sets the stored procedure&apos;s input parameters.
        /// </summary>
        /// <remarks>
        /// Only the CLR object of each parameter is required for procedures that use CLR types.
        /// </remarks>
        /// <exception cref="GArgumentNullException">
        /// Thrown when one or more required parameters are null.
        /// </exception>
        public void SetInParams(GString a_ixs_zup, GString a_ixs_spi, GString a_ixs_fun, GString a_nazev, GString a_popis, GString a_poznamka, GString a_umisteni, GString a_police, GString a_paprsek, GDecimal a_bmp, GDecimal a_bm, GDecimal a_kubatura, GDecimal a_vaha, GString a_ixs_ulm, GString a_spis_pl, GString a_spis_znak, GInt16 a_rok_skartace, GInt16 a_rok_predani_spra, GInt16 a_priz_rok_sk_pre, GInt16 a_typ_bal, GInt16 a_rok_od, GInt16 a_rok_do, GInt16 a_priz_rok_pre, GInt32 a_poc_krabic, GDateTime a_dat_zmena, GString a_ixs_su_od, GString a_ixs_fun_od, GInt16 a_priz_poc_prep, GInt16 a_priz_skzn_prep, GString a_skar_znak, GInt16 a_skar_lhuta, GInt16 a_skar_lhuta_spra, GInt16 a_zmena, GInt16 a_rezim, GInt16 a_priz_edit_vnor, GInt16 a_kon_vol_ulm)
        {
            // All 36 references are checked before any field is written, so a
            // GArgumentNullException leaves every value set earlier untouched. Only the references
            // are tested, not whether their values are empty.
            if (a_ixs_zup == null)
                throw new GArgumentNullException("a_ixs_zup");
            if (a_ixs_spi == null)
                throw new GArgumentNullException("a_ixs_spi");
            if (a_ixs_fun == null)
                throw new GArgumentNullException("a_ixs_fun");
            if (a_nazev == null)
                throw new GArgumentNullException("a_nazev");
            if (a_popis == null)
                throw new GArgumentNullException("a_popis");
            if (a_poznamka == null)
                throw new GArgumentNullException("a_poznamka");
            if (a_umisteni == null)
                throw new GArgumentNullException("a_umisteni");
            if (a_police == null)
                throw new GArgumentNullException("a_police");
            if (a_paprsek == null)
                throw new GArgumentNullException("a_paprsek");
            if (a_bmp == null)
                throw new GArgumentNullException("a_bmp");
            if (a_bm == null)
                throw new GArgumentNullException("a_bm");
            if (a_kubatura == null)
                throw new GArgumentNullException("a_kubatura");
            if (a_vaha == null)
                throw new GArgumentNullException("a_vaha");
            if (a_ixs_ulm == null)
                throw new GArgumentNullException("a_ixs_ulm");
            if (a_spis_pl == null)
                throw new GArgumentNullException("a_spis_pl");
            if (a_spis_znak == null)
                throw new GArgumentNullException("a_spis_znak");
            if (a_rok_skartace == null)
                throw new GArgumentNullException("a_rok_skartace");
            if (a_rok_predani_spra == null)
                throw new GArgumentNullException("a_rok_predani_spra");
            if (a_priz_rok_sk_pre == null)
                throw new GArgumentNullException("a_priz_rok_sk_pre");
            if (a_typ_bal == null)
                throw new GArgumentNullException("a_typ_bal");
            if (a_rok_od == null)
                throw new GArgumentNullException("a_rok_od");
            if (a_rok_do == null)
                throw new GArgumentNullException("a_rok_do");
            if (a_priz_rok_pre == null)
                throw new GArgumentNullException("a_priz_rok_pre");
            if (a_poc_krabic == null)
                throw new GArgumentNullException("a_poc_krabic");
            if (a_dat_zmena == null)
                throw new GArgumentNullException("a_dat_zmena");
            if (a_ixs_su_od == null)
                throw new GArgumentNullException("a_ixs_su_od");
            if (a_ixs_fun_od == null)
                throw new GArgumentNullException("a_ixs_fun_od");
            if (a_priz_poc_prep == null)
                throw new GArgumentNullException("a_priz_poc_prep");
            if (a_priz_skzn_prep == null)
                throw new GArgumentNullException("a_priz_skzn_prep");
            if (a_skar_znak == null)
                throw new GArgumentNullException("a_skar_znak");
            if (a_skar_lhuta == null)
                throw new GArgumentNullException("a_skar_lhuta");
            if (a_skar_lhuta_spra == null)
                throw new GArgumentNullException("a_skar_lhuta_spra");
            if (a_zmena == null)
                throw new GArgumentNullException("a_zmena");
            if (a_rezim == null)
                throw new GArgumentNullException("a_rezim");
            if (a_priz_edit_vnor == null)
                throw new GArgumentNullException("a_priz_edit_vnor");
            if (a_kon_vol_ulm == null)
                throw new GArgumentNullException("a_kon_vol_ulm");

            // This overload never writes a_log_por_cislo or a_com_mode. They keep earlier values
            // or, if never set, become the session number and 0 when Execute reads them.
            m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
            m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            m_oa_nazev.DbValue = a_nazev.DbValue;
            m_oa_popis.DbValue = a_popis.DbValue;
            m_oa_poznamka.DbValue = a_poznamka.DbValue;
            m_oa_umisteni.DbValue = a_umisteni.DbValue;
            m_oa_police.DbValue = a_police.DbValue;
            m_oa_paprsek.DbValue = a_paprsek.DbValue;
            m_oa_bmp.DbValue = a_bmp.DbValue;
            m_oa_bm.DbValue = a_bm.DbValue;
            m_oa_kubatura.DbValue = a_kubatura.DbValue;
            m_oa_vaha.DbValue = a_vaha.DbValue;
            m_oa_ixs_ulm.DbValue = a_ixs_ulm.DbValue;
            m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
            m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
            m_oa_rok_skartace.DbValue = a_rok_skartace.DbValue;
            m_oa_rok_predani_spra.DbValue = a_rok_predani_spra.DbValue;
            m_oa_priz_rok_sk_pre.DbValue = a_priz_rok_sk_pre.DbValue;
            m_oa_typ_bal.DbValue = a_typ_bal.DbValue;
            m_oa_rok_od.DbValue = a_rok_od.DbValue;
            m_oa_rok_do.DbValue = a_rok_do.DbValue;
            m_oa_priz_rok_pre.DbValue = a_priz_rok_pre.DbValue;
            m_oa_poc_krabic.DbValue = a_poc_krabic.DbValue;
            m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
            m_oa_ixs_su_od.DbValue = a_ixs_su_od.DbValue;
            m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;
            m_oa_priz_poc_prep.DbValue = a_priz_poc_prep.DbValue;
            m_oa_priz_skzn_prep.DbValue = a_priz_skzn_prep.DbValue;
            m_oa_skar_znak.DbValue = a_skar_znak.DbValue;
            m_oa_skar_lhuta.DbValue = a_skar_lhuta.DbValue;
            m_oa_skar_lhuta_spra.DbValue = a_skar_lhuta_spra.DbValue;
            m_oa_zmena.DbValue = a_zmena.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
            m_oa_priz_edit_vnor.DbValue = a_priz_edit_vnor.DbValue;
            m_oa_kon_vol_ulm.DbValue = a_kon_vol_ulm.DbValue;
        }

        /// <summary>
        /// Sets the stored procedure&apos;s input parameters.
        /// </summary>
        /// <remarks>
        /// Only the CLR object of each parameter is required for procedures that use CLR types.
        /// </remarks>
        /// <exception cref="GArgumentNullException">
        /// Thrown when one or more required parameters are null.
        /// </exception>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_zup, GString a_ixs_spi, GString a_ixs_fun, GString a_nazev, GString a_popis, GString a_poznamka, GString a_umisteni, GString a_police, GString a_paprsek, GDecimal a_bmp, GDecimal a_bm, GDecimal a_kubatura, GDecimal a_vaha, GString a_ixs_ulm, GString a_spis_pl, GString a_spis_znak, GInt16 a_rok_skartace, GInt16 a_rok_predani_spra, GInt16 a_priz_rok_sk_pre, GInt16 a_typ_bal, GInt16 a_rok_od, GInt16 a_rok_do, GInt16 a_priz_rok_pre, GInt32 a_poc_krabic, GDateTime a_dat_zmena, GString a_ixs_su_od, GString a_ixs_fun_od, GInt16 a_priz_poc_prep, GInt16 a_priz_skzn_prep, GString a_skar_znak, GInt16 a_skar_lhuta, GInt16 a_skar_lhuta_spra, GInt16 a_zmena, GInt16 a_rezim, GInt16 a_priz_edit_vnor, GInt16 a_kon_vol_ulm)
        {
            // This overload checks all 38 references first. A non-null holder with an empty value
            // still passes, and for the first two parameters the getters then substitute the
            // session number or 0 at Execute.
            if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");
            if (a_ixs_zup == null)
                throw new GArgumentNullException("a_ixs_zup");
            if (a_ixs_spi == null)
                throw new GArgumentNullException("a_ixs_spi");
            if (a_ixs_fun == null)
                throw new GArgumentNullException("a_ixs_fun");
            if (a_nazev == null)
                throw new GArgumentNullException("a_nazev");
            if (a_popis == null)
                throw new GArgumentNullException("a_popis");
            if (a_poznamka == null)
                throw new GArgumentNullException("a_poznamka");
            if (a_umisteni == null)
                throw new GArgumentNullException("a_umisteni");
            if (a_police == null)
                throw new GArgumentNullException("a_police");
            if (a_paprsek == null)
                throw new GArgumentNullException("a_paprsek");
            if (a_bmp == null)
                throw new GArgumentNullException("a_bmp");
            if (a_bm == null)
                throw new GArgumentNullException("a_bm");
            if (a_kubatura == null)
                throw new GArgumentNullException("a_kubatura");
            if (a_vaha == null)
                throw new GArgumentNullException("a_vaha");
            if (a_ixs_ulm == null)
                throw new GArgumentNullException("a_ixs_ulm");
            if (a_spis_pl == null)
                throw new GArgumentNullException("a_spis_pl");
            if (a_spis_znak == null)
                throw new GArgumentNullException("a_spis_znak");
            if (a_rok_skartace == null)
                throw new GArgumentNullException("a_rok_skartace");
            if (a_rok_predani_spra == null)
                throw new GArgumentNullException("a_rok_predani_spra");
            if (a_priz_rok_sk_pre == null)
                throw new GArgumentNullException("a_priz_rok_sk_pre");
            if (a_typ_bal == null)
                throw new GArgumentNullException("a_typ_bal");
            if (a_rok_od == null)
                throw new GArgumentNullException("a_rok_od");
            if (a_rok_do == null)
                throw new GArgumentNullException("a_rok_do");
            if (a_priz_rok_pre == null)
                throw new GArgumentNullException("a_priz_rok_pre");
            if (a_poc_krabic == null)
                throw new GArgumentNullException("a_poc_krabic");
            if (a_dat_zmena == null)
                throw new GArgumentNullException("a_dat_zmena");
            if (a_ixs_su_od == null)
                throw new GArgumentNullException("a_ixs_su_od");
            if (a_ixs_fun_od == null)
                throw new GArgumentNullException("a_ixs_fun_od");
            if (a_priz_poc_prep == null)
                throw new GArgumentNullException("a_priz_poc_prep");
            if (a_priz_skzn_prep == null)
                throw new GArgumentNullException("a_priz_skzn_prep");
            if (a_skar_znak == null)
                throw new GArgumentNullException("a_skar_znak");
            if (a_skar_lhuta == null)
                throw new GArgumentNullException("a_skar_lhuta");
            if (a_skar_lhuta_spra == null)
                throw new GArgumentNullException("a_skar_lhuta_spra");
            if (a_zmena == null)
                throw new GArgumentNullException("a_zmena");
            if (a_rezim == null)
                throw new GArgumentNullException("a_rezim");
            if (a_priz_edit_vnor == null)
                throw new GArgumentNullException("a_priz_edit_vnor");
            if (a_kon_vol_ulm == null)
                throw new GArgumentNullException("a_kon_vol_ulm");

            // Only DbValue is copied. The caller's holder objects are not kept by this instance,
            // so the fields created in the constructor stay the ones Execute sends.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
            m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            m_oa_nazev.DbValue = a_nazev.DbValue;
            m_oa_popis.DbValue = a_popis.DbValue;
            m_oa_poznamka.DbValue = a_poznamka.DbValue;
            m_oa_umisteni.DbValue = a_umisteni.DbValue;
            m_oa_police.DbValue = a_police.DbValue;
            m_oa_paprsek.DbValue = a_paprsek.DbValue;
            m_oa_bmp.DbValue = a_bmp.DbValue;
            m_oa_bm.DbValue = a_bm.DbValue;
            m_oa_kubatura.DbValue = a_kubatura.DbValue;
            m_oa_vaha.DbValue = a_vaha.DbValue;
            m_oa_ixs_ulm.DbValue = a_ixs_ulm.DbValue;
            m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
            m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
            m_oa_rok_skartace.DbValue = a_rok_skartace.DbValue;
            m_oa_rok_predani_spra.DbValue = a_rok_predani_spra.DbValue;
            m_oa_priz_rok_sk_pre.DbValue = a_priz_rok_sk_pre.DbValue;
            m_oa_typ_bal.DbValue = a_typ_bal.DbValue;
            m_oa_rok_od.DbValue = a_rok_od.DbValue;
            m_oa_rok_do.DbValue = a_rok_do.DbValue;
            m_oa_priz_rok_pre.DbValue = a_priz_rok_pre.DbValue;
            m_oa_poc_krabic.DbValue = a_poc_krabic.DbValue;
            m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
            m_oa_ixs_su_od.DbValue = a_ixs_su_od.DbValue;
            m_oa_ixs_fun_od.DbValue = a_ixs_fun_od.DbValue;
            m_oa_priz_poc_prep.DbValue = a_priz_poc_prep.DbValue;
            m_oa_priz_skzn_prep.DbValue = a_priz_skzn_prep.DbValue;
            m_oa_skar_znak.DbValue = a_skar_znak.DbValue;
            m_oa_skar_lhuta.DbValue = a_skar_lhuta.DbValue;
            m_oa_skar_lhuta_spra.DbValue = a_skar_lhuta_spra.DbValue;
            m_oa_zmena.DbValue = a_zmena.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
            m_oa_priz_edit_vnor.DbValue = a_priz_edit_vnor.DbValue;
            m_oa_kon_vol_ulm.DbValue = a_kon_vol_ulm.DbValue;
        }




        /// <summary>
        /// Executes the stored procedure on the database.
        /// </summary>
        /// <exception cref="GDbException">
        /// Thrown when a SPG error occurs.
        /// </exception>
        public void Execute()
        {
            // The steps must run in this order: prepare, define inputs, define outputs, execute,
            // check. The definitions describe the call that SpPrepare has just set up.
            this.SpPrepare(OwnerName, PackageName, ProcedureName);
            // The array is built from the property getters, not the fields, so this is where the
            // session-number and 0 fallbacks take effect. It holds 38 entries, from
            // a_log_por_cislo at position 1 to a_kon_vol_ulm at position 38. A parameter left out
            // of it is not sent.
            this.SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_zup, a_ixs_spi, a_ixs_fun, a_nazev, a_popis, a_poznamka, a_umisteni, a_police, a_paprsek, a_bmp, a_bm, a_kubatura, a_vaha, a_ixs_ulm, a_spis_pl, a_spis_znak, a_rok_skartace, a_rok_predani_spra, a_priz_rok_sk_pre, a_typ_bal, a_rok_od, a_rok_do, a_priz_rok_pre, a_poc_krabic, a_dat_zmena, a_ixs_su_od, a_ixs_fun_od, a_priz_poc_prep, a_priz_skzn_prep, a_skar_znak, a_skar_lhuta, a_skar_lhuta_spra, a_zmena, a_rezim, a_priz_edit_vnor, a_kon_vol_ulm });
            // The five outputs are the base class holders reached through the o_ properties. After
            // the call, callers read results from those same objects.
            this.SpDefineOutParams(new IGDbType[] { o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err });
            // Runs the prepared call with the holders defined above. Any change to an input after
            // this point has no effect on this execution.
            this.SpExecute();
            // The result is checked only after SpExecute returns, so an error the procedure
            // reports becomes a GDbException here, not during preparation.
            this.CheckSpResult();
        }

        /// <summary>
        /// Executes the stored procedure and performs automatic event logging if the 
        /// stored procedure yields a software error. (DEPRECATED)
        /// </summary>
        /// <param name="AutoLog">A flag indicating whether events are automatically logged</param>
        /// <param name="AutoEndTrans">Parameter is not used and is preserved only because of backwards compatibility</param>
        /// <param name="LogPorCislo">Value to be used instead of SessionInfo.LogPorCislo</param>
        /// <exception cref="GDbException">
        /// Thrown when a SPG error occurs.
        /// </exception>
        /// <remarks>
        /// Use the Execute() method (without parameters) to execute the stored procedure and e.g. 
        /// ApplicationServer.LogEvent() to log occured events.
        /// </remarks>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // All three arguments are ignored. LogPorCislo does not replace the session number,
            // AutoLog has no effect in this method, and the call behaves exactly like Execute.
            Execute();
        }
    }
}
