/*
 * Wraps one call to the database procedure spg_primim_skar_02 owned by vas. The call has five
 * inputs and five error outputs, each held as a typed value object. A caller fills the inputs
 * through SetInParams or the properties and then calls Execute, which prepares the call, binds
 * inputs and then outputs in a fixed sequence, runs it and ends with CheckSpResult. The error
 * outputs are not stored in this class; their properties read and write objects held by the base
 * class. Two inputs get a default if they are still null when read: a_log_por_cislo takes the
 * session's LogPorCislo and a_com_mode takes 0.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Spi.Server
{

    /// <summary>
    /// Implementace: vas.spg_primim_skar_02
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_primim_skar_02 : GSpgLogicGinBase, GSPGenerator470
    {
        #region Member variables

        /// <summary>
        /// Backing objects for the five inputs, created once in the constructor. Every later
        /// assignment replaces only their DbValue, so the SourceColumn names given at construction
        /// stay attached for the life of the instance.
        /// </summary>
        private GInt32 m_oa_log_por_cislo;
        private GInt16 m_oa_com_mode;
        private GString m_oa_ixs_spi;
        private GInt16 m_oa_rezim;
        private GInt16 m_oa_mod;

        // v_err_code - in BusinessLogic.Server.GSpgGeneric

        // v_sql_err - in BusinessLogic.Server.GSpgGeneric

        // v_isam_err - in BusinessLogic.Server.GSpgGeneric

        // v_err_txt - in BusinessLogic.Server.GSpgGeneric

        // v_lok_err - in BusinessLogic.Server.GSpgGeneric

        #endregion

        #region Constructors / Destructors

        public gspg_primim_skar_02(GDatabase db) : base(db)
        {
            // Each input object is created, given a SourceColumn equal to its public property
            // name, then stored in its field. The error outputs further down are tagged through
            // their properties, which reach the base-class objects rather than fields of this
            // class.
            GInt32 oa_log_por_cislo = new GInt32();
            oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
            this.m_oa_log_por_cislo = oa_log_por_cislo;
            GInt16 oa_com_mode = new GInt16();
            oa_com_mode.SourceColumn = "a_com_mode";
            this.m_oa_com_mode = oa_com_mode;
            GString oa_ixs_spi = new GString(12);
            oa_ixs_spi.SourceColumn = "a_ixs_spi";
            this.m_oa_ixs_spi = oa_ixs_spi;
            GInt16 oa_rezim = new GInt16();
            oa_rezim.SourceColumn = "a_rezim";
            this.m_oa_rezim = oa_rezim;
            GInt16 oa_mod = new GInt16();
            oa_mod.SourceColumn = "a_mod";
            this.m_oa_mod = oa_mod;

            // Names of the procedure to call, with an empty package name. Execute passes
            // OwnerName, PackageName and ProcedureName to SpPrepare.
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_primim_skar_02";

            // v_err_code - in BusinessLogic.Server.GSpgGeneric
            this.o_err_code .SourceColumn = "o_err_code";

            // v_sql_err - in BusinessLogic.Server.GSpgGeneric
            this.o_sql_err .SourceColumn = "o_sql_err";

            // v_isam_err - in BusinessLogic.Server.GSpgGeneric
            this.o_isam_err .SourceColumn = "o_isam_err";

            // v_err_txt - in BusinessLogic.Server.GSpgGeneric
            this.o_err_txt .SourceColumn = "o_err_txt";

            // v_lok_err - in BusinessLogic.Server.GSpgGeneric
            this.o_lok_err .SourceColumn = "o_lok_err";
        }
        /// <summary>
        /// Chains to the main constructor with a null database, leaving what happens without one to
        /// the base class.
        /// </summary>
        public gspg_primim_skar_02() : this(null)
        {
        }

        #endregion

        #region Properties

        public GInt32 a_log_por_cislo
        {
            get
            {
                // Lazy default: while this input has never been given a value, the first read
                // copies the session's LogPorCislo into it. Execute reads it through this getter,
                // so a caller using the three-argument SetInParams still sends the session value.
                if (this .m_oa_log_por_cislo .IsNull)
                {
                    this.m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
            }
            set
            {
                this.m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }
        public GInt16 a_com_mode
        {
            get
            {
                // The same lazy default with 0. If a_com_mode is still null when Execute reads it,
                // the procedure receives 0, and the stored object keeps that 0 for later calls on
                // the same instance.
                if (this .m_oa_com_mode .IsNull)
                {
                    this.m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
            }
            set
            {
                this.m_oa_com_mode.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// Unlike the two inputs above, a_ixs_spi, a_rezim and a_mod have no default and are
        /// returned as they stand, whether null or set.
        /// </summary>
        public GString a_ixs_spi
        {
            get
            {
                return m_oa_ixs_spi;
            }
            set
            {
                this.m_oa_ixs_spi.DbValue = value.DbValue;
            }
        }
        public GInt16 a_rezim
        {
            get
            {
                return m_oa_rezim;
            }
            set
            {
                this.m_oa_rezim.DbValue = value.DbValue;
            }
        }
        public GInt16 a_mod
        {
            get
            {
                return m_oa_mod;
            }
            set
            {
                this.m_oa_mod.DbValue = value.DbValue;
            }
        }

        // v_err_code - in BusinessLogic.Server.GSpgGeneric
        public GInt32 o_err_code
        {
            // The error outputs return the base class's GinErrCode, GinSqlErr, GinIsamErr,
            // GinTxtErr and GinLokErr. These base-class objects are the ones Execute binds as
            // outputs.
            get
            {
                return GinErrCode;
            }
            set
            {
                GinErrCode.DbValue = value.DbValue;
            }
        }

        // v_sql_err - in BusinessLogic.Server.GSpgGeneric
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

        // v_isam_err - in BusinessLogic.Server.GSpgGeneric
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

        // v_err_txt - in BusinessLogic.Server.GSpgGeneric
        public GString o_err_txt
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

        // v_lok_err - in BusinessLogic.Server.GSpgGeneric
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

        #endregion

        #region Public methods

        /// <summary>
        /// Short form for the three inputs that have no default. a_log_por_cislo and a_com_mode
        /// keep whatever they already hold, so if they were never set they fall back to the session
        /// value and 0 at Execute.
        /// </summary>
        public void SetInParams(GString a_ixs_spi, GInt16 a_rezim, GInt16 a_mod)
        {
            // All arguments are checked before any is copied, so a null argument throws
            // GArgumentNullException and leaves every input unchanged.
            if (a_ixs_spi == null)
            {
                throw new GArgumentNullException("a_ixs_spi");
            }
            if (a_rezim == null)
            {
                throw new GArgumentNullException("a_rezim");
            }
            if (a_mod == null)
            {
                throw new GArgumentNullException("a_mod");
            }

            this.m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            this.m_oa_rezim.DbValue = a_rezim.DbValue;
            this.m_oa_mod.DbValue = a_mod.DbValue;
        }
        /// <summary>
        /// Full form that sets all five inputs, in the same two phases: check every argument for
        /// null, then copy each DbValue.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_spi, GInt16 a_rezim, GInt16 a_mod)
        {
            if (a_log_por_cislo == null)
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if (a_com_mode == null)
            {
                throw new GArgumentNullException("a_com_mode");
            }
            if (a_ixs_spi == null)
            {
                throw new GArgumentNullException("a_ixs_spi");
            }
            if (a_rezim == null)
            {
                throw new GArgumentNullException("a_rezim");
            }
            if (a_mod == null)
            {
                throw new GArgumentNullException("a_mod");
            }

            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            this.m_oa_rezim.DbValue = a_rezim.DbValue;
            this.m_oa_mod.DbValue = a_mod.DbValue;
        }

        /// <summary>
        /// The steps run in a fixed order: the call is prepared before any parameter is defined,
        /// inputs are defined before outputs, and CheckSpResult runs only after SpExecute.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);

            // Reading the properties here, rather than the fields, applies the defaults for
            // a_log_por_cislo and a_com_mode just before they are bound.
            SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_spi, a_rezim, a_mod);

            SpDefineOutParams(o_err_code, o_sql_err, o_isam_err, o_err_txt, o_lok_err);

            SpExecute();

            CheckSpResult();
        }

        /// <summary>
        /// Marked Obsolete; it only runs Execute.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }

        #endregion
    }

}
