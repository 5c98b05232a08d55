/*
 * Wraps one call to the stored procedure SPG_CHECK_ACCESS: it sends three inputs and reads back
 * three v_uroven_prist values together with the shared error holders. The caller sets a_ixp, or
 * all three inputs, then calls Execute and reads the out properties. Unlike the other wrappers of
 * this kind, every setter here copies DbValue into the existing holder instead of replacing it.
 * Its error properties also use o_-prefixed names, and the constructor sets their SourceColumn.
 */
using System;
using Telvovio.General;
//using Telvovio.Services.EventProcessorInterface; // namespace declared by no part
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Server
{
    [System.Security.SecurityCritical]
    public class gspg_check_access : GSpgLogicGinBase, GeneratedBy.GSPGenerator470 
    {
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };
        private GInt16 m_ov_uroven_prist = new GInt16() { SourceColumn = "v_uroven_prist" };
        private GString m_ov_uroven_prist_zkr = new GString(3) { SourceColumn = "v_uroven_prist_zkr" };
        private GString m_ov_uroven_prist_txt = new GString(100) { SourceColumn = "v_uroven_prist_txt" };

        public gspg_check_access(GDatabase db) : base(db)
        {
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_CHECK_ACCESS";

            // o_err_code and the other error getters return the base class's own holders. Setting
            // SourceColumn through them therefore renames those shared holders for this instance
            // to the o_ names used in the out list.
            o_err_code.SourceColumn = "o_err_code";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_err_txt.SourceColumn = "o_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";

        }
        public gspg_check_access(): this((GDatabase)null)
        {
        }

        public GInt32 a_log_por_cislo
        {
            get {
                
                // A null value takes the session's LogPorCislo on the first read and keeps it
                // afterwards. An unset mode below reads as 0 in the same way.
                if (m_oa_log_por_cislo.IsNull)
                {
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                
                return m_oa_log_por_cislo; 
            }
            // Copies DbValue into the existing field rather than replacing it, so the SourceColumn
            // set in the field initializer stays attached.
            set { m_oa_log_por_cislo.DbValue = value.DbValue; }
        }
        
        public GInt16 a_com_mode
        {
            get {
                
                if (m_oa_com_mode.IsNull)
                {
                    m_oa_com_mode.DbValue = 0;
                }
                
                return m_oa_com_mode; 
            }
            set { m_oa_com_mode.DbValue = value.DbValue; }
        }
        
        public GString a_ixp
        {
            get {
                
                return m_oa_ixp; 
            }
            set { m_oa_ixp.DbValue = value.DbValue; }
        }

        public GInt32 o_err_code
        {
            get { return GinErrCode; }
            // Writes a value into the base's holder but keeps the holder object itself. This
            // matters because the constructor set that holder's SourceColumn.
            set { GinErrCode.DbValue = value.DbValue; }
        }

        public GInt32 o_sql_err
        {
            get { return GinSqlErr; }
            set { GinSqlErr.DbValue = value.DbValue; }
        }

        public GInt32 o_isam_err
        {
            get { return GinIsamErr; }
            set { GinIsamErr.DbValue = value.DbValue; }
        }

        public GString o_err_txt
        {
            get { return GinTxtErr; }
            set { GinTxtErr.DbValue = value.DbValue; }
        }
        
        public GString o_lok_err
        {
            get { return GinLokErr; }
            set { GinLokErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// The three v_uroven_prist holders are only passed as out parameters in Execute. Their
        /// setters exist but are not needed for the call.
        /// </summary>
        public GInt16 v_uroven_prist
        {
            get {
                
                return m_ov_uroven_prist; 
            }
            set { m_ov_uroven_prist.DbValue = value.DbValue; }
        }

        public GString v_uroven_prist_zkr
        {
            get {
                
                return m_ov_uroven_prist_zkr; 
            }
            set { m_ov_uroven_prist_zkr.DbValue = value.DbValue; }
        }

        public GString v_uroven_prist_txt
        {
            get {
                
                return m_ov_uroven_prist_txt; 
            }
            set { m_ov_uroven_prist_txt.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Sets only a_ixp. The log number and mode come from earlier writes or from the getter
        /// defaults.
        /// </summary>
        public void SetInParams(GString a_ixp)
        {
            if (a_ixp == (GString)null)
            {
                throw new GArgumentNullException("a_ixp");
            }

            m_oa_ixp.DbValue = a_ixp.DbValue;
        }
        
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp)
        {
            // All three arguments are checked before any write, so a null argument throws and
            // leaves the fields unchanged.
            if (a_log_por_cislo == (GInt32)null)
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }

            if (a_com_mode == (GInt16)null)
            {
                throw new GArgumentNullException("a_com_mode");
            }

            if (a_ixp == (GString)null)
            {
                throw new GArgumentNullException("a_ixp");
            }

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixp.DbValue = a_ixp.DbValue;
        }

        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            SpDefineInParams(new IGDbType []{a_log_por_cislo, 
                    a_com_mode, 
                    a_ixp
                    });
            // Eight outputs are bound: the five error holders, renamed in the constructor,
            // followed by the three v_uroven_prist holders.
            SpDefineOutParams(new IGDbType []{o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err, v_uroven_prist, v_uroven_prist_zkr, v_uroven_prist_txt});
            SpExecute();
            CheckSpResult();
        }

        /// <summary>
        /// Ignores its arguments and simply runs Execute.
        /// </summary>
        [System.Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
