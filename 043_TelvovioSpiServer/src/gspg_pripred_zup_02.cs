/*
 * Wraps one call to the database procedure SPG_PRIPRED_ZUP_02 owned by VAS. The call has four
 * inputs, among them the strings a_ixs_spi_od and a_ixs_spi_do, and five error outputs. Inputs are
 * set through SetInParams or the properties, and Execute then prepares, binds, runs and checks the
 * call in that order. The error outputs live in the base class and are reached through properties
 * named v_err_code, v_sql_err, v_isam_err and v_err_txt, plus o_lok_err. a_log_por_cislo and
 * a_com_mode fall back to the session value and to 0 if they are still null when read.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;

namespace Telvovio.Spi.Server
{

    /// <summary>
    /// Implementace: vas.spg_pripred_zup_02
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_pripred_zup_02 : GSpgLogicGinBase, GSPGenerator470
    {
        #region Member variables

        /// <summary>
        /// Input objects built once in the constructor. Later writes change only their DbValue, so
        /// the SourceColumn tags set at construction survive.
        /// </summary>
        private GInt32 m_oa_log_por_cislo;
        private GInt16 m_oa_com_mode;
        private GString m_oa_ixs_spi_od;
        private GString m_oa_ixs_spi_do;

        // v_err_code - in BusinessLogic.Server.GSpgGeneric

        // v_sql_err - in BusinessLogic.Server.GSpgGeneric

        // v_isam_err - in BusinessLogic.Server.GSpgGeneric

        // v_err_txt - in BusinessLogic.Server.GSpgGeneric

        // v_lok_err - in BusinessLogic.Server.GSpgGeneric

        #endregion

        #region Constructors / Destructors

        public gspg_pripred_zup_02(GDatabase db) : base(db)
        {
            GInt32 oa_log_por_cislo = new GInt32();
            oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
            this.m_oa_log_por_cislo = oa_log_por_cislo;
            GInt16 oa_com_mode = new GInt16();
            oa_com_mode.SourceColumn = "a_com_mode";
            this.m_oa_com_mode = oa_com_mode;
            GString oa_ixs_spi_od = new GString(12);
            oa_ixs_spi_od.SourceColumn = "a_ixs_spi_od";
            this.m_oa_ixs_spi_od = oa_ixs_spi_od;
            GString oa_ixs_spi_do = new GString(12);
            oa_ixs_spi_do.SourceColumn = "a_ixs_spi_do";
            this.m_oa_ixs_spi_do = oa_ixs_spi_do;

            // Here the owner and procedure names are written in upper case and the package name is
            // empty. Below, four error outputs are tagged with their v_ names and the last one
            // with o_lok_err, matching the property names used in Execute.
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_PRIPRED_ZUP_02";

            // v_err_code - in BusinessLogic.Server.GSpgGeneric
            this.v_err_code .SourceColumn = "v_err_code";

            // v_sql_err - in BusinessLogic.Server.GSpgGeneric
            this.v_sql_err .SourceColumn = "v_sql_err";

            // v_isam_err - in BusinessLogic.Server.GSpgGeneric
            this.v_isam_err .SourceColumn = "v_isam_err";

            // v_err_txt - in BusinessLogic.Server.GSpgGeneric
            this.v_err_txt .SourceColumn = "v_err_txt";

            // v_lok_err - in BusinessLogic.Server.GSpgGeneric
            this.o_lok_err .SourceColumn = "o_lok_err";
        }
        /// <summary>
        /// Chains to the main constructor with a null database, leaving that case to the base
        /// class.
        /// </summary>
        public gspg_pripred_zup_02() : this(null)
        {
        }

        #endregion

        #region Properties

        public GInt32 a_log_por_cislo
        {
            get
            {
                // While this input has never been given a value, reading it copies the session's
                // LogPorCislo into it. Execute reads through this getter, so the two-argument
                // SetInParams still sends the session value.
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
                // Example: if only the two-argument SetInParams was called, IsNull is true here
                // when Execute reads the property, DbValue becomes 0, and 0 is bound for
                // a_com_mode.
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
        /// a_ixs_spi_od and a_ixs_spi_do have no default; they are bound exactly as stored.
        /// </summary>
        public GString a_ixs_spi_od
        {
            get
            {
                return m_oa_ixs_spi_od;
            }
            set
            {
                this.m_oa_ixs_spi_od.DbValue = value.DbValue;
            }
        }
        public GString a_ixs_spi_do
        {
            get
            {
                return m_oa_ixs_spi_do;
            }
            set
            {
                this.m_oa_ixs_spi_do.DbValue = value.DbValue;
            }
        }

        // v_err_code - in BusinessLogic.Server.GSpgGeneric
        public GInt32 v_err_code
        {
            // The v_ output properties return base-class objects, so a write through the setter
            // changes the base class's GinErrCode and its siblings.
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
        public GInt32 v_sql_err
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
        public GInt32 v_isam_err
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
        public GString v_err_txt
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
        /// Short form that sets only the two string inputs. a_log_por_cislo and a_com_mode keep
        /// their current values, or get their defaults at Execute.
        /// </summary>
        public void SetInParams(GString a_ixs_spi_od, GString a_ixs_spi_do)
        {
            // Both arguments are checked before either is copied, so a null throws
            // GArgumentNullException without a partial update.
            if (a_ixs_spi_od == null)
            {
                throw new GArgumentNullException("a_ixs_spi_od");
            }
            if (a_ixs_spi_do == null)
            {
                throw new GArgumentNullException("a_ixs_spi_do");
            }

            this.m_oa_ixs_spi_od.DbValue = a_ixs_spi_od.DbValue;
            this.m_oa_ixs_spi_do.DbValue = a_ixs_spi_do.DbValue;
        }
        /// <summary>
        /// Full form: the same check-then-copy sequence applied to all four inputs.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_spi_od, GString a_ixs_spi_do)
        {
            if (a_log_por_cislo == null)
            {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if (a_com_mode == null)
            {
                throw new GArgumentNullException("a_com_mode");
            }
            if (a_ixs_spi_od == null)
            {
                throw new GArgumentNullException("a_ixs_spi_od");
            }
            if (a_ixs_spi_do == null)
            {
                throw new GArgumentNullException("a_ixs_spi_do");
            }

            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_ixs_spi_od.DbValue = a_ixs_spi_od.DbValue;
            this.m_oa_ixs_spi_do.DbValue = a_ixs_spi_do.DbValue;
        }

        /// <summary>
        /// The steps run in a fixed order: prepare, define inputs, define outputs, run, then
        /// CheckSpResult. Defining parameters before SpPrepare or checking before SpExecute breaks
        /// that sequence.
        /// </summary>
        public void Execute()
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);

            // Inputs are read through the properties, which fill the defaults for a_log_por_cislo
            // and a_com_mode at this moment.
            SpDefineInParams(a_log_por_cislo, a_com_mode, a_ixs_spi_od, a_ixs_spi_do);

            // The outputs are passed as v_err_code, v_sql_err, v_isam_err, v_err_txt and then
            // o_lok_err, all backed by base-class objects.
            SpDefineOutParams(v_err_code, v_sql_err, v_isam_err, v_err_txt, o_lok_err);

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
