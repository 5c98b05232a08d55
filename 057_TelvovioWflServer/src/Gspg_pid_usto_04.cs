/*
 * Wraps one call of the stored procedure SPG_PID_USTO_04 under owner VAS. Callers fill the inputs,
 * either one property at a time or through a SetInParams overload, and then call Execute. Execute
 * prepares the call, binds five inputs and six outputs by reading the properties, runs it and
 * hands the outcome to CheckSpResult. The log number and mode inputs fill in defaults when they
 * are read, so a call that never sets them still sends values.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using System.Security.Principal;
//using Telvovio.General.Security.SecurityUtils; // namespace declared by no part
using System.Security;


namespace Telvovio.Wfl.Server
{
    [SecurityCritical]
    public class gspg_pid_usto_04 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Only the procedure identity that Execute passes to SpPrepare is set here. No parameter
        /// values are assigned, so both defaulting getters still find null fields on their first
        /// read.
        /// </summary>
        public gspg_pid_usto_04(GDatabase db) : base(db)
        {
            // Init procedure informations
            this.csOwnerName = "VAS";
            this.csPackageName = "";
            this.csProcedureName = "SPG_PID_USTO_04";
        }

        /// <summary>
        /// Chains to the database constructor with a null GDatabase. The cast only gives the null
        /// literal its type; what happens without a database is decided in the base class.
        /// </summary>
        public gspg_pid_usto_04() : this((GDatabase) null)
        {
        }

        // ****************************** INPUT PARAMS ******************************

        private GInt32 m_oa_log_por_cislo = new GInt32{SourceColumn = "a_log_por_cislo"};
        public GInt32 a_log_por_cislo
        {
            get
            {
                // The default is stored in the field, not just returned. If the field is null and
                // SessionInfo.LogPorCislo holds 17, the first read stores 17, and every later read
                // returns 17 without consulting SessionInfo again.
                if (m_oa_log_por_cislo.IsNull)
                {
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
            }
            set
            {
                // Replaces the whole object instead of copying DbValue, so the parameter bound
                // later is the caller's instance with whatever SourceColumn it carries.
                m_oa_log_por_cislo = value;
            } //---
        }

        // **************************************************************************
        private GInt16 m_oa_com_mode = new GInt16 {SourceColumn = "a_com_mode"};
        public GInt16 a_com_mode
        {
            get
            {
                if (m_oa_com_mode.IsNull)
                {
                    // An unset mode is sent as 0. As with the log number, the 0 stays in the field
                    // after the first read.
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
            }
            set
            {
                m_oa_com_mode = value;
            } //---
        }

        // **************************************************************************
        private GString m_oa_ixp = new GString(12) {SourceColumn = "a_ixp"};
        public GString a_ixp { get { return m_oa_ixp; } set { m_oa_ixp = value; } }//---

        // **************************************************************************
        private GString m_oa_duvod = new GString(80) {SourceColumn = "a_duvod"};
        public GString a_duvod { get { return m_oa_duvod; } set { m_oa_duvod = value; }}//---

        // **************************************************************************
        private GDateTime m_oa_dat_zmena = new GDateTime {SourceColumn = "a_dat_zmena"};
        public GDateTime a_dat_zmena { get { return m_oa_dat_zmena; } set { m_oa_dat_zmena = value; }}//---

        // ****************************** OUTPUT PARAMS ******************************
        public GInt32 o_gor_err { get { return GinErrCode; } set { GinErrCode = value; }}//---
        public GInt32 o_sql_err { get { return GinSqlErr; } set { GinSqlErr = value; }}//---
        public GInt32 o_isam_err { get { return GinIsamErr; } set { GinIsamErr = value; }}//---
        public GString o_txt_err { get { return GinTxtErr; } set { GinTxtErr = value; }}//---
        public GString o_lok_err { get { return GinLokErr; } set { GinLokErr = value; }}//---
        /// <summary>
        /// Only the change-date output is held by this class. The five outputs above read and
        /// replace the base class members GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and
        /// GinLokErr, so those base objects are what Execute binds.
        /// </summary>
        private GDateTime m_oo_dat_zmena = new GDateTime {SourceColumn = "o_dat_zmena"};
        public GDateTime o_dat_zmena { get { return m_oo_dat_zmena; } set { m_oo_dat_zmena = value; }}//---
        // ***************************************************************************

        public void SetInParams(GString a_ixp,
                GString a_duvod,
                GDateTime a_dat_zmena)
        {
            // All three checks run before any assignment, so a null argument throws
            // GArgumentNullException and leaves every stored input as it was.
            if (a_ixp == null)
            {
                throw new GArgumentNullException("a_ixp");
            }
            if (a_duvod == null)
            {
                throw new GArgumentNullException("a_duvod");
            }
            if (a_dat_zmena == null)
            {
                throw new GArgumentNullException("a_dat_zmena");
            }
            // This overload leaves the log number and mode untouched. Unless they were set
            // earlier, Execute falls back to the session log number and mode 0. Values go into
            // this instance's own objects, which keep their SourceColumn names.
            m_oa_ixp.DbValue = a_ixp.DbValue; 
            m_oa_duvod.DbValue = a_duvod.DbValue; 
            m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue; 
        } //---

        /// <summary>
        /// The full overload also sets the log number and mode. A null DbValue in either one still
        /// triggers its getter default when Execute reads it.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo,
                GInt16 a_com_mode,
                GString a_ixp,
                GString a_duvod,
                GDateTime a_dat_zmena)
        {
            if (a_log_por_cislo == null)
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if (a_com_mode == null)
            {
                throw new GArgumentNullException("a_com_mode");
            }
            if (a_ixp == null)
            {
                throw new GArgumentNullException("a_ixp");
            }
            if (a_duvod == null)
            {
                throw new GArgumentNullException("a_duvod");
            }
            if (a_dat_zmena == null)
            {
                throw new GArgumentNullException("a_dat_zmena");
            }
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue; 
            m_oa_com_mode.DbValue = a_com_mode.DbValue; 
            m_oa_ixp.DbValue = a_ixp.DbValue; 
            m_oa_duvod.DbValue = a_duvod.DbValue; 
            m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue; 
        } //---

        // *****************************************************************************

        public void Execute()
        {
            // The steps must run in this order: prepare with the identity from the constructor,
            // declare inputs, declare outputs, execute, then check the result.
            SpPrepare(OwnerName, PackageName, ProcedureName);

            // Reading a_log_por_cislo and a_com_mode here is what applies their defaults. The
            // array order is the order in which the inputs are declared to the call.
            SpDefineInParams(new IGDbType[]{a_log_por_cislo, a_com_mode, a_ixp, a_duvod, a_dat_zmena});
            SpDefineOutParams(new IGDbType[]{o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena});

            // execute SP
            SpExecute();

            // switch GOR_ERR and SQL_ERR to GINIS exceptions
            CheckSpResult();
        }//---

        /// <summary>
        /// Kept for older callers. All three arguments are ignored, and the call behaves exactly
        /// like Execute.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
