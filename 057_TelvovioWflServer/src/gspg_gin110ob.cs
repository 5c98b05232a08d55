/*
 * Runs one stored-procedure call, sending a log number, a com mode, a type value and a string, and
 * exposing five error outputs held in the base class. Callers fill inputs with SetInParams or the
 * setters, then call Execute and inspect the error properties. The log number and com mode need no
 * explicit value: when read while null, they become the session log number and 0.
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
    /// The procedure to call is fixed by the constructor. Inputs keep their values between Execute
    /// calls on the same instance.
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_gin110ob : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// The input objects keep their SourceColumn names when SetInParams copies values into
        /// them. A property setter replaces the object outright.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        private GInt16 m_oin_typ_cas_roz = new GInt16() { SourceColumn = "in_typ_cas_roz" };
        private GString m_oin_ixs_fun = new GString(12) { SourceColumn = "in_ixs_fun" };

        /// <summary>
        /// Sets the target owner and procedure name. No package name is used.
        /// </summary>
        public gspg_gin110ob(GDatabase db) : base(db)
        {
            csOwnerName = "VAS"; //$NON-NLS-1$
            csPackageName = ""; //$NON-NLS-1$
            csProcedureName = "SPG_GIN110OB"; //$NON-NLS-1$
        }

        /// <summary>
        /// Null-database variant of the constructor.
        /// </summary>
        public gspg_gin110ob() : this(null)
        {
        }

        public GInt32 a_log_por_cislo
        {
            get
            {
                // When null on read, the log number is taken from SessionInfo.LogPorCislo and
                // stored. It is not refreshed from the session afterwards.
                if (m_oa_log_por_cislo.IsNull)
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;

                return m_oa_log_por_cislo;
            }
            set
            {
                // The field now refers to the caller's object, so changes to it on either side are
                // shared.
                m_oa_log_por_cislo = value;
            }
        }

        public GInt16 a_com_mode
        {
            get
            {
                // Null com mode is replaced by 0 on first read. Explicit values stay.
                if (m_oa_com_mode.IsNull)
                    m_oa_com_mode.DbValue = 0;

                return m_oa_com_mode;
            }
            set
            {
                m_oa_com_mode = value;
            }
        }

        public GInt16 in_typ_cas_roz
        {
            get
            {
                return m_oin_typ_cas_roz;
            }
            set
            {
                m_oin_typ_cas_roz = value;
            }
        }

        public GString in_ixs_fun
        {
            get
            {
                return m_oin_ixs_fun;
            }
            set
            {
                m_oin_ixs_fun = value;
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:TypeNamesShouldNotContainTypeNames", MessageId = "int")]
        public GInt32 v_err_code
        {
            get
            {
                // Reads or swaps the base class's GinErrCode. The other error properties do the
                // same for their Gin* members.
                return GinErrCode;
            }
            set
            {
                GinErrCode = value;
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:TypeNamesShouldNotContainTypeNames", MessageId = "int")]
        public GInt32 v_sql_err
        {
            get
            {
                return GinSqlErr;
            }
            set
            {
                GinSqlErr = value;
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:TypeNamesShouldNotContainTypeNames", MessageId = "int")]
        public GInt32 v_isam_err
        {
            get
            {
                return GinIsamErr;
            }
            set
            {
                GinIsamErr = value;
            }
        }

        public GString v_err_txt
        {
            get
            {
                return GinTxtErr;
            }
            set
            {
                GinTxtErr = value;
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
                GinLokErr = value;
            }
        }

        /// <summary>
        /// Touches only the type value and string. Null arguments are rejected before any field
        /// changes, and the defaults for log number and mode still apply later.
        /// </summary>
        public void SetInParams(GInt16 in_typ_cas_roz, GString in_ixs_fun)
        {
            if (in_typ_cas_roz == null)
                throw new GArgumentNullException("in_typ_cas_roz");

            if (in_ixs_fun == null)
                throw new GArgumentNullException("in_ixs_fun");

            m_oin_typ_cas_roz.DbValue = in_typ_cas_roz.DbValue;
            m_oin_ixs_fun.DbValue = in_ixs_fun.DbValue;
        }

        /// <summary>
        /// Null-checks all four arguments, then copies each DbValue into the matching field object.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt16 in_typ_cas_roz, GString in_ixs_fun)
        {
            if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");

            if (a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");

            if (in_typ_cas_roz == null)
                throw new GArgumentNullException("in_typ_cas_roz");

            if (in_ixs_fun == null)
                throw new GArgumentNullException("in_ixs_fun");

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oin_typ_cas_roz.DbValue = in_typ_cas_roz.DbValue;
            m_oin_ixs_fun.DbValue = in_ixs_fun.DbValue;
        }

        /// <summary>
        /// Fixed sequence: prepare, bind inputs, bind outputs, execute, check. Reading the inputs
        /// through their getters here applies any pending defaults.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            SpDefineInParams(a_log_por_cislo,
                             a_com_mode,
                             in_typ_cas_roz,
                             in_ixs_fun);
            // Binds the base class's error objects, the same ones the properties return, so the
            // caller reads results through them after Execute.
            SpDefineOutParams(v_err_code,
                              v_sql_err,
                              v_isam_err,
                              v_err_txt,
                              o_lok_err);
            SpExecute();
            CheckSpResult();
        }

        /// <summary>
        /// Marked obsolete; it ignores every argument and forwards to Execute.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
