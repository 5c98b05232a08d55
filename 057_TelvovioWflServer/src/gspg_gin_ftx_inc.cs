/*
 * Wraps a call to the stored procedure set in the constructor, sending a log number, a com mode
 * and one type value, and exposing five error outputs held by GSpgLogicGinBase. Unlike a setter
 * that swaps in the caller's object, every setter here copies only DbValue into the object already
 * held. The SourceColumn names therefore stay attached, and the same objects are bound on each
 * Execute. When read while null, the log number falls back to the session's value and the com mode
 * to 0.
 */
using System;
using System.Data.SqlClient;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// The output objects belong to the base class, so their SourceColumn names are set in the
    /// constructor rather than in field initializers.
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_gin_ftx_inc : GSpgLogicGinBase, GSPGenerator470
    {
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        private GInt16 m_oa_typ_ag = new GInt16() { SourceColumn = "a_typ_ag" };

        public gspg_gin_ftx_inc(GDatabase db) : base(db)
        {
            csOwnerName = "VAS"; //$NON-NLS-1$
            csPackageName = ""; //$NON-NLS-1$
            csProcedureName = "SPG_GIN_FTX_INC"; //$NON-NLS-1$

            // These assignments go through the o_* properties, which return the base class's Gin*
            // objects. The column names therefore end up on those base members.
            o_err_code.SourceColumn = "o_err_code"; //$NON-NLS-1$
            o_sql_err.SourceColumn = "o_sql_err"; //$NON-NLS-1$
            o_isam_err.SourceColumn = "o_isam_err"; //$NON-NLS-1$
            o_txt_err.SourceColumn = "o_txt_err"; //$NON-NLS-1$
            o_lok_err.SourceColumn = "o_lok_err"; //$NON-NLS-1$
        }

        public gspg_gin_ftx_inc() : this(null)
        {
        }

        public GInt32 a_log_por_cislo
        {
            get
            {
                // A null log number is filled from SessionInfo.LogPorCislo on first read and then
                // kept.
                if (m_oa_log_por_cislo.IsNull)
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;

                return m_oa_log_por_cislo;
            }
            set
            {
                // Copies the value into the existing object. A null value throws
                // NullReferenceException here, because its DbValue is read.
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }

        public GInt16 a_com_mode
        {
            get
            {
                // A null com mode becomes 0 on first read.
                if (m_oa_com_mode.IsNull)
                    m_oa_com_mode.DbValue = 0;

                return m_oa_com_mode;
            }
            set
            {
                m_oa_com_mode.DbValue = value.DbValue;
            }
        }

        public GInt16 a_typ_ag
        {
            get
            {
                // Has no default: it stays null unless a setter or SetInParams supplies a value.
                return m_oa_typ_ag;
            }
            set
            {
                m_oa_typ_ag.DbValue = value.DbValue;
            }
        }

        public GInt32 o_err_code
        {
            get
            {
                return GinErrCode;
            }
            set
            {
                // Writes into the base member instead of replacing it, so the object the
                // constructor named o_err_code keeps that SourceColumn. The other output setters
                // work the same way.
                GinErrCode.DbValue = value.DbValue;
            }
        }

        public GInt32 o_sql_err
        {
            get
            {
                return GinSqlErr;
            }
            set
            {
                GinSqlErr.DbValue = value.DbValue;
            }
        }

        public GInt32 o_isam_err
        {
            get
            {
                return GinIsamErr;
            }
            set
            {
                GinIsamErr.DbValue = value.DbValue;
            }
        }

        public GString o_txt_err
        {
            get
            {
                return GinTxtErr;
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
                return GinLokErr;
            }
            set
            {
                GinLokErr.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Sets only a_typ_ag. The log number and com mode keep their current values or get their
        /// defaults at Execute.
        /// </summary>
        public void SetInParams(GInt16 a_typ_ag)
        {
            if (a_typ_ag == null)
                throw new GArgumentNullException("a_typ_ag");

            m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
        }

        /// <summary>
        /// Every argument is null-checked before any value is copied, so a rejected call changes
        /// nothing.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt16 a_typ_ag)
        {
            if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");

            if (a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");

            if (a_typ_ag == null)
                throw new GArgumentNullException("a_typ_ag");

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_typ_ag.DbValue = a_typ_ag.DbValue;
        }

        public void Execute()
        {
            // Order is prepare, bind inputs, bind outputs, execute, check. Binding reads the
            // getters, which applies the log number and mode defaults.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            SpDefineInParams(a_log_por_cislo,
                             a_com_mode,
                             a_typ_ag);
            SpDefineOutParams(o_err_code,
                              o_sql_err,
                              o_isam_err,
                              o_txt_err,
                              o_lok_err);
            SpExecute();
            CheckSpResult();
        }

        /// <summary>
        /// Obsolete entry point that ignores its arguments and runs Execute.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
