/*
 * Wraps one database stored procedure call with ten inputs and six outputs, following the same
 * pattern as the other procedure wrapper. The constructor labels the shared error outputs, and the
 * inputs are filled through properties or one of two SetInParams overloads. Execute or DbExecute
 * then sends them and fills err_code, the other error holders and fcevpf. The login and mode
 * inputs default to the session login value and zero when still null at the time the call reads
 * them.
 */
using System;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Pap.Server.Procedures
{
    [System.Security.SecurityCritical]
    public class FcevpfProcedure : GSpgLogicGinBase, GSPGenerator470
    {
        #region Private variables
        /// <summary>
        /// Starts null so its getter can substitute the session login value if no caller sets it.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        private GString m_oa_ixs_zak = new GString(12) { SourceColumn = "a_ixs_zak" };
        private GString m_oa_ixs_lpc = new GString(12) { SourceColumn = "a_ixs_lpc" };
        private GInt64 m_oa_ikc = new GInt64() { SourceColumn = "a_ikc" };
        private GString m_oa_ixs_fun = new GString(12) { SourceColumn = "a_ixs_fun" };
        private GString m_oa_ixs_su = new GString(12) { SourceColumn = "a_ixs_su" };
        private GInt16 m_oa_typ_ag = new GInt16() { SourceColumn = "a_typ_ag" };
        private GInt16 m_oa_rok = new GInt16() { SourceColumn = "a_rok" };
        private GString m_oa_ixs_zmp = new GString(12) { SourceColumn = "a_ixs_zmp" };
        /// <summary>
        /// Holds the procedure's result value and is the last output in both execute paths.
        /// </summary>
        private GInt32 m_ofcevpf = new GInt32() { SourceColumn = "fcevpf" };
        #endregion

        /// <summary>
        /// Sets the owner and procedure names that the execute methods read back through OwnerName
        /// and ProcedureName.
        /// </summary>
        public FcevpfProcedure(GDatabase db) : base(db)
        {
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_rzafcevpf01";
            // Labels the base-class error holders so output values can be matched to them.
            err_code.SourceColumn = "err_code";
            sql_err.SourceColumn = "sql_err";
            isam_err.SourceColumn = "isam_err";
            txt_err.SourceColumn = "txt_err";
            lok_err.SourceColumn = "lok_err";
        }

        /// <summary>
        /// Chains to the main constructor with a null database.
        /// </summary>
        public FcevpfProcedure() : this(null) { }

        #region Public properties
        public GInt32 a_log_por_cislo
        {
            get
            {
                // Once filled, the field is no longer null, so the value captured on first read is
                // reused for every later call on this instance.
                if (m_oa_log_por_cislo.IsNull)
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue; // GENERATOR470
                return m_oa_log_por_cislo;
            }
            set { m_oa_log_por_cislo.DbValue = value.DbValue; }
        }
        public GInt16 a_com_mode
        {
            get
            {
                // Example: a caller who never sets the mode sends 0, and any explicitly set value,
                // including one read back, is kept.
                if (m_oa_com_mode.IsNull)
                    m_oa_com_mode.DbValue = 0; // GENERATOR470
                return m_oa_com_mode;
            }
            set { m_oa_com_mode.DbValue = value.DbValue; }
        }
        public GString a_ixs_zak
        {
            get { return m_oa_ixs_zak; }
            // Each setter copies the value into the existing holder instead of replacing it, so
            // column names and outside references stay valid.
            set { m_oa_ixs_zak.DbValue = value.DbValue; }
        }
        public GString a_ixs_lpc
        {
            get { return m_oa_ixs_lpc; }
            set { m_oa_ixs_lpc.DbValue = value.DbValue; }
        }
        public GInt64 a_ikc
        {
            get { return m_oa_ikc; }
            set { m_oa_ikc.DbValue = value.DbValue; }
        }
        public GString a_ixs_fun
        {
            get { return m_oa_ixs_fun; }
            set { m_oa_ixs_fun.DbValue = value.DbValue; }
        }
        public GString a_ixs_su
        {
            get { return m_oa_ixs_su; }
            set { m_oa_ixs_su.DbValue = value.DbValue; }
        }
        public GInt16 a_typ_ag
        {
            get { return m_oa_typ_ag; }
            set { m_oa_typ_ag.DbValue = value.DbValue; }
        }
        public GInt16 a_rok
        {
            get { return m_oa_rok; }
            set { m_oa_rok.DbValue = value.DbValue; }
        }
        public GString a_ixs_zmp
        {
            get { return m_oa_ixs_zmp; }
            set { m_oa_ixs_zmp.DbValue = value.DbValue; }
        }
        public GInt32 err_code
        {
            // Reads and writes go straight to the base-class error state that the procedure call
            // fills.
            get { return GinErrCode; }
            set { GinErrCode.DbValue = value.DbValue; }
        }
        public GInt32 sql_err
        {
            get { return GinSqlErr; }
            set { GinSqlErr.DbValue = value.DbValue; }
        }
        public GInt32 isam_err
        {
            get { return GinIsamErr; }
            set { GinIsamErr.DbValue = value.DbValue; }
        }
        public GString txt_err
        {
            get { return GinTxtErr; }
            set { GinTxtErr.DbValue = value.DbValue; }
        }
        public GString lok_err
        {
            get { return GinLokErr; }
            set { GinLokErr.DbValue = value.DbValue; }
        }
        public GInt32 fcevpf
        {
            get { return m_ofcevpf; }
            set { m_ofcevpf.DbValue = value.DbValue; }
        }
        #endregion


        #region Public methods
        /// <summary>
        /// manual set IN params because of nullable parameter LOG_POR_CISLO and COM_MODE
        /// </summary>
        public void SetInParams(GString a_ixs_zak, GString a_ixs_lpc, GInt64 a_ikc, GString a_ixs_fun, GString a_ixs_su, GInt16 a_typ_ag, GInt16 a_rok, GString a_ixs_zmp)
        {
            // Only missing wrapper objects are rejected; wrappers carrying a null value are
            // accepted.
            if (a_ixs_zak == null) { throw new GArgumentNullException("a_ixs_zak"); }
            if (a_ixs_lpc == null) { throw new GArgumentNullException("a_ixs_lpc"); }
            if (a_ikc == null) { throw new GArgumentNullException("a_ikc"); }
            if (a_ixs_fun == null) { throw new GArgumentNullException("a_ixs_fun"); }
            if (a_ixs_su == null) { throw new GArgumentNullException("a_ixs_su"); }
            if (a_typ_ag == null) { throw new GArgumentNullException("a_typ_ag"); }
            if (a_rok == null) { throw new GArgumentNullException("a_rok"); }
            if (a_ixs_zmp == null) { throw new GArgumentNullException("a_ixs_zmp"); }

            // Does not touch the two optional inputs, leaving them to their getter defaults unless
            // they were set before.
            m_oa_ixs_zak.DbValue = a_ixs_zak.DbValue;
            m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
            m_oa_ikc.DbValue = a_ikc.DbValue;
            m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
            m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
            m_oa_rok.DbValue = a_rok.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
        }
        /// <summary>
        /// all setter
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_zak, GString a_ixs_lpc, GInt64 a_ikc, GString a_ixs_fun, GString a_ixs_su, GInt16 a_typ_ag, GInt16 a_rok, GString a_ixs_zmp)
        {
            // Requires all ten wrappers, including the optional two; null values inside them still
            // fall back to the getter defaults.
            if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
            if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
            if (a_ixs_zak == null) { throw new GArgumentNullException("a_ixs_zak"); }
            if (a_ixs_lpc == null) { throw new GArgumentNullException("a_ixs_lpc"); }
            if (a_ikc == null) { throw new GArgumentNullException("a_ikc"); }
            if (a_ixs_fun == null) { throw new GArgumentNullException("a_ixs_fun"); }
            if (a_ixs_su == null) { throw new GArgumentNullException("a_ixs_su"); }
            if (a_typ_ag == null) { throw new GArgumentNullException("a_typ_ag"); }
            if (a_rok == null) { throw new GArgumentNullException("a_rok"); }
            if (a_ixs_zmp == null) { throw new GArgumentNullException("a_ixs_zmp"); }

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixs_zak.DbValue = a_ixs_zak.DbValue;
            m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
            m_oa_ikc.DbValue = a_ikc.DbValue;
            m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
            m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
            m_oa_rok.DbValue = a_rok.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
        }

        public void Execute()
        {
            // The steps must run in this order, since inputs and outputs are declared on the
            // prepared call.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Reading the properties here applies the login and mode defaults just before sending.
            SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_zak, a_ixs_lpc, a_ikc, a_ixs_fun, a_ixs_su, a_typ_ag, a_rok, a_ixs_zmp });
            SpDefineOutParams(new IGDbType[] { err_code, sql_err, isam_err, txt_err, lok_err, fcevpf });
            SpExecute();
            // Checks the outcome after the outputs are filled.
            CheckSpResult();
        }

        public void DbExecute(int a_error_location_code)
        {
            // Passes the caller's error location code together with the same input and output
            // lists as Execute.
            base.DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_zak, a_ixs_lpc, a_ikc, a_ixs_fun, a_ixs_su, a_typ_ag, a_rok, a_ixs_zmp }, new IGDbType[] { err_code, sql_err, isam_err, txt_err, lok_err, fcevpf });
        }

        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // The parameters are unused; behaviour is identical to Execute.
            Execute();
        }
        #endregion
    }
}
