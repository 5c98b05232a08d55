/*
 * Binds the stored procedure SPG_SMLWSSETCHGFIN of owner VAS, which has an empty package name, to
 * typed parameter objects and runs it through the GSpgLogicGinBase helpers. Eight input values
 * live in private fields, each tagged with its source column name. SetInParams fills them in one
 * call and validates every argument before it copies any. Execute prepares the call, binds the
 * eight inputs and five error outputs, executes, and then calls CheckSpResult. The output
 * properties own no storage: they read and write the base class's Gin error fields, so the
 * constructor's column names and any values written through o_err_code to o_lok_err land there.
 */
using System.Security;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
//using Telvovio.General.CSLib.General; // namespace declared by no part

namespace Telvovio.Wfl.Server
{
    [SecurityCritical]
    public class gspg_smlwssetchgfin : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Stays null unless something sets it; the a_log_por_cislo getter then fills it from the
        /// session's LogPorCislo.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        /// <summary>
        /// Filled with 0 on first read if nothing was set.
        /// </summary>
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
        private GInt16 m_oa_ktg_typ = new GInt16() { SourceColumn = "a_ktg_typ" };
        private GInt16 m_oa_stav_kon = new GInt16() { SourceColumn = "a_stav_kon" };
        private GString m_oa_ixs_zmp = new GString(12) { SourceColumn = "a_ixs_zmp" };
        private GString m_oa_ixs_lpc = new GString(12) { SourceColumn = "a_ixs_lpc" };
        private GInt64 m_oa_ikc = new GInt64() { SourceColumn = "a_ikc" };
        public gspg_smlwssetchgfin(GDatabase db)
            : base(db)
        {
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_SMLWSSETCHGFIN";
            // Goes through the o_ properties, which return the base class's Gin error objects, so
            // these column names are set on the base fields.
            o_err_code.SourceColumn = "o_err_code";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_txt_err.SourceColumn = "o_txt_err";
            o_lok_err.SourceColumn = "o_lok_err";
        }
        /// <summary>
        /// Passes a null database to the base constructor.
        /// </summary>
        public gspg_smlwssetchgfin()
            : this(null)
        {
        }

        public GInt32 a_log_por_cislo
        {
            get
            {
                // A null value is replaced on read by the current session's log number and kept in
                // the field, so later reads return the same number. This lets Execute bind a log
                // number even when the six-argument SetInParams was used.
                if (m_oa_log_por_cislo.IsNull)
                {
                    m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                return (m_oa_log_por_cislo);
            }
            set
            {
                // Copies only DbValue, so the field keeps its own SourceColumn; this applies to
                // every setter in the class.
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }
        public GInt16 a_com_mode
        {
            get
            {
                // Null becomes 0 on read and is stored, so later reads also return 0.
                if (m_oa_com_mode.IsNull)
                {
                    m_oa_com_mode.DbValue = 0;
                }
                return (m_oa_com_mode);
            }
            set
            {
                m_oa_com_mode.DbValue = value.DbValue;
            }
        }
        public GString a_ixp
        {
            get
            {
                return (m_oa_ixp);
            }
            set
            {
                m_oa_ixp.DbValue = value.DbValue;
            }
        }
        public GInt16 a_ktg_typ
        {
            get
            {
                return (m_oa_ktg_typ);
            }
            set
            {
                m_oa_ktg_typ.DbValue = value.DbValue;
            }
        }
        public GInt16 a_stav_kon
        {
            get
            {
                return (m_oa_stav_kon);
            }
            set
            {
                m_oa_stav_kon.DbValue = value.DbValue;
            }
        }
        public GString a_ixs_zmp
        {
            get
            {
                return (m_oa_ixs_zmp);
            }
            set
            {
                m_oa_ixs_zmp.DbValue = value.DbValue;
            }
        }
        public GString a_ixs_lpc
        {
            get
            {
                return (m_oa_ixs_lpc);
            }
            set
            {
                m_oa_ixs_lpc.DbValue = value.DbValue;
            }
        }
        public GInt64 a_ikc
        {
            get
            {
                return (m_oa_ikc);
            }
            set
            {
                m_oa_ikc.DbValue = value.DbValue;
            }
        }
        public GInt32 o_err_code
        {
            get
            {
                // Backed by the base class's GinErrCode rather than a field of this class; the
                // other o_ properties map to GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr in the
                // same way.
                return (GinErrCode);
            }
            set
            {
                GinErrCode.DbValue = value.DbValue;
            }
        }
        public GInt32 o_sql_err
        {
            get
            {
                return (GinSqlErr);
            }
            set
            {
                GinSqlErr.DbValue = value.DbValue;
            }
        }
        public GInt32 o_isam_err
        {
            get
            {
                return (GinIsamErr);
            }
            set
            {
                GinIsamErr.DbValue = value.DbValue;
            }
        }
        public GString o_txt_err
        {
            get
            {
                return (GinTxtErr);
            }
            set
            {
                GinTxtErr.DbValue = value.DbValue;
            }
        }
        public GString o_lok_err
        {
            get
            {
                return (GinLokErr);
            }
            set
            {
                GinLokErr.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Leaves a_log_por_cislo and a_com_mode unchanged, so if they were never set their getters
        /// fall back to the session log number and 0. Every argument is checked before any field
        /// changes, so a null argument throws GArgumentNullException and leaves all fields as they
        /// were.
        /// </summary>
        public void SetInParams(GString a_ixp, GInt16 a_ktg_typ, GInt16 a_stav_kon, GString a_ixs_zmp, GString a_ixs_lpc, GInt64 a_ikc)
        {
            if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
            if (a_ktg_typ == null) { throw new GArgumentNullException("a_ktg_typ"); }
            if (a_stav_kon == null) { throw new GArgumentNullException("a_stav_kon"); }
            if (a_ixs_zmp == null) { throw new GArgumentNullException("a_ixs_zmp"); }
            if (a_ixs_lpc == null) { throw new GArgumentNullException("a_ixs_lpc"); }
            if (a_ikc == null) { throw new GArgumentNullException("a_ikc"); }
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_ktg_typ.DbValue = a_ktg_typ.DbValue;
            m_oa_stav_kon.DbValue = a_stav_kon.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
            m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
            m_oa_ikc.DbValue = a_ikc.DbValue;
        }
        /// <summary>
        /// Full form that also sets the log number and mode, with the same order: check everything
        /// first, then copy.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GInt16 a_ktg_typ, GInt16 a_stav_kon, GString a_ixs_zmp, GString a_ixs_lpc, GInt64 a_ikc)
        {
            if (a_log_por_cislo == null) {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if (a_com_mode == null) {
                throw new GArgumentNullException("a_com_mode");
            }
            if (a_ixp == null) { throw new GArgumentNullException("a_ixp"); }
            if (a_ktg_typ == null) { throw new GArgumentNullException("a_ktg_typ"); }
            if (a_stav_kon == null) { throw new GArgumentNullException("a_stav_kon"); }
            if (a_ixs_zmp == null) { throw new GArgumentNullException("a_ixs_zmp"); }
            if (a_ixs_lpc == null) { throw new GArgumentNullException("a_ixs_lpc"); }
            if (a_ikc == null) { throw new GArgumentNullException("a_ikc"); }
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_ktg_typ.DbValue = a_ktg_typ.DbValue;
            m_oa_stav_kon.DbValue = a_stav_kon.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
            m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
            m_oa_ikc.DbValue = a_ikc.DbValue;
        }

        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Reads the inputs through the properties, not the fields, so the defaults for log
            // number and mode are applied at this point. The order of the arguments here is the
            // order in which they are bound.
            SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixp, a_ktg_typ, a_stav_kon, a_ixs_zmp, a_ixs_lpc, a_ikc);
            // Passes the base Gin error objects as the output parameters.
            SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_txt_err, o_lok_err);
            SpExecute();
            // Called only after SpExecute has returned.
            CheckSpResult();
        }
        [System.Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();

        }
    }
}
