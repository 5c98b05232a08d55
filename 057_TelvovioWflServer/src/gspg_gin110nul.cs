/*
 * Prepares and runs one stored-procedure call with four inputs: a log number, a com mode, a type
 * value and one string. Outputs come back in five error members inherited from GSpgLogicGinBase.
 * Inputs are supplied through SetInParams or the property setters before Execute. If the log
 * number and com mode are still null when Execute reads them, they default to the session log
 * number and 0.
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
    /// Each instance targets the procedure named in its constructor. Input values stay in the
    /// fields after Execute, ready for another call.
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_gin110nul: GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Only the four inputs below are held here. SetInParams keeps these objects and their
        /// SourceColumn names, while the setters replace them.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        private GInt16 m_oin_typ_cas_roz = new GInt16() { SourceColumn = "in_typ_cas_roz" };
        private GString m_oin_ixs_fun = new GString(12) { SourceColumn = "in_ixs_fun" };

        /// <summary>
        /// Fixes owner and procedure names for the call. The package name stays empty.
        /// </summary>
        public gspg_gin110nul(GDatabase db) : base(db)
        {
            csOwnerName = "VAS"; //$NON-NLS-1$
            csPackageName = ""; //$NON-NLS-1$
            csProcedureName = "SPG_GIN110NUL"; //$NON-NLS-1$
        }

        /// <summary>
        /// Same as the database constructor, with null passed for the database.
        /// </summary>
        public gspg_gin110nul() : this(null)
        {
        }

        public GInt32 a_log_por_cislo
        {
            get
            {
                // First read of a null log number copies in the session's LogPorCislo. The value
                // then stays, even if the session value changes later.
                if (m_oa_log_por_cislo.IsNull)
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;

                return m_oa_log_por_cislo;
            }
            set
            {
                // Shares the caller's object rather than copying its value.
                m_oa_log_por_cislo = value;
            }
        }

        public GInt16 a_com_mode
        {
            get
            {
                // Defaults a null com mode to 0 when read. An explicitly set value is not touched.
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
                // The error properties are pass-throughs to the base class's Gin* members. Setting
                // one replaces that base member.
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
        /// Updates just the type value and string input. The log number and com mode keep their
        /// state and still default at Execute if unset. Both arguments are null-checked before
        /// either is copied.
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
        /// Copies DbValue from all four arguments into the existing objects, after checking each
        /// for null.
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
        /// Order is prepare, bind four inputs, bind five outputs, execute, check the result.
        /// Binding goes through the getters, so unset log number and mode are defaulted at this
        /// point.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            SpDefineInParams(a_log_por_cislo,
                             a_com_mode,
                             in_typ_cas_roz,
                             in_ixs_fun);
            // The same objects the error properties expose are bound as outputs, so results are
            // read through v_err_code and the others after the call.
            SpDefineOutParams(v_err_code,
                              v_sql_err,
                              v_isam_err,
                              v_err_txt,
                              o_lok_err);
            SpExecute();
            CheckSpResult();
        }

        /// <summary>
        /// Older entry point: its three arguments are unused, and it only calls Execute.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
