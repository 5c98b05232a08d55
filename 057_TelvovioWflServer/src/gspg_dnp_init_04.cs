/*
 * Wraps one call to the stored procedure SPG_DNP_INIT_04, with the two common inputs and the five
 * shared error holders as outputs. Both inputs default through their getters, so a caller can
 * construct the object and call Execute without setting anything. Here the error properties are
 * named o_gor_err and o_txt_err, but they map onto the same base holders as in the other wrappers.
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
    public class gspg_dnp_init_04 : GSpgLogicGinBase, GeneratedBy.GSPGenerator470 
    {
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };

        public gspg_dnp_init_04(GDatabase db) : base(db)
        {
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_DNP_INIT_04";
        }
        public gspg_dnp_init_04(): this((GDatabase)null)
        {
        }

        /// <summary>
        /// A null value is filled from the session's LogPorCislo on the first read and kept
        /// afterwards. a_com_mode reads as 0 when unset.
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
        /// o_gor_err reads and writes the base's GinErrCode holder, and o_txt_err below uses
        /// GinTxtErr. The setters replace those holders.
        /// </summary>
        public GInt32 o_gor_err
        {
            get { return GinErrCode; }
            set { GinErrCode = value; }
        }

        public GInt32 o_sql_err
        {
            get { return GinSqlErr; }
            set { GinSqlErr = value; }
        }

        public GInt32 o_isam_err
        {
            get { return GinIsamErr; }
            set { GinIsamErr = value; }
        }

        public GString o_txt_err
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
        /// Leaves the inputs unchanged, so the getter defaults or earlier writes decide what
        /// Execute sends.
        /// </summary>
        public void SetInParams()
        {
        }
        
        /// <summary>
        /// Checks both arguments before writing. A null argument throws and leaves the fields as
        /// they were.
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
            SpDefineInParams(new IGDbType []{a_log_por_cislo, 
                    a_com_mode
                    });
            // Only the five error holders are bound as outputs, in the same order as in the other
            // wrappers of this kind.
            SpDefineOutParams(new IGDbType []{o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err});
            SpExecute();
            CheckSpResult();
        }

        /// <summary>
        /// Ignores its arguments and runs Execute.
        /// </summary>
        [System.Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
