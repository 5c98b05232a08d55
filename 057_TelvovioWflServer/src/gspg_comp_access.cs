/*
 * Wraps one call to the stored procedure SPG_COMP_ACCESS. It has three inputs and returns only the
 * five shared error holders. A caller sets a_ixp, either directly or with SetInParams, and calls
 * Execute. Execute reads the input getters, binds the inputs and outputs, runs the procedure and
 * checks the result.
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
    public class gspg_comp_access : GSpgLogicGinBase, GeneratedBy.GSPGenerator470 
    {
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        private GString m_oa_ixp = new GString(12) { SourceColumn = "a_ixp" };

        public gspg_comp_access(GDatabase db) : base(db)
        {
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_COMP_ACCESS";
        }
        public gspg_comp_access(): this((GDatabase)null)
        {
        }

        /// <summary>
        /// A null log number is filled from the session on the first read and kept afterwards. An
        /// unset a_com_mode reads as 0 in the same way.
        /// </summary>
        public GInt32 a_log_por_cislo
        {
            get {
                
                if (m_oa_log_por_cislo.IsNull)
                {
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                
                return m_oa_log_por_cislo; 
            }
            // Replaces the held object. SetInParams instead copies only DbValue and keeps the
            // initializer's SourceColumn.
            set { m_oa_log_por_cislo = value; }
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
            set { m_oa_com_mode = value; }
        }
        
        public GString a_ixp
        {
            get {
                
                return m_oa_ixp; 
            }
            set { m_oa_ixp = value; }
        }
        
        /// <summary>
        /// These five properties pass straight through to the base class's error holders. Their
        /// setters replace those holders.
        /// </summary>
        public GInt32 v_err_code
        {
            get { return GinErrCode; }
            set { GinErrCode = value; }
        }

        public GInt32 v_sql_err
        {
            get { return GinSqlErr; }
            set { GinSqlErr = value; }
        }

        public GInt32 v_isam_err
        {
            get { return GinIsamErr; }
            set { GinIsamErr = value; }
        }

        public GString v_err_txt
        {
            get { return GinTxtErr; }
            set { GinTxtErr = value; }
        }
        
        public GString o_lok_err
        {
            get { return GinLokErr; }
            set { GinLokErr = value; }
        }

        /// <summary>
        /// Writes only a_ixp. A null argument throws before anything is changed.
        /// </summary>
        public void SetInParams(GString a_ixp)
        {
            if (a_ixp == (GString)null)
            {
                throw new GArgumentNullException("a_ixp");
            }

            m_oa_ixp.DbValue = a_ixp.DbValue;
        }
        
        /// <summary>
        /// Checks all three arguments before copying any of them, so a failed call leaves the
        /// earlier values in place.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp)
        {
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
            // Only the base's five error holders are bound as outputs. The procedure returns no
            // other data through this wrapper.
            SpDefineOutParams(new IGDbType []{v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err});
            SpExecute();
            CheckSpResult();
        }

        /// <summary>
        /// Ignores AutoLog, AutoEndTrans and LogPorCislo and runs Execute.
        /// </summary>
        [System.Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
