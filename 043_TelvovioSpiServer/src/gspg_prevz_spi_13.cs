/*
 * Wraps one call to a database stored procedure with seven IN values and six OUT values, each held
 * as a typed G* object tagged with a SourceColumn name. Callers fill the IN side through
 * properties or a SetInParams overload, then call Execute. Execute reads every property, defines
 * IN then OUT parameters, and executes and checks the call. a_log_por_cislo and a_com_mode fall
 * back to the session's LogPorCislo and 0 when still null at read time. Five OUT properties expose
 * the base class's Gin* error objects, while o_ixs_zup_ret lives in this class and is read once
 * Execute returns.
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
    public class gspg_prevz_spi_13 : GSpgLogicGinBase, GSPGenerator470
    {
        // Fields
        private GInt32 m_oa_log_por_cislo;
        /// <summary>
        /// Every field is created once in the constructor and never reassigned; all writes go to
        /// its DbValue, so the object carrying SourceColumn is the one Execute passes.
        /// </summary>
        private GInt16 m_oa_com_mode;
        private GString m_oa_ixs_spi;
        private GString m_oa_ixs_su;
        private GString m_oa_ixs_fun;
        /// <summary>
        /// Constructed with 20 as its GString argument, while the three ixs strings and the OUT
        /// string use 12.
        /// </summary>
        private GString m_oa_umisteni;
        private GInt32 m_oa_uzav;
        /// <summary>
        /// The only OUT value this class stores itself; the other five OUT properties point at base
        /// objects.
        /// </summary>
        private GString m_oo_ixs_zup_ret;

        /// Main constructor
        public gspg_prevz_spi_13(GDatabase db) : base(db)
        {
            // Inicializovani IN parametru
            this.m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };

            this.m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };

            this.m_oa_ixs_spi = new GString(12) { SourceColumn = "a_ixs_spi" };

            this.m_oa_ixs_su = new GString(12) { SourceColumn = "a_ixs_su" };

            this.m_oa_ixs_fun = new GString(12) { SourceColumn = "a_ixs_fun" };

            // The SourceColumn names follow the property names, including o_ixs_zup_ret for the
            // OUT string below.
            this.m_oa_umisteni = new GString(20) { SourceColumn = "a_umisteni" };

            this.m_oa_uzav = new GInt32 { SourceColumn = "a_uzav" };

            this.m_oo_ixs_zup_ret = new GString(12) { SourceColumn = "o_ixs_zup_ret" };

            // Owner and procedure names are uppercase in this class; the package name is an empty
            // string.
            this.csOwnerName = "VAS";
            this.csPackageName = "";
            this.csProcedureName = "SPG_PREVZ_SPI_13";


            // Init all OUT parameters common to all nested calling levels



            this.o_err_code.SourceColumn = "o_err_code";

            // Setting SourceColumn through these OUT properties reaches the base Gin* objects via
            // their getters, so the names are stored on those shared objects.
            this.o_sql_err.SourceColumn = "o_sql_err";


            this.o_isam_err.SourceColumn = "o_isam_err";

            this.o_err_txt.SourceColumn = "o_err_txt";

            this.o_lok_err.SourceColumn = "o_lok_err";

        }

        /// <summary>
        /// Runs the main constructor with a null database, so fields and names are initialised the
        /// same way either way.
        /// </summary>
        public gspg_prevz_spi_13() : this(null)
        {
        }

        #region IN and OUT parameters definition

        // IN parameters
        public GInt32 a_log_por_cislo
        {
            get
            {
                // A null value is taken from SessionInfo.LogPorCislo and kept, so the read inside
                // Execute settles it; a non-null value already set is left as is.
                if (m_oa_log_por_cislo.IsNull)
                    m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                return m_oa_log_por_cislo;
            }

            set
            {
                // Copies value.DbValue into the existing field, so a null value object throws
                // NullReferenceException rather than GArgumentNullException.
                this.m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }
        public GInt16 a_com_mode
        {
            get
            {
                // After the five-argument SetInParams on a fresh instance, this value is still
                // null, so the read in Execute sets and passes 0.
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
        public GString a_umisteni
        {
            get
            {
                // Like the other IN strings and a_uzav, this has no default: whatever DbValue it
                // holds, null included, is returned.
                return m_oa_umisteni;
            }

            set
            {
                this.m_oa_umisteni.DbValue = value.DbValue;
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


        /// <summary>
        /// This and the next four OUT properties return and write the base Gin* error objects
        /// rather than fields of this class.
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
        public GString o_ixs_zup_ret
        {
            get
            {
                // Returns this class's own object; the setter only overwrites DbValue, so the
                // object handed to SpDefineOutParams is the same one callers read afterwards.
                return m_oo_ixs_zup_ret;
            }

            set
            {
                this.m_oo_ixs_zup_ret.DbValue = value.DbValue;
            }
        }

        /// <summary>
        /// Init IN parameters for procedure call
        /// </summary>
        public void SetInParams(  
             GString a_ixs_spi
            ,GString a_ixs_su
            ,GString a_ixs_fun
            ,GString a_umisteni
            ,GInt32 a_uzav
        )
        {
            // Check
            if(a_ixs_spi == null)
            {
                // Every argument is checked before any field is written, so a null argument throws
                // with its name and no field changes.
                throw new GArgumentNullException("a_ixs_spi");
            }

            if(a_ixs_su == null)
            {
                throw new GArgumentNullException("a_ixs_su");
            }

            if(a_ixs_fun == null)
            {
                throw new GArgumentNullException("a_ixs_fun");
            }

            if(a_umisteni == null)
            {
                throw new GArgumentNullException("a_umisteni");
            }

            if(a_uzav == null)
            {
                throw new GArgumentNullException("a_uzav");
            }



            // Load parameters
            this.m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            // This overload leaves a_log_por_cislo and a_com_mode as they were, so earlier values
            // survive or the read-time defaults apply.
            this.m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
            this.m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            this.m_oa_umisteni.DbValue = a_umisteni.DbValue;
            this.m_oa_uzav.DbValue = a_uzav.DbValue;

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
            ,GString a_umisteni
            ,GInt32 a_uzav
        )
        {
            // Check
            if(a_log_por_cislo == null)
            {
                // Same check-then-load order as the shorter overload, with the two defaulted
                // values included; an object with a null DbValue still gets the read-time default.
                throw new GArgumentNullException("a_log_por_cislo");
            }

            if(a_com_mode == null)
            {
                throw new GArgumentNullException("a_com_mode");
            }

            if(a_ixs_spi == null)
            {
                throw new GArgumentNullException("a_ixs_spi");
            }

            if(a_ixs_su == null)
            {
                throw new GArgumentNullException("a_ixs_su");
            }

            if(a_ixs_fun == null)
            {
                throw new GArgumentNullException("a_ixs_fun");
            }

            if(a_umisteni == null)
            {
                throw new GArgumentNullException("a_umisteni");
            }

            if(a_uzav == null)
            {
                throw new GArgumentNullException("a_uzav");
            }



            // Load parameters
            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            this.m_oa_ixs_su.DbValue = a_ixs_su.DbValue;
            this.m_oa_ixs_fun.DbValue = a_ixs_fun.DbValue;
            this.m_oa_umisteni.DbValue = a_umisteni.DbValue;
            this.m_oa_uzav.DbValue = a_uzav.DbValue;

        }
        #endregion IN and OUT parameters definition

        /// <summary>
        /// Execute the stored procedure
        /// </summary>
        public void Execute()
        {
            this.SpPrepare(OwnerName, PackageName, ProcedureName);

            // Building this list runs every IN getter, so the session and 0 defaults are applied
            // after SpPrepare and before SpExecute.
            this.SpDefineInParams(
                 a_log_por_cislo
                ,a_com_mode
                ,a_ixs_spi
                ,a_ixs_su
                ,a_ixs_fun
                ,a_umisteni
                ,a_uzav
            );

            // o_ixs_zup_ret follows the five shared error objects, and once Execute returns its
            // value is read through the o_ixs_zup_ret property.
            this.SpDefineOutParams(
                 o_err_code
                ,o_sql_err
                ,o_isam_err
                ,o_err_txt
                ,o_lok_err
                ,o_ixs_zup_ret
            );

            this.SpExecute(); // Execute the stored procedure
            this.CheckSpResult(); // Load returned out parameters and throw the error

        }

        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // All three arguments are ignored; the call behaves exactly like Execute.
            Execute();
        }

    }
}
