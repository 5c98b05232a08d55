using System;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ele.Interface;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Evz.Server
{
    #region gspg_evzsou

    /// <summary>
    ///	Generovaný server objekt pro proceduru spg_evzsou.
    /// </summary>
    [System.Security.SecurityCritical()]
    public class gspg_evzsou : GSpgLogicGinBase, GSPGenerator470
    {
        #region Constructors
        /// <summary>
        ///	Konstruktor generovaného serverového objektu
        /// </summary>
        /// <param name="db">Databáze objektu</param>
        public gspg_evzsou(GDatabase db) : base(db)
        {
            // The owner, package and procedure names set here are what Execute passes to
            // SpPrepare; the package stays empty, so the procedure is addressed by owner and name
            // alone.
            this.csOwnerName = "VAS";
            this.csPackageName = "";
            this.csProcedureName = "SPG_EVZSOU";

            // Each SourceColumn matches the procedure's parameter name exactly; renaming a
            // property does not change the binding, but changing one of these strings does.
            this.m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
            this.m_oa_com_mode.SourceColumn = "a_com_mode";
            this.ixs_pri_p.SourceColumn = "ixs_pri_p";
            this.cis_por_p.SourceColumn = "cis_por_p";
            this.ixs_krk_p.SourceColumn = "ixs_krk_p";
            this.soutez_p.SourceColumn = "soutez_p";
            this.dat_vyhl_p.SourceColumn = "dat_vyhl_p";
            this.dat_kos_p.SourceColumn = "dat_kos_p";
            this.dat_zos_p.SourceColumn = "dat_zos_p";
            this.s_sou_p.SourceColumn = "s_sou_p";
            this.cis_ob_v_p.SourceColumn = "cis_ob_v_p";
            this.centr_adr_p.SourceColumn = "centr_adr_p";
            this.dat_s_lhu_p.SourceColumn = "dat_s_lhu_p";
            this.dat_z_lhu_p.SourceColumn = "dat_z_lhu_p";
            this.c_jistina_p.SourceColumn = "c_jistina_p";
            this.dat_p_lhu_p.SourceColumn = "dat_p_lhu_p";
            this.bu_vl_p.SourceColumn = "bu_vl_p";
            this.sk_vl_p.SourceColumn = "sk_vl_p";
            this.ks_p.SourceColumn = "ks_p";
            this.vs_p.SourceColumn = "vs_p";
            this.ss_p.SourceColumn = "ss_p";
            this.evz_stav_p.SourceColumn = "evz_stav_p";
            this.c_dis_zad_p.SourceColumn = "c_dis_zad_p";
            this.ozn_veu_p.SourceColumn = "ozn_veu_p";
            this.dat_veu_p.SourceColumn = "dat_veu_p";
            // The five error fields bind to the base class's GinErrCode, GinSqlErr, GinIsamErr,
            // GinTxtErr and GinLokErr objects rather than to fields of this class, so
            // CheckSpResult sees what the procedure returns in them.
            this.err_code.SourceColumn = "err_code";
            this.sql_err.SourceColumn = "sql_err";
            this.isam_err.SourceColumn = "isam_err";
            this.txt_err.SourceColumn = "txt_err";
            this.lok_err.SourceColumn = "lok_err";
            // ser_cis is the only out parameter that belongs to this class alone; it holds the
            // serial number returned by the procedure.
            this.ser_cis.SourceColumn = "ser_cis";
        }
        /// <summary>
        ///	Konstruktor generovaného serverového objektu
        /// </summary>
        public gspg_evzsou() : this(null)
        {
        }
        #endregion

        #region Parameters
        /// <summary>
        ///	Informační DB proměnná pro funkci procedury, typ:GInt32, volba:AsInParam
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            // A null value is filled lazily from SessionInfo.LogPorCislo on the first read, so a
            // caller that never sets this parameter still sends the session's number, and an
            // explicitly set value is never overwritten.
            get { if (this.m_oa_log_por_cislo.IsNull) this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue; return (this.m_oa_log_por_cislo); }
            // The setter copies the DbValue into the existing object and does not replace it, so
            // the object bound in the constructor stays the one used by Execute.
            set { this.m_oa_log_por_cislo.DbValue = ((GDbType)value).DbValue; }
        }
        private GInt32 m_oa_log_por_cislo = new GInt32();
        /// <summary>
        ///	Informační DB proměnná pro funkci procedury, typ:GInt16, volba:AsInParam, výchozí hodnota:"0"
        /// </summary>
        public GInt16 a_com_mode
        {
            // A null mode is turned into 0 on read, so Execute always sends 0 unless a caller set
            // a value first.
            get { if (this.m_oa_com_mode.IsNull) this.m_oa_com_mode.DbValue = 0; return (this.m_oa_com_mode); }
            set { this.m_oa_com_mode.DbValue = ((GDbType)value).DbValue; }
        }
        private GInt16 m_oa_com_mode = new GInt16();
        /// <summary>
        ///	An 'in' parameter type:GString
        /// </summary>
        public GString ixs_pri_p
        {
            get { return this.m_oixs_pri_p; }
            // Every setter casts to GDbType and copies only DbValue, never the reference, so the
            // caller's object and this one do not share later changes.
            set { this.m_oixs_pri_p.DbValue = ((GDbType)value).DbValue; }
        }
        /// <summary>
        /// The length given here (12) is the declared size of the string parameter; the other
        /// GString fields use 12, 30, 100, 34 and 11 in the same way.
        /// </summary>
        private GString m_oixs_pri_p = new GString(12);
        /// <summary>
        ///	An 'in' parameter type:GInt32
        /// </summary>
        public GInt32 cis_por_p
        {
            get { return this.m_ocis_por_p; }
            set { this.m_ocis_por_p.DbValue = ((GDbType)value).DbValue; }
        }
        private GInt32 m_ocis_por_p = new GInt32();
        /// <summary>
        ///	An 'in' parameter type:GString
        /// </summary>
        public GString ixs_krk_p
        {
            get { return this.m_oixs_krk_p; }
            set { this.m_oixs_krk_p.DbValue = ((GDbType)value).DbValue; }
        }
        private GString m_oixs_krk_p = new GString(12);
        /// <summary>
        ///	An 'in' parameter type:GString
        /// </summary>
        public GString soutez_p
        {
            get { return this.m_osoutez_p; }
            set { this.m_osoutez_p.DbValue = ((GDbType)value).DbValue; }
        }
        private GString m_osoutez_p = new GString(30);
        /// <summary>
        ///	An 'in' parameter type:GDate
        /// </summary>
        public GDate dat_vyhl_p
        {
            get { return this.m_odat_vyhl_p; }
            // Date setters read value.DbValue without a cast; a null value throws here instead of
            // being stored as a database null.
            set { this.m_odat_vyhl_p.DbValue = value.DbValue; }
        }
        private GDate m_odat_vyhl_p = new GDate();
        /// <summary>
        ///	An 'in' parameter type:GDate
        /// </summary>
        public GDate dat_kos_p
        {
            get { return this.m_odat_kos_p; }
            set { this.m_odat_kos_p.DbValue = value.DbValue; }
        }
        private GDate m_odat_kos_p = new GDate();
        /// <summary>
        ///	An 'in' parameter type:GDate
        /// </summary>
        public GDate dat_zos_p
        {
            get { return this.m_odat_zos_p; }
            set { this.m_odat_zos_p.DbValue = value.DbValue; }
        }
        private GDate m_odat_zos_p = new GDate();
        /// <summary>
        ///	An 'in' parameter type:GInt16
        /// </summary>
        public GInt16 s_sou_p
        {
            get { return this.m_os_sou_p; }
            set { this.m_os_sou_p.DbValue = ((GDbType)value).DbValue; }
        }
        private GInt16 m_os_sou_p = new GInt16();
        /// <summary>
        ///	An 'in' parameter type:GString
        /// </summary>
        public GString cis_ob_v_p
        {
            get { return this.m_ocis_ob_v_p; }
            set { this.m_ocis_ob_v_p.DbValue = ((GDbType)value).DbValue; }
        }
        private GString m_ocis_ob_v_p = new GString(12);
        /// <summary>
        ///	An 'in' parameter type:GString
        /// </summary>
        public GString centr_adr_p
        {
            get { return this.m_ocentr_adr_p; }
            set { this.m_ocentr_adr_p.DbValue = ((GDbType)value).DbValue; }
        }
        private GString m_ocentr_adr_p = new GString(100);
        /// <summary>
        ///	An 'in' parameter type:GDate
        /// </summary>
        public GDate dat_s_lhu_p
        {
            get { return this.m_odat_s_lhu_p; }
            set { this.m_odat_s_lhu_p.DbValue = value.DbValue; }
        }
        private GDate m_odat_s_lhu_p = new GDate();
        /// <summary>
        ///	An 'in' parameter type:GDate
        /// </summary>
        public GDate dat_z_lhu_p
        {
            get { return this.m_odat_z_lhu_p; }
            set { this.m_odat_z_lhu_p.DbValue = value.DbValue; }
        }
        private GDate m_odat_z_lhu_p = new GDate();
        /// <summary>
        ///	An 'in' parameter type:GDecimal
        /// </summary>
        public GDecimal c_jistina_p
        {
            get { return this.m_oc_jistina_p; }
            set { this.m_oc_jistina_p.DbValue = ((GDbType)value).DbValue; }
        }
        private GDecimal m_oc_jistina_p = new GDecimal();
        /// <summary>
        ///	An 'in' parameter type:GDate
        /// </summary>
        public GDate dat_p_lhu_p
        {
            get { return this.m_odat_p_lhu_p; }
            set { this.m_odat_p_lhu_p.DbValue = value.DbValue; }
        }
        private GDate m_odat_p_lhu_p = new GDate();
        /// <summary>
        ///	An 'in' parameter type:GString
        /// </summary>
        public GString bu_vl_p
        {
            get { return this.m_obu_vl_p; }
            set { this.m_obu_vl_p.DbValue = ((GDbType)value).DbValue; }
        }
        private GString m_obu_vl_p = new GString(34);
        /// <summary>
        ///	An 'in' parameter type:GString
        /// </summary>
        public GString sk_vl_p
        {
            get { return this.m_osk_vl_p; }
            set { this.m_osk_vl_p.DbValue = ((GDbType)value).DbValue; }
        }
        private GString m_osk_vl_p = new GString(11);
        /// <summary>
        ///	An 'in' parameter type:GString
        /// </summary>
        public GString ks_p
        {
            get { return this.m_oks_p; }
            set { this.m_oks_p.DbValue = ((GDbType)value).DbValue; }
        }
        private GString m_oks_p = new GString(12);
        /// <summary>
        ///	An 'in' parameter type:GString
        /// </summary>
        public GString vs_p
        {
            get { return this.m_ovs_p; }
            set { this.m_ovs_p.DbValue = ((GDbType)value).DbValue; }
        }
        private GString m_ovs_p = new GString(12);
        /// <summary>
        ///	An 'in' parameter type:GString
        /// </summary>
        public GString ss_p
        {
            get { return this.m_oss_p; }
            set { this.m_oss_p.DbValue = ((GDbType)value).DbValue; }
        }
        private GString m_oss_p = new GString(12);
        /// <summary>
        ///	An 'in' parameter type:GInt16
        /// </summary>
        public GInt16 evz_stav_p
        {
            get { return this.m_oevz_stav_p; }
            set { this.m_oevz_stav_p.DbValue = ((GDbType)value).DbValue; }
        }
        private GInt16 m_oevz_stav_p = new GInt16();
        /// <summary>
        ///	An 'in' parameter type:GDecimal
        /// </summary>
        public GDecimal c_dis_zad_p
        {
            get { return this.m_oc_dis_zad_p; }
            set { this.m_oc_dis_zad_p.DbValue = ((GDbType)value).DbValue; }
        }
        private GDecimal m_oc_dis_zad_p = new GDecimal();
        /// <summary>
        ///	An 'in' parameter type:GString
        /// </summary>
        public GString ozn_veu_p
        {
            get { return this.m_oozn_veu_p; }
            set { this.m_oozn_veu_p.DbValue = ((GDbType)value).DbValue; }
        }
        private GString m_oozn_veu_p = new GString(100);
        /// <summary>
        ///	An 'in' parameter type:GDate
        /// </summary>
        public GDate dat_veu_p
        {
            get { return this.m_odat_veu_p; }
            set { this.m_odat_veu_p.DbValue = value.DbValue; }
        }
        private GDate m_odat_veu_p = new GDate();
        /// <summary>
        ///	Užití DB proměnné pro outgin. error funkce
        /// </summary>
        public GInt32 err_code
        {
            // The error properties read and write the base class's objects directly, so setting
            // err_code before Execute changes the same value that the call later overwrites.
            get { return this.GinErrCode; }
            set { this.GinErrCode.DbValue = ((GDbType)value).DbValue; }
        }
        /// <summary>
        ///	Užití DB proměnné pro outgin. error funkce
        /// </summary>
        public GInt32 sql_err
        {
            get { return this.GinSqlErr; }
            set { this.GinSqlErr.DbValue = ((GDbType)value).DbValue; }
        }
        /// <summary>
        ///	Užití DB proměnné pro outgin. error funkce
        /// </summary>
        public GInt32 isam_err
        {
            get { return this.GinIsamErr; }
            set { this.GinIsamErr.DbValue = ((GDbType)value).DbValue; }
        }
        /// <summary>
        ///	Užití DB proměnné pro outgin. error funkce
        /// </summary>
        public GString txt_err
        {
            get { return this.GinTxtErr; }
            set { this.GinTxtErr.DbValue = ((GDbType)value).DbValue; }
        }
        /// <summary>
        ///	Užití DB proměnné pro outgin. error funkce
        /// </summary>
        public GString lok_err
        {
            get { return this.GinLokErr; }
            set { this.GinLokErr.DbValue = ((GDbType)value).DbValue; }
        }
        /// <summary>
        ///	Out parametr pro procedury, typ:GInt32
        /// </summary>
        public GInt32 ser_cis
        {
            get { return this.m_oser_cis; }
            set { this.m_oser_cis.DbValue = ((GDbType)value).DbValue; }
        }
        /// <summary>
        /// Until the procedure has run, ser_cis keeps whatever was last assigned, or null for a new
        /// object.
        /// </summary>
        private GInt32 m_oser_cis = new GInt32();
        #endregion

        #region Methods
        /// <summary>
        ///	Metoda pro nastavovaní stejnojmenných db proměnných generovaného serverového objektu.
        ///	Metoda má odlišný počet parametrů. Informační 'in' parametry se nepřebírají.
        /// </summary>
        /// <param name="ixs_pri_p">... An 'in' parameter</param>
        /// <param name="cis_por_p">... An 'in' parameter</param>
        /// <param name="ixs_krk_p">... An 'in' parameter</param>
        /// <param name="soutez_p">... An 'in' parameter</param>
        /// <param name="dat_vyhl_p">... An 'in' parameter</param>
        /// <param name="dat_kos_p">... An 'in' parameter</param>
        /// <param name="dat_zos_p">... An 'in' parameter</param>
        /// <param name="s_sou_p">... An 'in' parameter</param>
        /// <param name="cis_ob_v_p">... An 'in' parameter</param>
        /// <param name="centr_adr_p">... An 'in' parameter</param>
        /// <param name="dat_s_lhu_p">... An 'in' parameter</param>
        /// <param name="dat_z_lhu_p">... An 'in' parameter</param>
        /// <param name="c_jistina_p">... An 'in' parameter</param>
        /// <param name="dat_p_lhu_p">... An 'in' parameter</param>
        /// <param name="bu_vl_p">... An 'in' parameter</param>
        /// <param name="sk_vl_p">... An 'in' parameter</param>
        /// <param name="ks_p">... An 'in' parameter</param>
        /// <param name="vs_p">... An 'in' parameter</param>
        /// <param name="ss_p">... An 'in' parameter</param>
        /// <param name="evz_stav_p">... An 'in' parameter</param>
        /// <param name="c_dis_zad_p">... An 'in' parameter</param>
        /// <param name="ozn_veu_p">... An 'in' parameter</param>
        /// <param name="dat_veu_p">... An 'in' parameter</param>
        public void SetInParams(GString ixs_pri_p, GInt32 cis_por_p, GString ixs_krk_p, GString soutez_p, GDate dat_vyhl_p, GDate dat_kos_p, GDate dat_zos_p, GInt16 s_sou_p, GString cis_ob_v_p, GString centr_adr_p, GDate dat_s_lhu_p, GDate dat_z_lhu_p, GDecimal c_jistina_p, GDate dat_p_lhu_p, GString bu_vl_p, GString sk_vl_p, GString ks_p, GString vs_p, GString ss_p, GInt16 evz_stav_p, GDecimal c_dis_zad_p, GString ozn_veu_p, GDate dat_veu_p)
        {
            // Every argument is checked before any assignment, so a null argument throws
            // GArgumentNullException and leaves all fields unchanged rather than half updated.
            if (ixs_pri_p == null) throw new GArgumentNullException("ixs_pri_p");
            if (cis_por_p == null) throw new GArgumentNullException("cis_por_p");
            if (ixs_krk_p == null) throw new GArgumentNullException("ixs_krk_p");
            if (soutez_p == null) throw new GArgumentNullException("soutez_p");
            if (dat_vyhl_p == null) throw new GArgumentNullException("dat_vyhl_p");
            if (dat_kos_p == null) throw new GArgumentNullException("dat_kos_p");
            if (dat_zos_p == null) throw new GArgumentNullException("dat_zos_p");
            if (s_sou_p == null) throw new GArgumentNullException("s_sou_p");
            if (cis_ob_v_p == null) throw new GArgumentNullException("cis_ob_v_p");
            if (centr_adr_p == null) throw new GArgumentNullException("centr_adr_p");
            if (dat_s_lhu_p == null) throw new GArgumentNullException("dat_s_lhu_p");
            if (dat_z_lhu_p == null) throw new GArgumentNullException("dat_z_lhu_p");
            if (c_jistina_p == null) throw new GArgumentNullException("c_jistina_p");
            if (dat_p_lhu_p == null) throw new GArgumentNullException("dat_p_lhu_p");
            if (bu_vl_p == null) throw new GArgumentNullException("bu_vl_p");
            if (sk_vl_p == null) throw new GArgumentNullException("sk_vl_p");
            if (ks_p == null) throw new GArgumentNullException("ks_p");
            if (vs_p == null) throw new GArgumentNullException("vs_p");
            if (ss_p == null) throw new GArgumentNullException("ss_p");
            if (evz_stav_p == null) throw new GArgumentNullException("evz_stav_p");
            if (c_dis_zad_p == null) throw new GArgumentNullException("c_dis_zad_p");
            if (ozn_veu_p == null) throw new GArgumentNullException("ozn_veu_p");
            if (dat_veu_p == null) throw new GArgumentNullException("dat_veu_p");
            // This overload leaves a_log_por_cislo and a_com_mode alone, so they keep their
            // earlier values or fall back on read to the session number and 0.
            this.m_oixs_pri_p.DbValue = ((GDbType)ixs_pri_p).DbValue;
            this.m_ocis_por_p.DbValue = ((GDbType)cis_por_p).DbValue;
            this.m_oixs_krk_p.DbValue = ((GDbType)ixs_krk_p).DbValue;
            this.m_osoutez_p.DbValue = ((GDbType)soutez_p).DbValue;
            this.m_odat_vyhl_p.DbValue = dat_vyhl_p.DbValue;
            this.m_odat_kos_p.DbValue = dat_kos_p.DbValue;
            this.m_odat_zos_p.DbValue = dat_zos_p.DbValue;
            this.m_os_sou_p.DbValue = ((GDbType)s_sou_p).DbValue;
            this.m_ocis_ob_v_p.DbValue = ((GDbType)cis_ob_v_p).DbValue;
            this.m_ocentr_adr_p.DbValue = ((GDbType)centr_adr_p).DbValue;
            this.m_odat_s_lhu_p.DbValue = dat_s_lhu_p.DbValue;
            this.m_odat_z_lhu_p.DbValue = dat_z_lhu_p.DbValue;
            this.m_oc_jistina_p.DbValue = ((GDbType)c_jistina_p).DbValue;
            this.m_odat_p_lhu_p.DbValue = dat_p_lhu_p.DbValue;
            this.m_obu_vl_p.DbValue = ((GDbType)bu_vl_p).DbValue;
            this.m_osk_vl_p.DbValue = ((GDbType)sk_vl_p).DbValue;
            this.m_oks_p.DbValue = ((GDbType)ks_p).DbValue;
            this.m_ovs_p.DbValue = ((GDbType)vs_p).DbValue;
            this.m_oss_p.DbValue = ((GDbType)ss_p).DbValue;
            this.m_oevz_stav_p.DbValue = ((GDbType)evz_stav_p).DbValue;
            this.m_oc_dis_zad_p.DbValue = ((GDbType)c_dis_zad_p).DbValue;
            this.m_oozn_veu_p.DbValue = ((GDbType)ozn_veu_p).DbValue;
            this.m_odat_veu_p.DbValue = dat_veu_p.DbValue;
        }

        /// <summary>
        ///	Metoda pro nastavovaní stejnojmenných db proměnných generovaného serverového objektu.
        /// </summary>
        /// <param name="a_log_por_cislo">... An 'in' parameter</param>
        /// <param name="a_com_mode">... An 'in' parameter</param>
        /// <param name="ixs_pri_p">... An 'in' parameter</param>
        /// <param name="cis_por_p">... An 'in' parameter</param>
        /// <param name="ixs_krk_p">... An 'in' parameter</param>
        /// <param name="soutez_p">... An 'in' parameter</param>
        /// <param name="dat_vyhl_p">... An 'in' parameter</param>
        /// <param name="dat_kos_p">... An 'in' parameter</param>
        /// <param name="dat_zos_p">... An 'in' parameter</param>
        /// <param name="s_sou_p">... An 'in' parameter</param>
        /// <param name="cis_ob_v_p">... An 'in' parameter</param>
        /// <param name="centr_adr_p">... An 'in' parameter</param>
        /// <param name="dat_s_lhu_p">... An 'in' parameter</param>
        /// <param name="dat_z_lhu_p">... An 'in' parameter</param>
        /// <param name="c_jistina_p">... An 'in' parameter</param>
        /// <param name="dat_p_lhu_p">... An 'in' parameter</param>
        /// <param name="bu_vl_p">... An 'in' parameter</param>
        /// <param name="sk_vl_p">... An 'in' parameter</param>
        /// <param name="ks_p">... An 'in' parameter</param>
        /// <param name="vs_p">... An 'in' parameter</param>
        /// <param name="ss_p">... An 'in' parameter</param>
        /// <param name="evz_stav_p">... An 'in' parameter</param>
        /// <param name="c_dis_zad_p">... An 'in' parameter</param>
        /// <param name="ozn_veu_p">... An 'in' parameter</param>
        /// <param name="dat_veu_p">... An 'in' parameter</param>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString ixs_pri_p, GInt32 cis_por_p, GString ixs_krk_p, GString soutez_p, GDate dat_vyhl_p, GDate dat_kos_p, GDate dat_zos_p, GInt16 s_sou_p, GString cis_ob_v_p, GString centr_adr_p, GDate dat_s_lhu_p, GDate dat_z_lhu_p, GDecimal c_jistina_p, GDate dat_p_lhu_p, GString bu_vl_p, GString sk_vl_p, GString ks_p, GString vs_p, GString ss_p, GInt16 evz_stav_p, GDecimal c_dis_zad_p, GString ozn_veu_p, GDate dat_veu_p)
        {
            // This overload also requires the two informational parameters; passing them replaces
            // the session number and the 0 default.
            if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
            if (ixs_pri_p == null) throw new GArgumentNullException("ixs_pri_p");
            if (cis_por_p == null) throw new GArgumentNullException("cis_por_p");
            if (ixs_krk_p == null) throw new GArgumentNullException("ixs_krk_p");
            if (soutez_p == null) throw new GArgumentNullException("soutez_p");
            if (dat_vyhl_p == null) throw new GArgumentNullException("dat_vyhl_p");
            if (dat_kos_p == null) throw new GArgumentNullException("dat_kos_p");
            if (dat_zos_p == null) throw new GArgumentNullException("dat_zos_p");
            if (s_sou_p == null) throw new GArgumentNullException("s_sou_p");
            if (cis_ob_v_p == null) throw new GArgumentNullException("cis_ob_v_p");
            if (centr_adr_p == null) throw new GArgumentNullException("centr_adr_p");
            if (dat_s_lhu_p == null) throw new GArgumentNullException("dat_s_lhu_p");
            if (dat_z_lhu_p == null) throw new GArgumentNullException("dat_z_lhu_p");
            if (c_jistina_p == null) throw new GArgumentNullException("c_jistina_p");
            if (dat_p_lhu_p == null) throw new GArgumentNullException("dat_p_lhu_p");
            if (bu_vl_p == null) throw new GArgumentNullException("bu_vl_p");
            if (sk_vl_p == null) throw new GArgumentNullException("sk_vl_p");
            if (ks_p == null) throw new GArgumentNullException("ks_p");
            if (vs_p == null) throw new GArgumentNullException("vs_p");
            if (ss_p == null) throw new GArgumentNullException("ss_p");
            if (evz_stav_p == null) throw new GArgumentNullException("evz_stav_p");
            if (c_dis_zad_p == null) throw new GArgumentNullException("c_dis_zad_p");
            if (ozn_veu_p == null) throw new GArgumentNullException("ozn_veu_p");
            if (dat_veu_p == null) throw new GArgumentNullException("dat_veu_p");
            // Assignments follow the order of the procedure's parameters only for readability;
            // what matters is the order passed to SpDefineInParams in Execute.
            this.m_oa_log_por_cislo.DbValue = ((GDbType)a_log_por_cislo).DbValue;
            this.m_oa_com_mode.DbValue = ((GDbType)a_com_mode).DbValue;
            this.m_oixs_pri_p.DbValue = ((GDbType)ixs_pri_p).DbValue;
            this.m_ocis_por_p.DbValue = ((GDbType)cis_por_p).DbValue;
            this.m_oixs_krk_p.DbValue = ((GDbType)ixs_krk_p).DbValue;
            this.m_osoutez_p.DbValue = ((GDbType)soutez_p).DbValue;
            this.m_odat_vyhl_p.DbValue = dat_vyhl_p.DbValue;
            this.m_odat_kos_p.DbValue = dat_kos_p.DbValue;
            this.m_odat_zos_p.DbValue = dat_zos_p.DbValue;
            this.m_os_sou_p.DbValue = ((GDbType)s_sou_p).DbValue;
            this.m_ocis_ob_v_p.DbValue = ((GDbType)cis_ob_v_p).DbValue;
            this.m_ocentr_adr_p.DbValue = ((GDbType)centr_adr_p).DbValue;
            this.m_odat_s_lhu_p.DbValue = dat_s_lhu_p.DbValue;
            this.m_odat_z_lhu_p.DbValue = dat_z_lhu_p.DbValue;
            this.m_oc_jistina_p.DbValue = ((GDbType)c_jistina_p).DbValue;
            this.m_odat_p_lhu_p.DbValue = dat_p_lhu_p.DbValue;
            this.m_obu_vl_p.DbValue = ((GDbType)bu_vl_p).DbValue;
            this.m_osk_vl_p.DbValue = ((GDbType)sk_vl_p).DbValue;
            this.m_oks_p.DbValue = ((GDbType)ks_p).DbValue;
            this.m_ovs_p.DbValue = ((GDbType)vs_p).DbValue;
            this.m_oss_p.DbValue = ((GDbType)ss_p).DbValue;
            this.m_oevz_stav_p.DbValue = ((GDbType)evz_stav_p).DbValue;
            this.m_oc_dis_zad_p.DbValue = ((GDbType)c_dis_zad_p).DbValue;
            this.m_oozn_veu_p.DbValue = ((GDbType)ozn_veu_p).DbValue;
            this.m_odat_veu_p.DbValue = dat_veu_p.DbValue;
        }

        /// <summary>
        ///	Provedení procedury spg_evzsou
        /// </summary>
        public void Execute()
        {
            // The call is set up again on every Execute from the names fixed in the constructor,
            // so the same object can be run more than once.
            this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);

            // The in parameters go through the properties, not the fields, so the getters for
            // a_log_por_cislo and a_com_mode fill in their defaults at this point. The order of
            // this list must match the procedure's parameter order.
            this.SpDefineInParams(a_log_por_cislo, a_com_mode, ixs_pri_p, cis_por_p, ixs_krk_p, soutez_p, dat_vyhl_p, dat_kos_p, dat_zos_p, s_sou_p, cis_ob_v_p, centr_adr_p, dat_s_lhu_p, dat_z_lhu_p, c_jistina_p, dat_p_lhu_p, bu_vl_p, sk_vl_p, ks_p, vs_p, ss_p, evz_stav_p, c_dis_zad_p, ozn_veu_p, dat_veu_p);
            // Out parameters are listed in the procedure's order: the five error fields first,
            // then ser_cis.
            this.SpDefineOutParams(err_code, sql_err, isam_err, txt_err, lok_err, ser_cis);

            this.SpExecute();

            // The returned error fields are checked only after the call, so ser_cis should be read
            // only when this check passes.
            this.CheckSpResult();
        }

        /// <summary>
        ///	Provedení procedury, parametry se nepoužívají
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // The arguments are ignored and the call goes straight to Execute, so AutoLog,
            // AutoEndTrans and LogPorCislo have no effect here.
            this.Execute();
        }
        #endregion
    }
    #endregion
}
