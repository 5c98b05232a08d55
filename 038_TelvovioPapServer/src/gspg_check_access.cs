/*
 * Wraps the stored procedure spg_check_access owned by vas. Callers set a_ixp and, optionally, the
 * log number and mode, run Execute or DbExecute, and read the access-level outputs v_uroven_prist,
 * v_uroven_prist_zkr and v_uroven_prist_txt. The five error outputs are backed by base-class
 * holders, not by fields here. The getters of a_log_por_cislo and a_com_mode fill defaults when
 * their holders are null, and Execute and DbExecute call those getters while building their
 * parameter lists. As a result, an unset log number is taken from SessionInfo and an unset mode
 * becomes 0 at that moment.
 */
using System;
using System.Security;

using Telvovio.General;
//using Telvovio.General.Interface; // no part declares this namespace
//using Telvovio.General.Xml; // no part declares this namespace
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.Gin.Interface;


namespace Telvovio.Pap.Server
{
    /// <summary>
    /// Class gspg_check_access
    /// </summary>
    [SecurityCritical]
    public class gspg_check_access : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Input holders. The two numeric ones are treated as unset while IsNull is true, which
        /// lets the getters below supply defaults.
        /// </summary>
        GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
        /// <summary>
        /// Access-level outputs filled by the call. The two string holders are created with sizes 3
        /// and 100.
        /// </summary>
        GInt16 m_ov_uroven_prist = new GInt16() { SourceColumn = "v_uroven_prist" };
        GString m_ov_uroven_prist_zkr = new GString(3) { SourceColumn = "v_uroven_prist_zkr" };
        GString m_ov_uroven_prist_txt = new GString(100) { SourceColumn = "v_uroven_prist_txt" };

        public gspg_check_access(GDatabase db)
            : base(db)
        {
            // Execute and DbExecute pass these names on through OwnerName, PackageName and
            // ProcedureName. The package name is empty.
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_check_access";
            // Labels the shared base error holders with this procedure's output names, including
            // o_lok_err as it stands.
            v_err_code.SourceColumn = "v_err_code";
            v_sql_err.SourceColumn = "v_sql_err";
            v_isam_err.SourceColumn = "v_isam_err";
            v_err_txt.SourceColumn = "v_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
        }

        /// <summary>
        /// Chains to the other constructor with a null database.
        /// </summary>
        public gspg_check_access()
            : this(null)
        {
        }

        public GInt32 a_log_por_cislo
        {
            get
            {
                // This is a lazy default. The first read while null stores the session's
                // LogPorCislo in the field, so later reads return that stored copy even if the
                // session changes. A later explicit set overwrites it.
                if (m_oa_log_por_cislo.IsNull)
                {
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }

                return m_oa_log_por_cislo;
            }

            set
            {
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }

        public GInt16 a_com_mode
        {
            get
            {
                // An unset mode becomes 0 on first read. For example, after SetInParams(a_ixp)
                // alone, Execute binds the session log number, 0 and the given a_ixp.
                if (m_oa_com_mode.IsNull)
                {
                    m_oa_com_mode.DbValue = 0;
                }

                return m_oa_com_mode;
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
                // No default applies here, so a_ixp is bound exactly as it was set through
                // SetInParams or the setter.
                return m_oa_ixp;
            }

            set
            {
                m_oa_ixp.DbValue = value.DbValue;
            }
        }

        public GInt32 v_err_code
        {
            get
            {
                // Reads and writes the base error state shared by every output mapped to
                // GinErrCode, not a field of this class.
                return this.GinErrCode;
            }

            set
            {
                GinErrCode.DbValue = value.DbValue;
            }
        }

        public GInt32 v_sql_err
        {
            get
            {
                return this.GinSqlErr;
            }

            set
            {
                GinSqlErr.DbValue = value.DbValue;
            }
        }

        public GInt32 v_isam_err
        {
            get
            {
                return this.GinIsamErr;
            }

            set
            {
                GinIsamErr.DbValue = value.DbValue;
            }
        }

        public GString v_err_txt
        {
            get
            {
                return this.GinTxtErr;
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
                return this.GinLokErr;
            }

            set
            {
                GinLokErr.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Integer access level written by the call. Like every setter here, it copies DbValue into
        /// the existing holder.
        /// </summary>
        public GInt16 v_uroven_prist
        {
            get
            {
                return m_ov_uroven_prist;
            }

            set
            {
                m_ov_uroven_prist.DbValue = value.DbValue;
            }
        }

        public GString v_uroven_prist_zkr
        {
            get
            {
                return m_ov_uroven_prist_zkr;
            }

            set
            {
                m_ov_uroven_prist_zkr.DbValue = value.DbValue;
            }
        }

        public GString v_uroven_prist_txt
        {
            get
            {
                return m_ov_uroven_prist_txt;
            }

            set
            {
                m_ov_uroven_prist_txt.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// This short form sets only a_ixp. The log number and mode keep any earlier values, or
        /// fall back to the getter defaults if still null.
        /// </summary>
        public void SetInParams(GString a_ixp)
        {
            if (a_ixp == null)
            {
                throw new GArgumentNullException("a_ixp");
            }

            m_oa_ixp.DbValue = a_ixp.DbValue;
        }

        /// <summary>
        /// Every argument is checked before any is copied, so a null one throws
        /// GArgumentNullException with that name and nothing changes. Values given here replace the
        /// defaults because the getters fill only null holders.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp)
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

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixp.DbValue = a_ixp.DbValue;
        }

        /// <summary>
        /// The new modifier hides the base Execute. The a_log_por_cislo and a_com_mode getters run
        /// while the input array is built, which is where their defaults take effect. The steps run
        /// in order: prepare, bind inputs, bind outputs, run, then check.
        /// </summary>
        public new void Execute()
        {
            // Prepare the table for the stored procedure call
            this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);

            // Define IN parameters
            this.SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp });

            // Define OUT parameters
            this.SpDefineOutParams(new IGDbType[] { v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err, v_uroven_prist, v_uroven_prist_zkr, v_uroven_prist_txt });

            // Execute the stored procedure
            this.SpExecute();
            // Runs only after SpExecute returns normally.
            this.CheckSpResult();
        }

        public void DbExecute(int a_error_location_code)
        {
            // Uses the same eight-entry output list and three-entry input list as Execute, in the
            // same order. Building the input array also triggers the getter defaults. Keep both
            // lists in step.
            this.DbExecute(a_error_location_code, this.OwnerName, this.PackageName, this.ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, a_ixp }, new IGDbType[] { v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err, v_uroven_prist, v_uroven_prist_zkr, v_uroven_prist_txt });
        }

        /// <summary>
        /// Ignores all three arguments and runs Execute. Being hidden with new, it is not reached
        /// through a base-typed reference.
        /// </summary>
        [Obsolete]
        public new void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
