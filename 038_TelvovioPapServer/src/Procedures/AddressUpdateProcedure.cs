/*
 * Wraps one stored procedure call. It holds nine input values and six output values, each as a
 * G-typed object tagged with a SourceColumn name, and sends them in one fixed order through either
 * Execute or DbExecute. Callers fill the inputs through the property setters or one of the two
 * SetInParams overloads, run one execute method, then read the results through the error
 * properties and fcepev. Five of the outputs are stored in the base class and reached through
 * GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr; only fcepev is kept here. The first
 * two inputs fill in defaults when they are read while still null.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Pap.Server.Procedures
{
    /// <summary>
    /// Each parameter field keeps the same object for the life of the instance. Setters and
    /// SetInParams copy DbValue into it rather than replacing it, so the objects handed to the
    /// procedure are always these fields, and an object returned by a getter stays live: changing
    /// it changes what is sent.
    /// </summary>
    [System.Security.SecurityCritical]
    public class AddressUpdateProcedure : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
    {
        #region privatni parametry
        /// <summary>
        /// Read only through a_log_por_cislo, which fills it from the session when it is null.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() {
            SourceColumn = "a_log_por_cislo"
        };
        private GInt16 m_oa_com_mode = new GInt16() {
            SourceColumn = "a_com_mode"
        };
        private GString m_oa_cis_adx = new GString(7) {
            SourceColumn = "a_cis_adx"
        };
        private GInt16 m_oa_pk_adx = new GInt16() {
            SourceColumn = "a_pk_adx"
        };
        private GString m_oa_txt_adx = new GString(254) {
            SourceColumn = "a_txt_adx"
        };
        private GInt16 m_oa_priz_akt = new GInt16() {
            SourceColumn = "a_priz_akt"
        };
        private GInt64 m_oa_ikc = new GInt64() {
            SourceColumn = "a_ikc"
        };
        private GString m_oa_ixs_lpc = new GString(12) {
            SourceColumn = "a_ixs_lpc"
        };
        private GString m_oa_ixs_zmp = new GString(12) {
            SourceColumn = "a_ixs_zmp"
        };
        #endregion
        #region privatni promenne
        /// <summary>
        /// This output exists only in this class and is not part of either SetInParams overload.
        /// </summary>
        private GInt32 m_ofcepev = new GInt32() {
            SourceColumn = "fcepev"
        };

        #endregion
        /// <summary>
        /// Stores the owner, the empty package and the procedure name, which are read later through
        /// OwnerName, PackageName and ProcedureName. The error tags are written through the
        /// getters, so they land on the base-held objects themselves.
        /// </summary>
        public AddressUpdateProcedure(GDatabase db)
            : base(db) 
        {
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_rzafceadx01";
            err_code.SourceColumn = "err_code";
            sql_err.SourceColumn = "sql_err";
            isam_err.SourceColumn = "isam_err";
            txt_err.SourceColumn = "txt_err";
            lok_err.SourceColumn = "lok_err";
        }

        /// <summary>
        /// Passes a null database to the other constructor, so the names and tags are set the same
        /// way.
        /// </summary>
        public AddressUpdateProcedure()
            : this((GDatabase)null)
        {
        } 

        // PARAMETRY
        public GInt32 a_log_por_cislo
        {
            // On the first read while null, this copies the session's LogPorCislo into the field
            // and keeps it. Later reads return the stored number even if the session changes: for
            // example, a session value of 42 gives 42 here until a setter or SetInParams writes
            // something else.
            get
            {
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
                // Same pattern with a fixed default, so an unset mode is sent as 0.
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
        /// <summary>
        /// From here on the inputs have no default, and whatever DbValue they hold is sent as it
        /// stands.
        /// </summary>
        public GString AddressCode
        {
            get
            {
                return m_oa_cis_adx;
            }
            set
            {
                m_oa_cis_adx.DbValue = value.DbValue;
            }
        }
        public GInt16 AddressKey
        {
            get
            {
                return m_oa_pk_adx;
            }
            set
            {
                m_oa_pk_adx.DbValue = value.DbValue;
            }
        }
        public GString a_txt_adx
        {
            get
            {
                return m_oa_txt_adx;
            }
            set
            {
                m_oa_txt_adx.DbValue = value.DbValue;
            }
        }
        public GInt16 a_priz_akt
        {
            get
            {
                return m_oa_priz_akt;
            }
            set
            {
                m_oa_priz_akt.DbValue = value.DbValue;
            }
        }
        public GInt64 IkcCode
        {
            get
            {
                return m_oa_ikc;
            }
            set
            {
                m_oa_ikc.DbValue = value.DbValue;
            }
        }
        public GString LpcIndex
        {
            get
            {
                return m_oa_ixs_lpc;
            }
            set
            {
                m_oa_ixs_lpc.DbValue = value.DbValue;
            }
        }
        public GString ZmpIndex
        {
            get
            {
                return m_oa_ixs_zmp;
            }
            set
            {
                m_oa_ixs_zmp.DbValue = value.DbValue;
            }
        }
        
        
        

        // INTERFACE
        public GInt32 err_code
        {
            // The error outputs live in the base class. These properties forward to them, and a
            // setter writes into the base object instead of swapping it.
            get
            {
                return base.GinErrCode;
            }
            set
            {
                base.GinErrCode.DbValue = value.DbValue;
            }
        }
        public GInt32 sql_err
        {
            get
            {
                return base.GinSqlErr;
            }
            set
            {
                base.GinSqlErr.DbValue = value.DbValue;
            }
        }
        public GInt32 isam_err
        {
            get
            {
                return base.GinIsamErr;
            }
            set
            {
                base.GinIsamErr.DbValue = value.DbValue;
            }
        }
        public GString txt_err
        {
            get
            {
                return base.GinTxtErr;
            }
            set
            {
                base.GinTxtErr.DbValue = value.DbValue;
            }
        }
        public GString lok_err
        {
            get
            {
                return base.GinLokErr;
            }
            set
            {
                base.GinLokErr.DbValue = value.DbValue;
            }
        }
        public GInt32 fcepev
        {
            get
            {
                return m_ofcepev;
            }
            set
            {
                m_ofcepev.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// This short overload covers the seven remaining inputs. It leaves a_log_por_cislo and
        /// a_com_mode alone, so they keep earlier setter values or fall back to the session number
        /// and 0 when read.
        /// </summary>
        public void SetInParams(GString a_cis_adx, GInt16 a_pk_adx, GString a_txt_adx, GInt16 a_priz_akt, GInt64 a_ikc, GString a_ixs_lpc, GString a_ixs_zmp)
        {
            // Every argument is checked before any field is written, so a null argument throws
            // GArgumentNullException and leaves all fields unchanged.
            if (a_cis_adx == null) throw new GArgumentNullException("a_cis_adx");
            if (a_pk_adx == null) throw new GArgumentNullException("a_pk_adx");
            if (a_txt_adx == null) throw new GArgumentNullException("a_txt_adx");
            if (a_priz_akt == null) throw new GArgumentNullException("a_priz_akt");
            if (a_ikc == null) throw new GArgumentNullException("a_ikc");
            if (a_ixs_lpc == null) throw new GArgumentNullException("a_ixs_lpc");
            if (a_ixs_zmp == null) throw new GArgumentNullException("a_ixs_zmp");

            m_oa_cis_adx.DbValue = a_cis_adx.DbValue;
            m_oa_pk_adx.DbValue = a_pk_adx.DbValue;
            m_oa_txt_adx.DbValue = a_txt_adx.DbValue;
            m_oa_priz_akt.DbValue = a_priz_akt.DbValue;
            m_oa_ikc.DbValue = a_ikc.DbValue;
            m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
        }

        /// <summary>
        /// This full overload follows the same checks-first rule and also sets the first two
        /// inputs. Those inputs skip the getter defaults unless the DbValue passed in is itself
        /// null.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_cis_adx, GInt16 a_pk_adx, GString a_txt_adx, GInt16 a_priz_akt, GInt64 a_ikc, GString a_ixs_lpc, GString a_ixs_zmp)
        {
            if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
            if (a_cis_adx == null) throw new GArgumentNullException("a_cis_adx");
            if (a_pk_adx == null) throw new GArgumentNullException("a_pk_adx");
            if (a_txt_adx == null) throw new GArgumentNullException("a_txt_adx");
            if (a_priz_akt == null) throw new GArgumentNullException("a_priz_akt");
            if (a_ikc == null) throw new GArgumentNullException("a_ikc");
            if (a_ixs_lpc == null) throw new GArgumentNullException("a_ixs_lpc");
            if (a_ixs_zmp == null) throw new GArgumentNullException("a_ixs_zmp");

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_cis_adx.DbValue = a_cis_adx.DbValue;
            m_oa_pk_adx.DbValue = a_pk_adx.DbValue;
            m_oa_txt_adx.DbValue = a_txt_adx.DbValue;
            m_oa_priz_akt.DbValue = a_priz_akt.DbValue;
            m_oa_ikc.DbValue = a_ikc.DbValue;
            m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
            m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
        }

        /// <summary>
        /// Inputs are read through the properties, so the two defaults apply at this point. Both
        /// lists use the same order as in DbExecute; change the two methods together.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            SpDefineInParams(a_log_por_cislo, a_com_mode, AddressCode, AddressKey, a_txt_adx, a_priz_akt, IkcCode, LpcIndex, ZmpIndex);
            SpDefineOutParams(err_code, sql_err, isam_err, txt_err, lok_err, fcepev);

            SpExecute();

            CheckSpResult();
        }

        /// <summary>
        /// Passes the caller's error location code and the same two lists, in the same order, to
        /// the base DbExecute overload. This method itself makes no CheckSpResult call.
        /// </summary>
        public void DbExecute(int a_error_location_code)
        {
            DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, 
                new IGDbType[] { a_log_por_cislo, a_com_mode, AddressCode, AddressKey, a_txt_adx, a_priz_akt, IkcCode, LpcIndex, ZmpIndex }
                ,new IGDbType[] { err_code, sql_err, isam_err, txt_err, lok_err, fcepev }
                );
        } 

        /// <summary>
        /// Ignores all three arguments and runs Execute.
        /// </summary>
        [Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            this.Execute();
        }
    }
}
