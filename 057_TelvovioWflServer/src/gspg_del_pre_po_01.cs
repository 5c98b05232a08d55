/*
 * Wraps one call to the stored procedure SPG_DEL_PRE_PO_01, which has only the two common inputs
 * and returns the five shared error holders. Because both inputs have getter defaults, a caller
 * can construct the object and call Execute directly. Execute binds the inputs, binds the base
 * class's error holders as outputs, runs the procedure and checks the result.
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
    public class gspg_del_pre_po_01 : GSpgLogicGinBase, GeneratedBy.GSPGenerator470 
    {
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };

        public gspg_del_pre_po_01(GDatabase db) : base(db)
        {
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_DEL_PRE_PO_01";
        }
        public gspg_del_pre_po_01(): this((GDatabase)null)
        {
        }

        /// <summary>
        /// When the field is null, the first read copies the session's LogPorCislo and later reads
        /// return that stored value. a_com_mode below falls back to 0 in the same way.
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
        
        /// <summary>
        /// These properties are views onto the base class's error holders. Assigning one replaces
        /// the base's holder.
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
        /// Does nothing. With no arguments, the inputs come from the getter defaults or from
        /// earlier property writes.
        /// </summary>
        public void SetInParams()
        {
        }
        
        /// <summary>
        /// Both arguments are checked before either is copied, so a null argument throws and leaves
        /// both fields unchanged.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode)
        {
            if (a_log_por_cislo == (GInt32)null)
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }

            if (a_com_mode == (GInt16)null)
            {
                throw new GArgumentNullException("a_com_mode");
            }

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
        }

        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Reading the properties here applies the session and zero defaults to any input that
            // is still null.
            SpDefineInParams(new IGDbType []{a_log_por_cislo, 
                    a_com_mode
                    });
            SpDefineOutParams(new IGDbType []{v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err});
            SpExecute();
            CheckSpResult();
        }

        /// <summary>
        /// Ignores all three arguments and runs Execute.
        /// </summary>
        [System.Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
