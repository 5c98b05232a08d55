/*
 * Wraps one call to a database stored procedure. Seven IN values and five OUT error values are
 * held as typed G* objects, each tagged with a SourceColumn name. A caller fills the IN side
 * through the properties or one of the two SetInParams overloads, then runs Execute or DbExecute.
 * Both read every property in a fixed order and hand the objects to base-class routines. Two IN
 * values get fallbacks when read: a_log_por_cislo takes the session's LogPorCislo and a_com_mode
 * becomes 0 while still null. The five OUT properties own no storage and expose the base class's
 * Gin* error objects.
 */
namespace Telvovio.Spi.Server
{
    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;
    using Telvovio.Support.Database;
    using System;
    using System.Security;

    [SecurityCritical]
    public class gspg_prevz_spi_03 : GSpgLogicGinBase, GSPGenerator470
    {
        // Fields
        private GInt32 m_oa_log_por_cislo;
        /// <summary>
        /// Like the field above it and the five below, this field is built once in the constructor
        /// and never reassigned. Setters and SetInParams overwrite only its DbValue, so Execute and
        /// DbExecute always pass the same object that carries the SourceColumn name.
        /// </summary>
        private GInt16 m_oa_com_mode;
        private GString m_oa_ixs_spi;
        private GString m_oa_ixs_su;
        private GString m_oa_ixs_fun;
        private GInt32 m_oa_uzav;
        private GInt32 m_oa_lpc;

        /// Main constructor
        public gspg_prevz_spi_03(GDatabase db) : base(db)
        {
            // Inicializovani IN parametru
            this.m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };

            // Each SourceColumn repeats the name of the property that exposes the field, for
            // example a_com_mode for m_oa_com_mode.
            this.m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };

            this.m_oa_ixs_spi = new GString(12) { SourceColumn = "a_ixs_spi" };

            this.m_oa_ixs_su = new GString(12) { SourceColumn = "a_ixs_su" };

            this.m_oa_ixs_fun = new GString(12) { SourceColumn = "a_ixs_fun" };

            this.m_oa_uzav = new GInt32 { SourceColumn = "a_uzav" };

            this.m_oa_lpc = new GInt32 { SourceColumn = "a_lpc" };

            // Owner, package and procedure names of the routine, written in lowercase here, with
            // the package left as an empty string.
            this.csOwnerName = "vas";
            this.csPackageName = "";
            this.csProcedureName = "spg_prevz_spi_03";


            // Init all OUT parameters common to all nested calling levels



            this.o_err_code.SourceColumn = "o_err_code";

            // Assigning SourceColumn through o_sql_err goes through its getter, which returns the
            // base GinSqlErr object, so the name ends up on that base object; the other four OUT
            // lines work the same way.
            this.o_sql_err.SourceColumn = "o_sql_err";


            this.o_isam_err.SourceColumn = "o_isam_err";


            this.o_err_txt.SourceColumn = "o_err_txt";


            this.o_lok_err.SourceColumn = "o_lok_err";

        }

        /// <summary>
        /// Passes null as the database to the main constructor, so every field and SourceColumn is
        /// still set up exactly as with a real database.
        /// </summary>
        public gspg_prevz_spi_03() : this(null)
        {
        }

        #region IN and OUT parameters definition

        // IN parameters
        public GInt32 a_log_por_cislo
        {
            get
            {
                // A null value is filled from SessionInfo.LogPorCislo and kept, so the first read,
                // normally inside Execute or DbExecute, settles it for later calls. A non-null
                // value set earlier is never replaced.
                if (m_oa_log_por_cislo.IsNull)
                    m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                return m_oa_log_por_cislo;
            }

            set
            {
                // The setter copies value.DbValue into the existing field. A null value object
                // throws NullReferenceException here, not the GArgumentNullException that
                // SetInParams raises.
                this.m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }
        public GInt16 a_com_mode
        {
            get
            {
                // On a fresh instance loaded with the five-argument SetInParams, Execute reads
                // this property, finds it null and passes 0.
                if (m_oa_com_mode.IsNull)
                    m_oa_com_mode.DbValue = 0;
                return m_oa_com_mode;
            }

            set
            {
                this.m_oa_com_mode.DbValue = value.DbValue;
            }
        }
        public GString a_ixs_spi
        {
            get
            {
                // No default is applied here: the object is returned with whatever DbValue it
                // holds, null included; a_ixs_su, a_ixs_fun, a_uzav and a_lpc behave the same way.
                return m_oa_ixs_spi;
            }

            set
            {
                this.m_oa_ixs_spi.DbValue = value.DbValue;
            }
        }
        public GString a_ixs_su
        {
            get
            {
                return m_oa_ixs_su;
            }

            set
            {
                this.m_oa_ixs_su.DbValue = value.DbValue;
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
        public GInt32 a_uzav
        {
            get
            {
                return m_oa_uzav;
            }

            set
            {
                this.m_oa_uzav.DbValue = value.DbValue;
            }
        }
        public GInt32 a_lpc
        {
            get
            {
                return m_oa_lpc;
            }

            set
            {
                this.m_oa_lpc.DbValue = value.DbValue;
            }
        }


        /// <summary>
        /// This property and the four below have no field in this class. Each returns and writes
        /// the matching base object, e.g. o_err_code is GinErrCode, so base code sees the same
        /// values.
        /// </summary>
        public GInt32 o_err_code
        {
            get
            {
                return GinErrCode;
            }

            set
            {
                this.GinErrCode.DbValue = value.DbValue;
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
                this.GinSqlErr.DbValue = value.DbValue;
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
                this.GinIsamErr.DbValue = value.DbValue;
            }
        }
        public GString o_err_txt
        {
            get
            {
                return GinTxtErr;
            }

            set
            {
                this.GinTxtErr.DbValue = value.DbValue;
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
                this.GinLokErr.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Init IN parameters for procedure call
        /// </summary>
        public void SetInParams(
             GString a_ixs_spi
            ,GString a_ixs_su
            ,GString a_ixs_fun
            ,GInt32 a_uzav
            ,GInt32 a_lpc
        )
        {
            // Check

            if (a_ixs_spi == null)
            {
                // All five arguments are checked before any field is written, so a null argument
                // throws with its name and leaves every field unchanged.
                throw new GArgumentNullException("a_ixs_spi");
            }

            if (a_ixs_su == null)
            {
                throw new GArgumentNullException("a_ixs_su");
            }

            if (a_ixs_fun == null)
            {
                throw new GArgumentNullException("a_ixs_fun");
            }

            if (a_uzav == null)
            {
                throw new GArgumentNullException("a_uzav");
            }

            if (a_lpc == null)
            {
                throw new GArgumentNullException("a_lpc");
            }



            // Load parameters

            this.m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            // This overload leaves a_log_por_cislo and a_com_mode untouched, so they keep earlier
            // values or fall back to the session value and 0 when read.
            this.m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
            this.m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            this.m_oa_uzav.DbValue = a_uzav.DbValue;
            this.m_oa_lpc.DbValue = a_lpc.DbValue;
        }

        /// <summary>
        /// Init all IN parameters for procedure call
        /// </summary>
        public void SetInParams(
             GInt32 a_log_por_cislo
            ,GInt16 a_com_mode
            ,GString a_ixs_spi
            ,GString a_ixs_su
            ,GString a_ixs_fun
            ,GInt32 a_uzav
            ,GInt32 a_lpc
        )
        {
            // Check

            if (a_log_por_cislo == null)
            {
                // Same check-then-load order as the shorter overload. An argument may be a
                // non-null object whose DbValue is null; the read-time defaults still apply then.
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

            if (a_ixs_su == null)
            {
                throw new GArgumentNullException("a_ixs_su");
            }

            if (a_ixs_fun == null)
            {
                throw new GArgumentNullException("a_ixs_fun");
            }

            if (a_uzav == null)
            {
                throw new GArgumentNullException("a_uzav");
            }

            if (a_lpc == null)
            {
                throw new GArgumentNullException("a_lpc");
            }



            // Load parameters

            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            this.m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
            this.m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            this.m_oa_uzav.DbValue = a_uzav.DbValue;
            this.m_oa_lpc.DbValue = a_lpc.DbValue;
        }
        #endregion IN and OUT parameters definition

        /// <summary>
        /// Execute the stored procedure
        /// </summary>
        public void Execute()
        {
            this.SpPrepare(OwnerName, PackageName, ProcedureName);

            // Building this argument list runs every IN getter, so the session and 0 defaults are
            // applied here, after SpPrepare and before SpExecute.
            this.SpDefineInParams(
                a_log_por_cislo
                ,a_com_mode
                ,a_ixs_spi
                ,a_ixs_su
                ,a_ixs_fun
                ,a_uzav
                ,a_lpc
            );

            // Because these are the base Gin* objects, error results after the call can be read
            // through these five properties or through the base fields alike.
            this.SpDefineOutParams(
                o_err_code
                ,o_sql_err
                ,o_isam_err
                ,o_err_txt
                ,o_lok_err
            );

            this.SpExecute(); // Execute the stored pocedure
            this.CheckSpResult(); // Load returned out parameters and throw the error 

        }

        /// <summary>
        /// Can be reused for x packages to prevent duplicated code in DbExecute method
        /// </summary>
        public void DbExecute(int a_error_location_code)
        {
            // Passes the same IN and OUT objects, in the same order as Execute, to the base
            // DbExecute together with the caller's error location code. The IN getters run here
            // too, so the same defaults apply.
            base.DbExecute(
                a_error_location_code,
                OwnerName,
                PackageName,
                ProcedureName,
                new IGDbType[] {
                 a_log_por_cislo
                ,a_com_mode
                ,a_ixs_spi
                ,a_ixs_su
                ,a_ixs_fun
                ,a_uzav
                ,a_lpc
                },
                new IGDbType[] {
                 o_err_code
                ,o_sql_err
                ,o_isam_err
                ,o_err_txt
                ,o_lok_err
                }
            );
        }
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // All three arguments are ignored; the call behaves exactly like Execute.
            Execute();
        }

    }
}
