/*
 * Wraps one call to the database procedure spg_pripro_skar_03 owned by vas. The call has eleven
 * inputs (two strings and nine 16-bit integers, counting a_log_por_cislo and a_com_mode) and five
 * error outputs held by the base class. A caller sets the inputs through one of the SetInParams
 * forms or the properties, then calls Execute, which prepares the call, defines inputs and
 * outputs, runs it and ends with CheckSpResult. If a_log_por_cislo and a_com_mode are still null
 * when Execute reads them, they are filled from the session and with 0. Each value object is
 * created once, and later writes replace only its DbValue.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Spi.Server
{

    /// <summary>
    /// Implementace: vas.spg_pripro_skar_03
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_pripro_skar_03 : GSpgLogicGinBase, GSPGenerator470
    {
        #region Member variables

        /// <summary>
        /// One backing object per input. Their declaration order matches the order SetInParams
        /// takes its arguments and the order Execute passes them on, so adding or moving an input
        /// means changing all three places together.
        /// </summary>
        private GInt32 m_oa_log_por_cislo;
        private GInt16 m_oa_com_mode;
        private GString m_oa_ixs_spi;
        private GString m_oa_ixs_fun;
        private GInt16 m_oa_roks;
        private GInt16 m_oa_mod;
        private GInt16 m_oa_rezim;
        private GInt16 m_oa_fyz;
        private GInt16 m_oa_h_fyz;
        private GInt16 m_oa_h_ele;
        private GInt16 m_oa_ele;

        // v_err_code - in BusinessLogic.Server.GSpgGeneric

        // v_sql_err - in BusinessLogic.Server.GSpgGeneric

        // v_isam_err - in BusinessLogic.Server.GSpgGeneric

        // v_err_txt - in BusinessLogic.Server.GSpgGeneric

        // v_lok_err - in BusinessLogic.Server.GSpgGeneric

        #endregion

        #region Constructors / Destructors

        public gspg_pripro_skar_03(GDatabase db) : base(db)
        {
            // Every input is created, tagged with a SourceColumn equal to its property name, and
            // stored. The same pattern repeats for all eleven inputs before the procedure names
            // are set.
            GInt32 oa_log_por_cislo = new GInt32();
            oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
            this.m_oa_log_por_cislo = oa_log_por_cislo;
            GInt16 oa_com_mode = new GInt16();
            oa_com_mode.SourceColumn = "a_com_mode";
            this.m_oa_com_mode = oa_com_mode;
            GString oa_ixs_spi = new GString(12);
            oa_ixs_spi.SourceColumn = "a_ixs_spi";
            this.m_oa_ixs_spi = oa_ixs_spi;
            GString oa_ixs_fun = new GString(12);
            oa_ixs_fun.SourceColumn = "a_ixs_fun";
            this.m_oa_ixs_fun = oa_ixs_fun;
            GInt16 oa_roks = new GInt16();
            oa_roks.SourceColumn = "a_roks";
            this.m_oa_roks = oa_roks;
            GInt16 oa_mod = new GInt16();
            oa_mod.SourceColumn = "a_mod";
            this.m_oa_mod = oa_mod;
            GInt16 oa_rezim = new GInt16();
            oa_rezim.SourceColumn = "a_rezim";
            this.m_oa_rezim = oa_rezim;
            GInt16 oa_fyz = new GInt16();
            oa_fyz.SourceColumn = "a_fyz";
            this.m_oa_fyz = oa_fyz;
            GInt16 oa_h_fyz = new GInt16();
            oa_h_fyz.SourceColumn = "a_h_fyz";
            this.m_oa_h_fyz = oa_h_fyz;
            GInt16 oa_h_ele = new GInt16();
            oa_h_ele.SourceColumn = "a_h_ele";
            this.m_oa_h_ele = oa_h_ele;
            GInt16 oa_ele = new GInt16();
            oa_ele.SourceColumn = "a_ele";
            this.m_oa_ele = oa_ele;

            // Procedure owner and name, with an empty package. After these, the constructor tags
            // the five base-class error objects through the o_ properties.
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_pripro_skar_03";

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
        /// Chains to the main constructor with a null database, leaving that case to the base
        /// class.
        /// </summary>
        public gspg_pripro_skar_03() : this(null)
        {
        }

        #endregion

        #region Properties

        public GInt32 a_log_por_cislo
        {
            get
            {
                // The first read of a never-set a_log_por_cislo copies the session's LogPorCislo
                // into it. Because Execute reads this getter, the nine-argument SetInParams still
                // leads to the session value being sent.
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
                // Same lazy default with 0. For example, after the nine-argument SetInParams only,
                // this branch runs during Execute, a_com_mode becomes 0, and the value stays 0 on
                // this instance afterwards.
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
        /// The remaining nine inputs, from a_ixs_spi to a_ele, have no default; they are returned
        /// exactly as stored, including when null.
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
        public GString a_ixs_fun
        {
            get
            {
                return m_oa_ixs_fun;
            }
            set
            {
                this.m_oa_ixs_fun.DbValue = value.DbValue;
            }
        }
        public GInt16 a_roks
        {
            get
            {
                return m_oa_roks;
            }
            set
            {
                this.m_oa_roks.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// In this class a_mod comes before a_rezim in every argument list, while
        /// spg_primim_skar_02 takes a_rezim first. Callers that fill both classes must follow each
        /// signature.
        /// </summary>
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
        public GInt16 a_fyz
        {
            get
            {
                return m_oa_fyz;
            }
            set
            {
                this.m_oa_fyz.DbValue = value.DbValue;
            }
        }
        public GInt16 a_h_fyz
        {
            get
            {
                return m_oa_h_fyz;
            }
            set
            {
                this.m_oa_h_fyz.DbValue = value.DbValue;
            }
        }
        public GInt16 a_h_ele
        {
            get
            {
                return m_oa_h_ele;
            }
            set
            {
                this.m_oa_h_ele.DbValue = value.DbValue;
            }
        }
        public GInt16 a_ele
        {
            get
            {
                return m_oa_ele;
            }
            set
            {
                this.m_oa_ele.DbValue = value.DbValue;
            }
        }

        // v_err_code - in BusinessLogic.Server.GSpgGeneric
        public GInt32 o_err_code
        {
            // The o_ output properties hand back the base class's error objects, so these are the
            // objects Execute binds as outputs and whose values are read afterwards.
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
        /// Short form for the nine inputs without defaults. a_log_por_cislo and a_com_mode are left
        /// untouched, so unless set elsewhere they get the session value and 0 at Execute.
        /// </summary>
        public void SetInParams(GString a_ixs_spi, GString a_ixs_fun, GInt16 a_roks, GInt16 a_mod, GInt16 a_rezim, GInt16 a_fyz, GInt16 a_h_fyz, GInt16 a_h_ele, GInt16 a_ele)
        {
            // Every argument is checked before any copy starts. A null in any position throws
            // GArgumentNullException naming that argument, and none of the nine inputs changes.
            if (a_ixs_spi == null)
            {
                throw new GArgumentNullException("a_ixs_spi");
            }
            if (a_ixs_fun == null)
            {
                throw new GArgumentNullException("a_ixs_fun");
            }
            if (a_roks == null)
            {
                throw new GArgumentNullException("a_roks");
            }
            if (a_mod == null)
            {
                throw new GArgumentNullException("a_mod");
            }
            if (a_rezim == null)
            {
                throw new GArgumentNullException("a_rezim");
            }
            if (a_fyz == null)
            {
                throw new GArgumentNullException("a_fyz");
            }
            if (a_h_fyz == null)
            {
                throw new GArgumentNullException("a_h_fyz");
            }
            if (a_h_ele == null)
            {
                throw new GArgumentNullException("a_h_ele");
            }
            if (a_ele == null)
            {
                throw new GArgumentNullException("a_ele");
            }

            // Copying DbValue rather than replacing the object keeps the SourceColumn set in the
            // constructor, whatever the caller's object carries.
            this.m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            this.m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            this.m_oa_roks.DbValue = a_roks.DbValue;
            this.m_oa_mod.DbValue = a_mod.DbValue;
            this.m_oa_rezim.DbValue = a_rezim.DbValue;
            this.m_oa_fyz.DbValue = a_fyz.DbValue;
            this.m_oa_h_fyz.DbValue = a_h_fyz.DbValue;
            this.m_oa_h_ele.DbValue = a_h_ele.DbValue;
            this.m_oa_ele.DbValue = a_ele.DbValue;
        }
        /// <summary>
        /// Full form covering all eleven inputs, with the same check-all-then-copy sequence.
        /// Explicit values given here take precedence over the session and zero defaults, because
        /// the getters fill only null inputs.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_spi, GString a_ixs_fun, GInt16 a_roks, GInt16 a_mod, GInt16 a_rezim, GInt16 a_fyz, GInt16 a_h_fyz, GInt16 a_h_ele, GInt16 a_ele)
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
            if (a_ixs_fun == null)
            {
                throw new GArgumentNullException("a_ixs_fun");
            }
            if (a_roks == null)
            {
                throw new GArgumentNullException("a_roks");
            }
            if (a_mod == null)
            {
                throw new GArgumentNullException("a_mod");
            }
            if (a_rezim == null)
            {
                throw new GArgumentNullException("a_rezim");
            }
            if (a_fyz == null)
            {
                throw new GArgumentNullException("a_fyz");
            }
            if (a_h_fyz == null)
            {
                throw new GArgumentNullException("a_h_fyz");
            }
            if (a_h_ele == null)
            {
                throw new GArgumentNullException("a_h_ele");
            }
            if (a_ele == null)
            {
                throw new GArgumentNullException("a_ele");
            }

            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            this.m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            this.m_oa_roks.DbValue = a_roks.DbValue;
            this.m_oa_mod.DbValue = a_mod.DbValue;
            this.m_oa_rezim.DbValue = a_rezim.DbValue;
            this.m_oa_fyz.DbValue = a_fyz.DbValue;
            this.m_oa_h_fyz.DbValue = a_h_fyz.DbValue;
            this.m_oa_h_ele.DbValue = a_h_ele.DbValue;
            this.m_oa_ele.DbValue = a_ele.DbValue;
        }

        /// <summary>
        /// The steps must run in this order: SpPrepare before any parameter is defined, inputs
        /// before outputs, SpExecute before CheckSpResult.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);

            // The eleven inputs are read through their properties in declaration order. This is
            // the point where the two defaults are applied just before binding.
            SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_spi, a_ixs_fun, a_roks, a_mod, a_rezim, a_fyz, a_h_fyz, a_h_ele, a_ele);

            // The five error outputs follow the inputs and are all backed by the base-class error
            // objects.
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
