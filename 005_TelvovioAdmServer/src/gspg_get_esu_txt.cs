using System;
using System.Xml.Serialization;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
    [System.Security.SecurityCritical]
    public class gspg_get_esu_txt : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Parameter holders. The setters overwrite only DbValue, so the instances created here are
        /// the same ones handed to SpDefineInParams and SpDefineOutParams.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() {SourceColumn = "a_log_por_cislo"};
        private GInt16 m_oa_com_mode = new GInt16() {SourceColumn = "a_com_mode"};
        private GString m_oa_ixs_esu = new GString(12) {SourceColumn = "a_ixs_esu"};
        private GString m_oo_esu_txt = new GString(254) {SourceColumn = "o_esu_txt"};

        /// <summary>
        /// Records the procedure identity that Execute reads back through OwnerName, PackageName
        /// and ProcedureName. It also labels the base class's error holders with their output
        /// column names.
        /// </summary>
        public gspg_get_esu_txt(GDatabase db)
            : base(db)
        {
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_get_esu_txt";

            o_gor_err.SourceColumn = "o_gor_err";
            o_v_sql_err.SourceColumn = "o_v_sql_err";
            o_v_isam_err.SourceColumn = "o_v_isam_err";
            o_txt_err.SourceColumn = "o_txt_err";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        public gspg_get_esu_txt()
            : this((GDatabase) null)
        {
        }

        /// <summary>
        /// If the field is null when read, the getter copies SessionInfo.LogPorCislo into it and
        /// keeps it. Because the value stays, an instance that is reused goes on sending the first
        /// session value it read.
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
        /// A mode that was never set is read as 0.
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

        public GString a_ixs_esu
        {
            get { return m_oa_ixs_esu; }
            set { m_oa_ixs_esu.DbValue = value.DbValue; }
        }

        /// <summary>
        /// This is the base class's GinErrCode, so writes land in shared base state. The four
        /// properties after it do the same for the other error holders.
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

        public GString o_esu_txt
        {
            get { return m_oo_esu_txt; }
            set { m_oo_esu_txt.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Sets only the id. The log number and mode then come from their getter defaults when
        /// Execute binds them.
        /// </summary>
        public void SetInParams(GString a_ixs_esu)
        {
            if (a_ixs_esu == null)
                throw new GArgumentNullException("a_ixs_esu");

            m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
        }

        /// <summary>
        /// Checks all three arguments before copying any of them. A null argument therefore throws
        /// GArgumentNullException and leaves every field unchanged.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_esu)
        {
            if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");
            if (a_ixs_esu == null)
                throw new GArgumentNullException("a_ixs_esu");

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
        }

        /// <summary>
        /// The steps run in this order: prepare, bind the inputs, bind the outputs, execute, then
        /// CheckSpResult. Binding the inputs calls the getters, so that is when the session and
        /// zero defaults are filled in.
        /// </summary>
        public void Execute()
        {
            this.SpPrepare(OwnerName, PackageName, ProcedureName);
            this.SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_esu);
            this.SpDefineOutParams(o_gor_err, o_v_sql_err, o_v_isam_err, o_txt_err, o_lok_err,
                o_esu_txt);
            this.SpExecute();
            this.CheckSpResult();
        }

        /// <summary>
        /// Ignores its three arguments and simply runs Execute.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
