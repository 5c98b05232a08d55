/*
 * Wraps one call of the stored procedure SPG_PUT_SPIS_01 under owner VAS, sending five inputs and
 * receiving five error values plus a change date. Callers fill inputs through properties or a
 * SetInParams overload and then call Execute, which prepares the call, binds parameters by reading
 * the properties, runs it and passes the outcome to CheckSpResult. The log number and mode fill in
 * defaults on read. The error outputs are not fields of this class but the base class's own error
 * members.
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
    public class gspg_put_spis_01 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Sets only the procedure identity used by SpPrepare. No input is given a value, so the
        /// log number and mode getters apply their defaults on first read.
        /// </summary>
        public gspg_put_spis_01(GDatabase db) : base(db)
        {
            // Init procedure informations
            this.csOwnerName = "VAS";
            this.csPackageName = "";
            this.csProcedureName = "SPG_PUT_SPIS_01";
        }

        /// <summary>
        /// Chains to the database constructor with a null GDatabase. The base class decides what
        /// happens without a database.
        /// </summary>
        public gspg_put_spis_01() : this((GDatabase) null)
        {
        }

         // ****************************** INPUT PARAMS ******************************

        private GInt32 m_oa_log_por_cislo = new GInt32{SourceColumn = "a_log_por_cislo"};
        public GInt32 a_log_por_cislo
        {
            get
            {
                // The default is stored in the field on first read. If the field is null and
                // SessionInfo.LogPorCislo holds 5, the read stores 5, and later reads return 5
                // even if the session value changes.
                if (m_oa_log_por_cislo.IsNull)
                {
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
            }
            set
            {
                // Replaces the whole object rather than copying DbValue, so the bound parameter
                // becomes the caller's instance with whatever SourceColumn it carries. The same
                // holds for every setter in this class.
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
                    // An unset mode goes out as 0, and that 0 stays in the field after the first
                    // read.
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
        private GDateTime m_oa_dat_zmena = new GDateTime {SourceColumn = "a_dat_zmena"};
        public GDateTime a_dat_zmena { get { return m_oa_dat_zmena; } set { m_oa_dat_zmena = value; }}//---

        // **************************************************************************
        private GString m_oa_ixp_spis = new GString(12) {SourceColumn = "a_ixp_spis"};
        /// <summary>
        /// a_ixp_spis has no default, so its value is sent exactly as the caller set it.
        /// </summary>
        public GString a_ixp_spis { get { return m_oa_ixp_spis; } set { m_oa_ixp_spis = value; }}//---

         // ****************************** OUTPUT PARAMS ******************************
        public GInt32 o_gor_err { get { return GinErrCode; } set { GinErrCode = value; }}//---
        public GInt32 o_sql_err { get { return GinSqlErr; } set { GinSqlErr = value; }}//---
        public GInt32 o_isam_err { get { return GinIsamErr; } set { GinIsamErr = value; }}//---
        public GString o_txt_err { get { return GinTxtErr; } set { GinTxtErr = value; }}//---
        public GString o_lok_err { get { return GinLokErr; } set { GinLokErr = value; }}//---
        /// <summary>
        /// Only the change date is held here. The five outputs above read and replace the base
        /// GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr objects.
        /// </summary>
        private GDateTime m_oo_dat_zmena = new GDateTime {SourceColumn = "o_dat_zmena"};
        public GDateTime o_dat_zmena { get { return m_oo_dat_zmena; } set { m_oo_dat_zmena = value; }}//---

        // ***************************************************************************

        public void SetInParams(GString a_ixp, 
                GDateTime a_dat_zmena, 
                GString a_ixp_spis)
        {
            // All checks run before any assignment, so a null argument throws
            // GArgumentNullException and leaves the stored inputs unchanged.
            if (a_ixp == null)
            {
                throw new GArgumentNullException("a_ixp");
            }
            if (a_dat_zmena == null)
            {
                throw new GArgumentNullException("a_dat_zmena");
            }
            if (a_ixp_spis == null)
            {
                throw new GArgumentNullException("a_ixp_spis");
            }
            // This overload leaves the log number and mode alone, so Execute falls back to the
            // session log number and mode 0 unless they were set earlier. Values go into the
            // instance's own objects with their column names.
            m_oa_ixp.DbValue = a_ixp.DbValue; 
            m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue; 
            m_oa_ixp_spis.DbValue = a_ixp_spis.DbValue; 
        } //---

        public void SetInParams(GInt32 a_log_por_cislo, 
                GInt16 a_com_mode, 
                GString a_ixp, 
                GDateTime a_dat_zmena, 
                GString a_ixp_spis)
        {
            // The full overload also stores the log number and mode. A null DbValue in either
            // still gets its default when Execute reads it.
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
            if (a_dat_zmena == null)
            {
                throw new GArgumentNullException("a_dat_zmena");
            }
            if (a_ixp_spis == null)
            {
                throw new GArgumentNullException("a_ixp_spis");
            }
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue; 
            m_oa_com_mode.DbValue = a_com_mode.DbValue; 
            m_oa_ixp.DbValue = a_ixp.DbValue; 
            m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue; 
            m_oa_ixp_spis.DbValue = a_ixp_spis.DbValue; 
        } //---

        // *****************************************************************************

        public void Execute()
        {
            // The order matters: prepare with the constructor's identity, declare inputs, declare
            // outputs, execute, then check the result.
            SpPrepare(OwnerName, PackageName, ProcedureName);

            // Reading a_log_por_cislo and a_com_mode here is what applies their defaults. The
            // array order is the order in which the inputs are declared to the call.
            SpDefineInParams(new IGDbType[]{a_log_por_cislo, a_com_mode, a_ixp, a_dat_zmena, a_ixp_spis});
            SpDefineOutParams(new IGDbType[]{o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena});

            // execute SP
            SpExecute();

            // switch GOR_ERR and SQL_ERR to GINIS exceptions
            CheckSpResult();
        }//---

        /// <summary>
        /// Kept for older callers. All three arguments are ignored, and the call runs exactly as
        /// Execute does.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
