/*
 * Calls vas.spg_lock_rzv with a login number and a mode. SetInParams stores them in two parameter
 * fields; Execute binds them with the inherited error fields as outputs, runs the procedure and
 * checks its result.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Wraps vas.spg_lock_rzv (login and mode in, error fields out): GRozvrh.LockRzv locks the schedules against a
    /// parallel import. The procedure is the database server's.
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_lock_rzv : GSpgLogicGinBase, GSPGenerator470
    {
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };

        public gspg_lock_rzv(GDatabase db) : base(db)
        {
            // Unlike gspg_bar_upd_st2, this constructor leaves the SourceColumn of the Gin error
            // fields as GSpgLogicGinBase sets them.
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_lock_rzv";
        }

        /// <summary>
        /// Both arguments are checked for null before either is copied, so a failed call changes
        /// neither field.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode)
        {
            if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
        }

        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            SpDefineInParams(new IGDbType[] { m_oa_log_por_cislo, m_oa_com_mode });
            SpDefineOutParams(new IGDbType[] { GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr, GinLokErr });
            SpExecute();
            CheckSpResult();
        }
    }
}
