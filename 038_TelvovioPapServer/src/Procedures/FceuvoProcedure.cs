/*
 * Wraps one database stored procedure call: the constructor names the owner and procedure and
 * labels the shared error outputs, the properties and SetInParams overloads fill twelve input
 * holders, and Execute or DbExecute sends them and collects six outputs. Input, error and result
 * values live in wrapper objects that are created once and only have their DbValue overwritten, so
 * a caller keeps live references. The login and mode inputs are optional: if still null when first
 * read, they take a session value and zero. Callers set inputs first, then run Execute or
 * DbExecute, then read err_code and the other outputs and fceuvo.
 */
using System;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Pap.Server.Procedures
{
    [System.Security.SecurityCritical]
    public class FceuvoProcedure : GSpgLogicGinBase, GSPGenerator470
    {
        #region Private variables
        /// <summary>
        /// Left null at construction so the getter below can tell "never set" from "set" and fill
        /// in the session value.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        private GString m_oa_ixs_zak = new GString(12) { SourceColumn = "a_ixs_zak" };
        private GString m_oa_zda_sch = new GString(1) { SourceColumn = "a_zda_sch" };
        private GString m_oa_storno = new GString(1) { SourceColumn = "a_storno" };
        private GInt16 m_oa_rok = new GInt16() { SourceColumn = "a_rok" };
        private GInt32 m_oa_por_cis = new GInt32() { SourceColumn = "a_por_cis" };
        private GDecimal m_oa_c = new GDecimal() { SourceColumn = "a_c" };
        private GString m_oa_lic = new GString(4) { SourceColumn = "a_lic" };
        private GInt64 m_oa_ikc = new GInt64() { SourceColumn = "a_ikc" };
        private GString m_oa_ixs_lpc = new GString(12) { SourceColumn = "a_ixs_lpc" };
        private GString m_oa_ixs_zmp = new GString(12) { SourceColumn = "a_ixs_zmp" };
        /// <summary>
        /// Receives the procedure's result value; it is listed last among the output parameters in
        /// both Execute and DbExecute.
        /// </summary>
        private GInt32 m_ofceuvo = new GInt32() { SourceColumn = "fceuvo" };
        #endregion

        /// <summary>
        /// Stores the owner and procedure names that Execute and DbExecute pass on through
        /// OwnerName and ProcedureName, with an empty package name.
        /// </summary>
        public FceuvoProcedure(GDatabase db) : base(db)
        {
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_rzafceuvo02";
            // The five error holders come from the base class, so their column names are assigned
            // here rather than in field initializers.
            err_code.SourceColumn = "err_code";
            sql_err.SourceColumn = "sql_err";
            isam_err.SourceColumn = "isam_err";
            txt_err.SourceColumn = "txt_err";
            lok_err.SourceColumn = "lok_err";
        }

        /// <summary>
        /// Passes a null database to the base constructor.
        /// </summary>
        public FceuvoProcedure() : this(null) { }

        #region Public properties
        public GInt32 a_log_por_cislo
        {
            get
            {
                // The default is written into the field, not just returned, so it sticks: once
                // read, later changes to SessionInfo.LogPorCislo no longer affect this instance
                // unless the setter is called.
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
                // Example: if a_com_mode was never set, the first read stores 0 and returns it,
                // and every later read returns that same 0.
                if (m_oa_com_mode.IsNull)
                    m_oa_com_mode.DbValue = 0; // GENERATOR470
                return m_oa_com_mode;
            }
            set { m_oa_com_mode.DbValue = value.DbValue; }
        }
        public GString a_ixs_zak
        {
            get { return m_oa_ixs_zak; }
            // Setters copy only DbValue into the existing holder, which keeps its SourceColumn; a
            // null argument would throw a NullReferenceException here, not a
            // GArgumentNullException.
            set { m_oa_ixs_zak.DbValue = value.DbValue; }
        }
        public GString a_zda_sch
        {
            get { return m_oa_zda_sch; }
            set { m_oa_zda_sch.DbValue = value.DbValue; }
        }
        public GString a_storno
        {
            get { return m_oa_storno; }
            set { m_oa_storno.DbValue = value.DbValue; }
        }
        public GInt16 a_rok
        {
            get { return m_oa_rok; }
            set { m_oa_rok.DbValue = value.DbValue; }
        }
        public GInt32 a_por_cis
        {
            get { return m_oa_por_cis; }
            set { m_oa_por_cis.DbValue = value.DbValue; }
        }
        public GDecimal a_c
        {
            get { return m_oa_c; }
            set { m_oa_c.DbValue = value.DbValue; }
        }
        public GString a_lic
        {
            get { return m_oa_lic; }
            set { m_oa_lic.DbValue = value.DbValue; }
        }
        public GInt64 a_ikc
        {
            get { return m_oa_ikc; }
            set { m_oa_ikc.DbValue = value.DbValue; }
        }
        public GString a_ixs_lpc
        {
            get { return m_oa_ixs_lpc; }
            set { m_oa_ixs_lpc.DbValue = value.DbValue; }
        }
        public GString a_ixs_zmp
        {
            get { return m_oa_ixs_zmp; }
            set { m_oa_ixs_zmp.DbValue = value.DbValue; }
        }
        public GInt32 err_code
        {
            // The error properties are views over the base-class holders, so values written by the
            // call appear here and setting them writes into the base state.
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
        public GInt32 fceuvo
        {
            get { return m_ofceuvo; }
            set { m_ofceuvo.DbValue = value.DbValue; }
        }
        #endregion


        #region Public methods
        /// <summary>
        /// manual set IN params because of nullable parameter LOG_POR_CISLO and COM_MODE
        /// </summary>
        public void SetInParams(GString a_ixs_zak, GString a_zda_sch, GString a_storno, GInt16 a_rok, GInt32 a_por_cis, GDecimal a_c, GString a_lic, GInt64 a_ikc, GString a_ixs_lpc, GString a_ixs_zmp)
        {
            // These checks reject only null wrapper objects; a wrapper whose DbValue is null
            // passes and is sent as a null input.
            if (a_ixs_zak == null) { throw new GArgumentNullException("a_ixs_zak"); }
            if (a_zda_sch == null) { throw new GArgumentNullException("a_zda_sch"); }
            if (a_storno == null) { throw new GArgumentNullException("a_storno"); }
            if (a_rok == null) { throw new GArgumentNullException("a_rok"); }
            if (a_por_cis == null) { throw new GArgumentNullException("a_por_cis"); }
            if (a_c == null) { throw new GArgumentNullException("a_c"); }
            if (a_lic == null) { throw new GArgumentNullException("a_lic"); }
            if (a_ikc == null) { throw new GArgumentNullException("a_ikc"); }
            if (a_ixs_lpc == null) { throw new GArgumentNullException("a_ixs_lpc"); }
            if (a_ixs_zmp == null) { throw new GArgumentNullException("a_ixs_zmp"); }

            // Leaves a_log_por_cislo and a_com_mode as they are, so unless set elsewhere their
            // getters supply the session and zero defaults at execution.
            m_oa_ixs_zak.DbValue = a_ixs_zak.DbValue;
            m_oa_zda_sch.DbValue = a_zda_sch.DbValue;
            m_oa_storno.DbValue = a_storno.DbValue;
            m_oa_rok.DbValue = a_rok.DbValue;
            m_oa_por_cis.DbValue = a_por_cis.DbValue;
            m_oa_c.DbValue = a_c.DbValue;
            m_oa_lic.DbValue = a_lic.DbValue;
            m_oa_ikc.DbValue = a_ikc.DbValue;
            m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
        }
        /// <summary>
        /// all setter
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_zak, GString a_zda_sch, GString a_storno, GInt16 a_rok, GInt32 a_por_cis, GDecimal a_c, GString a_lic, GInt64 a_ikc, GString a_ixs_lpc, GString a_ixs_zmp)
        {
            if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
            if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
            if (a_ixs_zak == null) { throw new GArgumentNullException("a_ixs_zak"); }
            if (a_zda_sch == null) { throw new GArgumentNullException("a_zda_sch"); }
            if (a_storno == null) { throw new GArgumentNullException("a_storno"); }
            if (a_rok == null) { throw new GArgumentNullException("a_rok"); }
            if (a_por_cis == null) { throw new GArgumentNullException("a_por_cis"); }
            if (a_c == null) { throw new GArgumentNullException("a_c"); }
            if (a_lic == null) { throw new GArgumentNullException("a_lic"); }
            if (a_ikc == null) { throw new GArgumentNullException("a_ikc"); }
            if (a_ixs_lpc == null) { throw new GArgumentNullException("a_ixs_lpc"); }
            if (a_ixs_zmp == null) { throw new GArgumentNullException("a_ixs_zmp"); }

            // Overwrites the two optional inputs too; passing wrappers with null DbValue still
            // leaves them null, so the getter defaults apply later.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixs_zak.DbValue = a_ixs_zak.DbValue;
            m_oa_zda_sch.DbValue = a_zda_sch.DbValue;
            m_oa_storno.DbValue = a_storno.DbValue;
            m_oa_rok.DbValue = a_rok.DbValue;
            m_oa_por_cis.DbValue = a_por_cis.DbValue;
            m_oa_c.DbValue = a_c.DbValue;
            m_oa_lic.DbValue = a_lic.DbValue;
            m_oa_ikc.DbValue = a_ikc.DbValue;
            m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
        }

        public void Execute()
        {
            // Order matters: prepare, then declare inputs, then outputs, then run, then check the
            // result.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Building this array reads each property, which is the point where the two optional
            // inputs get their defaults.
            SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_zak, a_zda_sch, a_storno, a_rok, a_por_cis, a_c, a_lic, a_ikc, a_ixs_lpc, a_ixs_zmp });
            SpDefineOutParams(new IGDbType[] { err_code, sql_err, isam_err, txt_err, lok_err, fceuvo });
            SpExecute();
            // Runs only after SpExecute, once the error outputs have been filled.
            CheckSpResult();
        }

        public void DbExecute(int a_error_location_code)
        {
            // Same inputs and outputs as Execute, passed in one call to the base overload along
            // with the caller's error location code.
            base.DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixs_zak, a_zda_sch, a_storno, a_rok, a_por_cis, a_c, a_lic, a_ikc, a_ixs_lpc, a_ixs_zmp }, new IGDbType[] { err_code, sql_err, isam_err, txt_err, lok_err, fceuvo });
        }

        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // Ignores all three arguments; the login value comes only from the a_log_por_cislo
            // property and its session default.
            Execute();
        }
        #endregion
    }
}
