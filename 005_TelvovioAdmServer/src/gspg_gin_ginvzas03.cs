/*
 * Calls the database procedure spg_gin_ginvzas03, owned by vas with no package, passing twelve
 * inputs and receiving a change timestamp and an id. Callers fill the inputs with either
 * SetInParams overload or with the a_ properties, call Execute, and then read o_dat_zmena,
 * o_ixs_zmp and the error outputs. Every parameter sits in a typed field tagged with its
 * SourceColumn name. Setters replace only DbValue, so the field objects stay the ones that get
 * bound. Two inputs supply defaults when read while null: the log number comes from SessionInfo,
 * and the mode becomes 0. The five error outputs map onto the base class's Gin error members
 * rather than onto fields here.
 */
using System;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
    [System.Security.SecurityCritical]
    public class gspg_gin_ginvzas03 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Input holders in the order that Execute binds them. Only the first two have getter
        /// defaults; the ten after them are sent in whatever state the caller left them.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() {SourceColumn = "a_log_por_cislo"};
        private GInt16 m_oa_com_mode = new GInt16() {SourceColumn = "a_com_mode"};
        private GString m_oa_ixs_fun = new GString(12) {SourceColumn = "a_ixs_fun"};
        private GString m_oa_ixs_ref = new GString(12) {SourceColumn = "a_ixs_ref"};
        private GInt16 m_oa_aktivita = new GInt16() {SourceColumn = "a_aktivita"};
        private GDate m_oa_dat_od = new GDate() {SourceColumn = "a_dat_od"};
        private GDate m_oa_dat_do = new GDate() {SourceColumn = "a_dat_do"};
        private GString m_oa_zmenu_prov = new GString(12) {SourceColumn = "a_zmenu_prov"};
        private GString m_oa_faze = new GString(8) {SourceColumn = "a_faze"};
        private GString m_oa_mimo_faze = new GString(200) {SourceColumn = "a_mimo_faze"};
        private GInt16 m_oa_priz_adm = new GInt16() {SourceColumn = "a_priz_adm"};
        private GInt16 m_oa_priz_avizas = new GInt16() {SourceColumn = "a_priz_avizas"};
        /// <summary>
        /// Output holders, filled when the procedure runs and read through o_dat_zmena and
        /// o_ixs_zmp. One holds a date and time, while the input dates a_dat_od and a_dat_do use
        /// GDate.
        /// </summary>
        private GDateTime m_oo_dat_zmena = new GDateTime() {SourceColumn = "o_dat_zmena"};
        private GString m_oo_ixs_zmp = new GString(12) {SourceColumn = "o_ixs_zmp"};

        /// <summary>
        /// Sets the owner, the empty package and the procedure name that Execute passes to
        /// SpPrepare. It also gives the base class's error holders their output column names
        /// through the o_ error properties.
        /// </summary>
        public gspg_gin_ginvzas03(GDatabase db)
            : base(db)
        {
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_gin_ginvzas03";

            o_gor_err.SourceColumn = "o_gor_err";
            o_v_sql_err.SourceColumn = "o_v_sql_err";
            o_v_isam_err.SourceColumn = "o_v_isam_err";
            o_txt_err.SourceColumn = "o_txt_err";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        public gspg_gin_ginvzas03()
            : this((GDatabase) null)
        {
        }

        /// <summary>
        /// The first read of a null field copies SessionInfo.LogPorCislo into it, and the value
        /// then stays. For example, if the session number is 42 at the first Execute, a reused
        /// instance keeps sending 42 until a setter or the twelve-argument SetInParams replaces it.
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            get
            {
                if (m_oa_log_por_cislo.IsNull)
                {
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
            }
            set { m_oa_log_por_cislo.DbValue = value.DbValue; }
        }

        /// <summary>
        /// An unset mode is stored as 0 on its first read, which is the value sent when only the
        /// ten-argument SetInParams was used.
        /// </summary>
        public GInt16 a_com_mode
        {
            get
            {
                if (m_oa_com_mode.IsNull)
                {
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
            }
            set { m_oa_com_mode.DbValue = value.DbValue; }
        }

        public GString a_ixs_fun
        {
            get { return m_oa_ixs_fun; }
            set { m_oa_ixs_fun.DbValue = value.DbValue; }
        }

        public GString a_ixs_ref
        {
            get { return m_oa_ixs_ref; }
            set { m_oa_ixs_ref.DbValue = value.DbValue; }
        }

        public GInt16 a_aktivita
        {
            get { return m_oa_aktivita; }
            set { m_oa_aktivita.DbValue = value.DbValue; }
        }

        /// <summary>
        /// The getters hand back the field itself, so a caller that changes the returned object
        /// changes the value that Execute will send.
        /// </summary>
        public GDate a_dat_od
        {
            get { return m_oa_dat_od; }
            set { m_oa_dat_od.DbValue = value.DbValue; }
        }

        public GDate a_dat_do
        {
            get { return m_oa_dat_do; }
            set { m_oa_dat_do.DbValue = value.DbValue; }
        }

        public GString a_zmenu_prov
        {
            get { return m_oa_zmenu_prov; }
            set { m_oa_zmenu_prov.DbValue = value.DbValue; }
        }

        public GString a_faze
        {
            get { return m_oa_faze; }
            set { m_oa_faze.DbValue = value.DbValue; }
        }

        public GString a_mimo_faze
        {
            get { return m_oa_mimo_faze; }
            set { m_oa_mimo_faze.DbValue = value.DbValue; }
        }

        public GInt16 a_priz_adm
        {
            get { return m_oa_priz_adm; }
            set { m_oa_priz_adm.DbValue = value.DbValue; }
        }

        public GInt16 a_priz_avizas
        {
            get { return m_oa_priz_avizas; }
            set { m_oa_priz_avizas.DbValue = value.DbValue; }
        }

        /// <summary>
        /// This has no backing field of its own; it exposes GinErrCode from the base class. The
        /// next four properties do the same for GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr.
        /// </summary>
        public GInt32 o_gor_err
        {
            get { return GinErrCode; }
            set { GinErrCode.DbValue = value.DbValue; }
        }

        public GInt32 o_v_sql_err
        {
            get { return GinSqlErr; }
            set { GinSqlErr.DbValue = value.DbValue; }
        }

        public GInt32 o_v_isam_err
        {
            get { return GinIsamErr; }
            set { GinIsamErr.DbValue = value.DbValue; }
        }

        public GString o_txt_err
        {
            get { return GinTxtErr; }
            set { GinTxtErr.DbValue = value.DbValue; }
        }

        public GString o_lok_err
        {
            get { return GinLokErr; }
            set { GinLokErr.DbValue = value.DbValue; }
        }

        public GDateTime o_dat_zmena
        {
            get { return m_oo_dat_zmena; }
            set { m_oo_dat_zmena.DbValue = value.DbValue; }
        }

        public GString o_ixs_zmp
        {
            get { return m_oo_ixs_zmp; }
            set { m_oo_ixs_zmp.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Sets the ten inputs other than the log number and the mode, which then fall back to
        /// their getter defaults. Every argument is checked before any assignment, so a single null
        /// throws GArgumentNullException and leaves all ten fields as they were. Only the objects
        /// may not be null; a wrapper whose own value is empty passes these checks.
        /// </summary>
        public void SetInParams(GString a_ixs_fun, GString a_ixs_ref, GInt16 a_aktivita, GDate a_dat_od, GDate a_dat_do, GString a_zmenu_prov, GString a_faze, GString a_mimo_faze, GInt16 a_priz_adm, GInt16 a_priz_avizas)
        {
            if (a_ixs_fun == null)
                throw new GArgumentNullException("a_ixs_fun");
            if (a_ixs_ref == null)
                throw new GArgumentNullException("a_ixs_ref");
            if (a_aktivita == null)
                throw new GArgumentNullException("a_aktivita");
            if (a_dat_od == null)
                throw new GArgumentNullException("a_dat_od");
            if (a_dat_do == null)
                throw new GArgumentNullException("a_dat_do");
            if (a_zmenu_prov == null)
                throw new GArgumentNullException("a_zmenu_prov");
            if (a_faze == null)
                throw new GArgumentNullException("a_faze");
            if (a_mimo_faze == null)
                throw new GArgumentNullException("a_mimo_faze");
            if (a_priz_adm == null)
                throw new GArgumentNullException("a_priz_adm");
            if (a_priz_avizas == null)
                throw new GArgumentNullException("a_priz_avizas");

            m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            m_oa_ixs_ref.DbValue = a_ixs_ref.DbValue;
            m_oa_aktivita.DbValue = a_aktivita.DbValue;
            m_oa_dat_od.DbValue = a_dat_od.DbValue;
            m_oa_dat_do.DbValue = a_dat_do.DbValue;
            m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
            m_oa_faze.DbValue = a_faze.DbValue;
            m_oa_mimo_faze.DbValue = a_mimo_faze.DbValue;
            m_oa_priz_adm.DbValue = a_priz_adm.DbValue;
            m_oa_priz_avizas.DbValue = a_priz_avizas.DbValue;
        }

        /// <summary>
        /// Sets all twelve inputs, including the log number and mode, overriding the session and
        /// zero defaults. As in the shorter overload, all checks run first, so a null argument
        /// throws without any field having changed.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_fun, GString a_ixs_ref, GInt16 a_aktivita, GDate a_dat_od, GDate a_dat_do, GString a_zmenu_prov, GString a_faze, GString a_mimo_faze, GInt16 a_priz_adm, GInt16 a_priz_avizas)
        {
            if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");
            if (a_ixs_fun == null)
                throw new GArgumentNullException("a_ixs_fun");
            if (a_ixs_ref == null)
                throw new GArgumentNullException("a_ixs_ref");
            if (a_aktivita == null)
                throw new GArgumentNullException("a_aktivita");
            if (a_dat_od == null)
                throw new GArgumentNullException("a_dat_od");
            if (a_dat_do == null)
                throw new GArgumentNullException("a_dat_do");
            if (a_zmenu_prov == null)
                throw new GArgumentNullException("a_zmenu_prov");
            if (a_faze == null)
                throw new GArgumentNullException("a_faze");
            if (a_mimo_faze == null)
                throw new GArgumentNullException("a_mimo_faze");
            if (a_priz_adm == null)
                throw new GArgumentNullException("a_priz_adm");
            if (a_priz_avizas == null)
                throw new GArgumentNullException("a_priz_avizas");

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            m_oa_ixs_ref.DbValue = a_ixs_ref.DbValue;
            m_oa_aktivita.DbValue = a_aktivita.DbValue;
            m_oa_dat_od.DbValue = a_dat_od.DbValue;
            m_oa_dat_do.DbValue = a_dat_do.DbValue;
            m_oa_zmenu_prov.DbValue = a_zmenu_prov.DbValue;
            m_oa_faze.DbValue = a_faze.DbValue;
            m_oa_mimo_faze.DbValue = a_mimo_faze.DbValue;
            m_oa_priz_adm.DbValue = a_priz_adm.DbValue;
            m_oa_priz_avizas.DbValue = a_priz_avizas.DbValue;
        }

        /// <summary>
        /// Runs in a fixed order: name the procedure, bind the twelve inputs, bind the seven
        /// outputs, execute, then CheckSpResult. Binding the inputs reads their getters, and that
        /// is when the log number and mode defaults are filled in. The outputs are read from the
        /// same holders after this returns.
        /// </summary>
        public void Execute()
        {
            this.SpPrepare(OwnerName, PackageName, ProcedureName);
            this.SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_fun, a_ixs_ref, a_aktivita, a_dat_od, a_dat_do, a_zmenu_prov, a_faze, a_mimo_faze, a_priz_adm, a_priz_avizas);
            this.SpDefineOutParams(o_gor_err, o_v_sql_err, o_v_isam_err, o_txt_err, o_lok_err, o_dat_zmena, o_ixs_zmp);
            this.SpExecute();
            this.CheckSpResult();
        }

        /// <summary>
        /// Takes three arguments but uses none of them; it only calls Execute.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
