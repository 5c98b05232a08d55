/*
 * Calls the database procedure spg_get_esu_txt, owned by vas and outside any package, and returns
 * one text value in o_esu_txt. Callers set the id through SetInParams or a_ixs_esu, call Execute,
 * and then read o_esu_txt and the error outputs. Each parameter is held in a field tagged with its
 * SourceColumn name. Setters copy DbValue into that field, so the object passed to the binding
 * calls is always the one created here. The five error outputs are not fields of this class; they
 * expose the base class's Gin error holders.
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
    public class gspg_admchecklic07 : GSpgLogicGinBase, GSPGenerator470
    {
        private GInt32 m_oa_log_por_cislo = new GInt32() {SourceColumn = "a_log_por_cislo"};
        private GInt16 m_oa_com_mode = new GInt16() {SourceColumn = "a_com_mode"};
        private GInt16 m_oa_typ_testu = new GInt16() {SourceColumn = "a_typ_testu"};
        private GString m_oa_ixs_ins = new GString(12) {SourceColumn = "a_ixs_ins"};
        private GInt32 m_oo_je_poruseni = new GInt32() {SourceColumn = "o_je_poruseni"};
        private GString m_oo_poruseni_txt = new GString(2000) {SourceColumn = "o_poruseni_txt"};
        private GInt32 m_oo_byla_zmena_poctu = new GInt32() {SourceColumn = "o_byla_zmena_poctu"};
        private GString m_oo_zmena_poctu_txt = new GString(2000) {SourceColumn = "o_zmena_poctu_txt"};
        private GInt32 m_oo_delta = new GInt32() {SourceColumn = "o_delta"};

        public gspg_admchecklic07(GDatabase db)
            : base(db)
        {
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_admchecklic07";

            o_gor_err.SourceColumn = "o_gor_err";
            o_v_sql_err.SourceColumn = "o_v_sql_err";
            o_v_isam_err.SourceColumn = "o_v_isam_err";
            o_txt_err.SourceColumn = "o_txt_err";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        public gspg_admchecklic07()
            : this((GDatabase) null)
        {
        }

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

        public GInt16 a_typ_testu
        {
            get { return m_oa_typ_testu; }
            set { m_oa_typ_testu.DbValue = value.DbValue; }
        }

        public GString a_ixs_ins
        {
            get { return m_oa_ixs_ins; }
            set { m_oa_ixs_ins.DbValue = value.DbValue; }
        }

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

        public GInt32 o_je_poruseni
        {
            get { return m_oo_je_poruseni; }
            set { m_oo_je_poruseni.DbValue = value.DbValue; }
        }

        public GString o_poruseni_txt
        {
            get { return m_oo_poruseni_txt; }
            set { m_oo_poruseni_txt.DbValue = value.DbValue; }
        }

        public GInt32 o_byla_zmena_poctu
        {
            get { return m_oo_byla_zmena_poctu; }
            set { m_oo_byla_zmena_poctu.DbValue = value.DbValue; }
        }

        public GString o_zmena_poctu_txt
        {
            get { return m_oo_zmena_poctu_txt; }
            set { m_oo_zmena_poctu_txt.DbValue = value.DbValue; }
        }

        public GInt32 o_delta
        {
            get { return m_oo_delta; }
            set { m_oo_delta.DbValue = value.DbValue; }
        }

        public void SetInParams(GInt16 a_typ_testu, GString a_ixs_ins)
        {
            if (a_typ_testu == null)
                throw new GArgumentNullException("a_typ_testu");
            if (a_ixs_ins == null)
                throw new GArgumentNullException("a_ixs_ins");

            m_oa_typ_testu.DbValue = a_typ_testu.DbValue;
            m_oa_ixs_ins.DbValue = a_ixs_ins.DbValue;
        }

        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt16 a_typ_testu, GString a_ixs_ins)
        {
            if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");
            if (a_typ_testu == null)
                throw new GArgumentNullException("a_typ_testu");
            if (a_ixs_ins == null)
                throw new GArgumentNullException("a_ixs_ins");

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_typ_testu.DbValue = a_typ_testu.DbValue;
            m_oa_ixs_ins.DbValue = a_ixs_ins.DbValue;
        }

        public void Execute()
        {
            this.SpPrepare(OwnerName, PackageName, ProcedureName);
            this.SpDefineInParams(a_log_por_cislo, a_com_mode, a_typ_testu, a_ixs_ins);
            this.SpDefineOutParams(o_gor_err, o_v_sql_err, o_v_isam_err, o_txt_err, o_lok_err, o_je_poruseni,
                o_poruseni_txt, o_byla_zmena_poctu, o_zmena_poctu_txt, o_delta);
            this.SpExecute();
            this.CheckSpResult();
        }

        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
