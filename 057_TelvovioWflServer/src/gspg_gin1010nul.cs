/*
 * Builds and runs one stored-procedure call. Five input values are held in this class's own
 * G-typed fields, and five error outputs live in members inherited from GSpgLogicGinBase. Execute
 * passes both sets to the base class's Sp* methods. A caller creates the object, optionally fills
 * inputs through SetInParams or the properties, calls Execute, and then reads the error
 * properties. The log number and com mode may be left unset, because their getters put in a
 * default the first time they are read while null, and Execute reads them.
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
    /// The owner, package and procedure names are fixed at construction. The input fields keep
    /// their last values between calls, so one instance can run Execute again with only the changed
    /// inputs set.
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_gin1010nul: GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Each input field starts with a SourceColumn equal to its property name. SetInParams
        /// overwrites only DbValue, so that name stays with the object. The property setters
        /// instead put the caller's object in its place.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
        private GInt16 m_oin_typ_cas_roz = new GInt16() { SourceColumn = "in_typ_cas_roz" };
        private GString m_oin_ixs_fun = new GString(12) { SourceColumn = "in_ixs_fun" };
        private GString m_oin_zmenu_prov = new GString(12) { SourceColumn = "in_zmenu_prov" };

        /// <summary>
        /// Sets the owner and procedure names this wrapper calls, and leaves the package name
        /// empty.
        /// </summary>
        public gspg_gin1010nul(GDatabase db) : base(db)
        {
            csOwnerName = "VAS"; //$NON-NLS-1$
            csPackageName = ""; //$NON-NLS-1$
            csProcedureName = "SPG_GIN1010NUL"; //$NON-NLS-1$
        }

        /// <summary>
        /// Chains to the main constructor with a null database.
        /// </summary>
        public gspg_gin1010nul() : this(null)
        {
        }

        public GInt32 a_log_por_cislo
        {
            get
            {
                // Lazy default: a null log number takes the session's LogPorCislo on first read
                // and keeps it. A later change to the session value is not seen unless this field
                // is set again.
                if (m_oa_log_por_cislo.IsNull)
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;

                return m_oa_log_por_cislo;
            }
            set
            {
                // Stores the caller's object itself rather than copying its value, so the caller
                // and this wrapper share it from then on.
                m_oa_log_por_cislo = value;
            }
        }

        public GInt16 a_com_mode
        {
            get
            {
                // A null com mode becomes 0 on first read. A value set explicitly is left as it
                // is.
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

        public GString in_zmenu_prov
        {
            get
            {
                return m_oin_zmenu_prov;
            }
            set
            {
                m_oin_zmenu_prov = value;
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1720:TypeNamesShouldNotContainTypeNames", MessageId = "int")]
        public GInt32 v_err_code
        {
            get
            {
                // The error properties return and replace the base class's GinErrCode, GinSqlErr,
                // GinIsamErr, GinTxtErr and GinLokErr. A setter here swaps the base member itself.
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
        /// Sets only the three procedure-specific inputs and leaves the log number and com mode
        /// untouched, so their getter defaults still apply if they were never set. Every argument
        /// is checked for null before any copy, so a rejected call changes no field.
        /// </summary>
        public void SetInParams(GInt16 in_typ_cas_roz, GString in_ixs_fun, GString in_zmenu_prov)
        {
            if (in_typ_cas_roz == null)
                throw new GArgumentNullException("in_typ_cas_roz");

            if (in_ixs_fun == null)
                throw new GArgumentNullException("in_ixs_fun");

            if (in_zmenu_prov == null)
                throw new GArgumentNullException("in_zmenu_prov");

            m_oin_typ_cas_roz.DbValue = in_typ_cas_roz.DbValue;
            m_oin_ixs_fun.DbValue = in_ixs_fun.DbValue;
            m_oin_zmenu_prov.DbValue = in_zmenu_prov.DbValue;
        }

        /// <summary>
        /// Copies all five values into the existing field objects, taking only DbValue from each
        /// argument and never the argument object. The null checks come first, as in the short
        /// overload.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt16 in_typ_cas_roz, GString in_ixs_fun, GString in_zmenu_prov)
        {
            if (a_log_por_cislo == null)
                throw new GArgumentNullException("a_log_por_cislo");

            if (a_com_mode == null)
                throw new GArgumentNullException("a_com_mode");

            if (in_typ_cas_roz == null)
                throw new GArgumentNullException("in_typ_cas_roz");

            if (in_ixs_fun == null)
                throw new GArgumentNullException("in_ixs_fun");

            if (in_zmenu_prov == null)
                throw new GArgumentNullException("in_zmenu_prov");

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oin_typ_cas_roz.DbValue = in_typ_cas_roz.DbValue;
            m_oin_ixs_fun.DbValue = in_ixs_fun.DbValue;
            m_oin_zmenu_prov.DbValue = in_zmenu_prov.DbValue;
        }

        /// <summary>
        /// Runs in a fixed order: prepare, bind inputs, bind outputs, execute, check the result.
        /// Reading a_log_por_cislo and a_com_mode here fires their defaults, so a fresh instance
        /// sends the session log number and mode 0.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            SpDefineInParams(a_log_por_cislo,
                             a_com_mode,
                             in_typ_cas_roz,
                             in_ixs_fun,
                             in_zmenu_prov);
            // The output objects bound here are the same ones the error properties return, so
            // after the call they are read through v_err_code, v_sql_err and the rest.
            SpDefineOutParams(v_err_code,
                              v_sql_err,
                              v_isam_err,
                              v_err_txt,
                              o_lok_err);
            SpExecute();
            CheckSpResult();
        }

        /// <summary>
        /// Kept for older callers: all three arguments are ignored, and the call behaves exactly
        /// like Execute.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
    }
}
