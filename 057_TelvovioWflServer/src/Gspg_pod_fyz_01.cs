/*
 * Wraps one call of the stored procedure SPG_POD_FYZ_01 under owner VAS. It takes seven inputs and
 * returns five error values plus a change date. Callers set inputs through properties or a
 * SetInParams overload and then call Execute, which prepares the call, binds parameters by reading
 * the properties, runs it and passes the outcome to CheckSpResult. Every setter copies DbValue
 * into an object the class already holds, so the bound objects and their SourceColumn names stay
 * fixed for the life of the instance. The error outputs are the base class's own members, renamed
 * through SourceColumn in the constructor.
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
    public class gspg_pod_fyz_01 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Sets the owner, the empty package and the procedure name that Execute later passes to
        /// SpPrepare.
        /// </summary>
        public gspg_pod_fyz_01(GDatabase db) : base(db)
        {
            // Init procedure informations
            this.csOwnerName = "VAS";
            this.csPackageName = "";
            this.csProcedureName = "SPG_POD_FYZ_01";
            // These output getters return the base class's GinErrCode, GinSqlErr, GinIsamErr,
            // GinTxtErr and GinLokErr, so the SourceColumn names are written onto those base
            // objects themselves.
            o_err_code.SourceColumn = "o_err_code";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_err_txt.SourceColumn = "o_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// Chains to the database constructor with a null GDatabase. Handling of a missing database
        /// is left to the base class.
        /// </summary>
        public gspg_pod_fyz_01() : this((GDatabase) null)
        {
        }

        // ****************************** INPUT PARAMS ******************************

        private GInt32 m_oa_log_por_cislo = new GInt32{SourceColumn = "a_log_por_cislo"};
        public GInt32 a_log_por_cislo
        {
            get
            {
                // The session value is stored on first read. If the field is null and
                // SessionInfo.LogPorCislo holds 42, the read stores 42, and later reads return 42
                // without consulting SessionInfo again.
                if (m_oa_log_por_cislo.IsNull)
                {
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
            }
            set
            {
                // Copies only the value. Assigning a GInt32 whose DbValue is null clears the
                // field, so the next read fills in the session log number again.
                m_oa_log_por_cislo.DbValue = value.DbValue;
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
                    // An unset mode goes out as 0, and the getter stores that 0 so later reads
                    // skip the check.
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
            }
            set
            {
                // As with the log number, copying a null DbValue here resets the field, and the
                // next read supplies 0 again.
                m_oa_com_mode.DbValue = value.DbValue;
            } //---
        }

        // **************************************************************************

        private GString m_oa_ixp = new GString(12) {SourceColumn = "a_ixp"};
        public GString a_ixp
        {
            get { return m_oa_ixp; } 
            // Keeps the existing object with its a_ixp column name and changes only DbValue, the
            // same pattern every input setter follows.
            set { m_oa_ixp.DbValue = value.DbValue; }
        } //---

        // **************************************************************************

        private GDateTime m_oa_dat_zmena = new GDateTime {SourceColumn = "a_dat_zmena"};
        public GDateTime a_dat_zmena
        {
            get { return m_oa_dat_zmena; } 
            set { m_oa_dat_zmena.DbValue = value.DbValue; }
        } //---

        // **************************************************************************

        private GString m_oa_ixs_su = new GString(12) {SourceColumn = "a_ixs_su"};
        public GString a_ixs_su
        {
            get { return m_oa_ixs_su; } 
            set { m_oa_ixs_su.DbValue = value.DbValue; } 
        } //---

        // **************************************************************************
        private GString m_oa_ixs_fun = new GString(12) {SourceColumn = "a_ixs_fun"};
        public GString a_ixs_fun
        {
            get { return m_oa_ixs_fun; } 
            set { m_oa_ixs_fun.DbValue = value.DbValue; }
        } //---

        // **************************************************************************

        private GInt16 m_oa_typ_ag = new GInt16 {SourceColumn = "a_typ_ag"};
        public GInt16 a_typ_ag
        {
            // Unlike the log number and mode, a_typ_ag has no default. Whatever DbValue it holds,
            // including none, goes to the call unchanged.
            get { return m_oa_typ_ag; } 
            set { m_oa_typ_ag.DbValue = value.DbValue; } 
        } //---

        // ****************************** OUTPUT PARAMS ******************************
        public GInt32 o_err_code
        {
            get { return GinErrCode; } 
            // Writes into the existing base GinErrCode object instead of replacing it, so the
            // SourceColumn given in the constructor survives any assignment.
            set { GinErrCode.DbValue = value.DbValue; }
        }//---

        public GInt32 o_sql_err
        {
            get { return GinSqlErr; } 
            set { GinSqlErr.DbValue = value.DbValue; }
        }//---

        public GInt32 o_isam_err
        {
            get { return GinIsamErr; } 
            set { GinIsamErr.DbValue = value.DbValue; }
        }//---

        public GString o_err_txt
        {
            get { return GinTxtErr; } 
            set { GinTxtErr.DbValue = value.DbValue; }
        }//---

        public GString o_lok_err
        {
            get { return GinLokErr; } 
            set { GinLokErr.DbValue = value.DbValue; }
        }//---

        /// <summary>
        /// The change-date output is the only output object this class owns itself.
        /// </summary>
        private GDateTime m_oo_dat_zmena = new GDateTime {SourceColumn = "o_dat_zmena"};
        public GDateTime o_dat_zmena
        {
            get { return m_oo_dat_zmena; } 
            set { m_oo_dat_zmena.DbValue = value.DbValue; }
        }//---

        // ***************************************************************************

        public void SetInParams(GString a_ixp,
                GDateTime a_dat_zmena,
                GString a_ixs_su,
                GString a_ixs_fun,
                GInt16 a_typ_ag)
        {
            // Every argument is checked before any value is stored, so a null argument throws
            // GArgumentNullException without leaving a partly updated set of inputs.
            if (a_ixp == null)
            {
                throw new GArgumentNullException("a_ixp");
            }
            if (a_dat_zmena == null)
            {
                throw new GArgumentNullException("a_dat_zmena");
            }
            if (a_ixs_su == null)
            {
                throw new GArgumentNullException("a_ixs_su");
            }
            if (a_ixs_fun == null)
            {
                throw new GArgumentNullException("a_ixs_fun");
            }
            if (a_typ_ag == null)
            {
                throw new GArgumentNullException("a_typ_ag");
            }
            // This overload does not touch the log number or mode, so Execute uses the session log
            // number and mode 0 unless they were set before.
            m_oa_ixp.DbValue = a_ixp.DbValue; 
            m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue; 
            m_oa_ixs_su.DbValue = a_ixs_su.DbValue; 
            m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue; 
            m_oa_typ_ag.DbValue = a_typ_ag.DbValue; 
        }//---

        public void SetInParams(GInt32 a_log_por_cislo, 
                GInt16 a_com_mode,
                GString a_ixp,
                GDateTime a_dat_zmena,
                GString a_ixs_su,
                GString a_ixs_fun,
                GInt16 a_typ_ag)
        {
            // The full overload also checks and stores the log number and mode. A null DbValue in
            // either is still replaced by its default when read.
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
            if (a_ixs_su == null)
            {
                throw new GArgumentNullException("a_ixs_su");
            }
            if (a_ixs_fun == null)
            {
                throw new GArgumentNullException("a_ixs_fun");
            }
            if (a_typ_ag == null)
            {
                throw new GArgumentNullException("a_typ_ag");
            }
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue; 
            m_oa_com_mode.DbValue = a_com_mode.DbValue; 
            m_oa_ixp.DbValue = a_ixp.DbValue; 
            m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue; 
            m_oa_ixs_su.DbValue = a_ixs_su.DbValue; 
            m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue; 
            m_oa_typ_ag.DbValue = a_typ_ag.DbValue; 
        } //---

        // *****************************************************************************

        public void Execute()
        {
            // The order matters: prepare with the constructor's identity, declare inputs, declare
            // outputs, execute, then check the result.
            SpPrepare(OwnerName, PackageName, ProcedureName);

            // Reading a_log_por_cislo and a_com_mode while building this array is what applies
            // their defaults. The array order is the order in which inputs are declared.
            SpDefineInParams(new IGDbType[]{a_log_por_cislo, a_com_mode, a_ixp, a_dat_zmena, a_ixs_su, a_ixs_fun, a_typ_ag});
            SpDefineOutParams(new IGDbType[]{o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, o_dat_zmena});

            // execute SP
            SpExecute();

            // switch GOR_ERR and SQL_ERR to GINIS exceptions
            CheckSpResult();
        }//---

        /// <summary>
        /// Kept for older callers. The three arguments are ignored, and the call is the same as
        /// Execute.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
