/*
 * Wraps one call to the stored procedure spg_skn_add_zup_01 owned by vas: seven inputs and six
 * outputs are held in G-type objects, each tagged through SourceColumn with the parameter name it
 * maps to. Callers fill the inputs through the property setters or one of the two SetInParams
 * overloads, then run either Execute or DbExecute, which both hand the inputs and outputs to the
 * base class as two arrays in one fixed order. Five of the outputs are the base class's shared
 * error holders, so error details end up in base state; o_dat_zmena is the only output this class
 * keeps itself. a_log_por_cislo and a_com_mode fill in defaults when they are still null at the
 * moment they are read.
 */
namespace Telvovio.Spi.Server
 {
     using System;
     using System.Data.SqlClient;
     using System.Security.Permissions;
     using Telvovio.General.ApplicationServer;
     using Telvovio.General;
     using Telvovio.General.GeneratedBy;
     using Telvovio.Support.Database;

    //gspg_skn_add_zup_01
    [System.Security.SecurityCritical]
    public class gspg_skn_add_zup_01: GSpgLogicGinBase, GSPGenerator470 
    {
        #region Constructors
        /// <summary>
        /// Creates one holder per parameter, tags each with its parameter name, and sets the owner,
        /// the empty package name and the procedure name that the call is addressed to.
        /// </summary>
        public gspg_skn_add_zup_01(GDatabase db)
            : base(db)
        {
            m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
            m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
            m_oa_ixs_zup = new GString(12) { SourceColumn = "a_ixs_zup" };
            m_oa_ixs_ska = new GString(12) { SourceColumn = "a_ixs_ska" };
            m_oa_ixs_spi = new GString(12) { SourceColumn = "a_ixs_spi" };
            m_oa_dat_zmena = new GDateTime { SourceColumn = "a_dat_zmena" };
            m_oa_rezim = new GInt16 { SourceColumn = "a_rezim" };
            m_oo_dat_zmena = new GDateTime { SourceColumn = "o_dat_zmena" };

            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_skn_add_zup_01";

            // The error outputs are base-class holders exposed through the o_ properties below;
            // only their column tags are set here, the objects themselves come from the base.
            o_err_code.SourceColumn = "o_err_code";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_err_txt.SourceColumn = "o_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";

        }

        /// <summary>
        /// Chains to the main constructor with a null database, so the base receives null.
        /// </summary>
        public gspg_skn_add_zup_01()
            : this(null)
        {
        }

        #endregion
        #region IN paramters

        private GInt32 m_oa_log_por_cislo;
        /// <summary>
        /// When still null at read time, the getter copies the session's LogPorCislo into the
        /// holder, so the value is filled lazily, for example during Execute after the short
        /// SetInParams overload, and stays set for later reads.
        /// </summary>
        public GInt32 a_log_por_cislo
        { 
            get
            {
                if (m_oa_log_por_cislo.IsNull) {
                m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
            }
                return m_oa_log_por_cislo;
            }
            // Setters copy DbValue into the existing holder instead of replacing it, which keeps
            // the SourceColumn tag set in the constructor; passing null throws when DbValue is
            // read.
            set { m_oa_log_por_cislo.DbValue = value.DbValue;}

        }

        private GInt16 m_oa_com_mode;
        /// <summary>
        /// Reads as 0 when nothing was set; as with a_log_por_cislo, the default is written into
        /// the holder on the first read and is kept from then on.
        /// </summary>
        public GInt16 a_com_mode
        { 
            get
            {
                if (m_oa_com_mode.IsNull) {
                m_oa_com_mode.DbValue = 0;
            }
                return m_oa_com_mode;
            }
            set { m_oa_com_mode.DbValue = value.DbValue;}

        }

        private GString m_oa_ixs_zup;
        public GString a_ixs_zup
        { 
            get { return m_oa_ixs_zup; }
            set { m_oa_ixs_zup.DbValue = value.DbValue;}

        }

        private GString m_oa_ixs_ska;
        public GString a_ixs_ska
        { 
            get { return m_oa_ixs_ska; }
            set { m_oa_ixs_ska.DbValue = value.DbValue;}

        }

        private GString m_oa_ixs_spi;
        public GString a_ixs_spi
        { 
            get { return m_oa_ixs_spi; }
            set { m_oa_ixs_spi.DbValue = value.DbValue;}

        }

        private GDateTime m_oa_dat_zmena;
        public GDateTime a_dat_zmena
        { 
            get { return m_oa_dat_zmena; }
            set { m_oa_dat_zmena.DbValue = value.DbValue;}

        }

        private GInt16 m_oa_rezim;
        public GInt16 a_rezim
        { 
            get { return m_oa_rezim; }
            set { m_oa_rezim.DbValue = value.DbValue;}

        }

        #endregion
        #region OUT parameters
        /// <summary>
        /// Each error output reads and writes a base-class holder, so values the base stores there
        /// during or after the call are visible through these properties.
        /// </summary>
        public GInt32 o_err_code
        {
            get { return GinErrCode; }
            set { GinErrCode.DbValue = value.DbValue; }
        }
        public GInt32 o_sql_err
        {
            get { return GinSqlErr; }
            set { GinSqlErr.DbValue = value.DbValue; }
        }
        public GInt32 o_isam_err
        {
            get { return GinIsamErr; }
            set { GinIsamErr.DbValue = value.DbValue; }
        }
        public GString o_err_txt
        {
            get { return GinTxtErr; }
            set { GinTxtErr.DbValue = value.DbValue; }
        }
        public GString o_lok_err
        {
            get { return GinLokErr; }
            set { GinLokErr.DbValue = value.DbValue; }
        }

        /// <summary>
        /// The only output owned by this class; it has no default and holds whatever the call
        /// leaves in it.
        /// </summary>
        private GDateTime m_oo_dat_zmena;
        public GDateTime o_dat_zmena
        { 
            get { return m_oo_dat_zmena; }
            set { m_oo_dat_zmena.DbValue = value.DbValue;}

        }

        #endregion
        #region Methods for setting IN parameters

        /// <summary>
        /// Short overload for callers that rely on the session number and the zero mode default; it
        /// leaves a_log_por_cislo and a_com_mode untouched, so values set earlier through the
        /// setters still apply.
        /// </summary>
        public void SetInParams( GString a_ixs_zup, GString a_ixs_ska, GString a_ixs_spi, GDateTime a_dat_zmena, GInt16 a_rezim)
        {
            // All null checks run before any copy, so a rejected call leaves every input exactly
            // as it was.
            if (a_ixs_zup == null) {
                throw new GArgumentNullException("a_ixs_zup");
            }
            if (a_ixs_ska == null) {
                throw new GArgumentNullException("a_ixs_ska");
            }
            if (a_ixs_spi == null) {
                throw new GArgumentNullException("a_ixs_spi");
            }
            if (a_dat_zmena == null) {
                throw new GArgumentNullException("a_dat_zmena");
            }
            if (a_rezim == null) {
                throw new GArgumentNullException("a_rezim");
            }

            m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
            m_oa_ixs_ska.DbValue = a_ixs_ska.DbValue;
            m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
        }

        /// <summary>
        /// Full overload with the same checks and copies, plus explicit values for the two inputs
        /// that otherwise take defaults.
        /// </summary>
        public void SetInParams( GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_zup, GString a_ixs_ska, GString a_ixs_spi, GDateTime a_dat_zmena, GInt16 a_rezim)
        {
            if (a_log_por_cislo == null) {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if (a_com_mode == null) {
                throw new GArgumentNullException("a_com_mode");
            }
            if (a_ixs_zup == null) {
                throw new GArgumentNullException("a_ixs_zup");
            }
            if (a_ixs_ska == null) {
                throw new GArgumentNullException("a_ixs_ska");
            }
            if (a_ixs_spi == null) {
                throw new GArgumentNullException("a_ixs_spi");
            }
            if (a_dat_zmena == null) {
                throw new GArgumentNullException("a_dat_zmena");
            }
            if (a_rezim == null) {
                throw new GArgumentNullException("a_rezim");
            }

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
            m_oa_ixs_ska.DbValue = a_ixs_ska.DbValue;
            m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
        }
        #endregion
        #region Methods calling stored procedure
        /// <summary>
        /// Prepares the call by owner, package and procedure name, binds seven inputs and six
        /// outputs, runs it and then calls CheckSpResult on the outcome.
        /// </summary>
        public void Execute()
        {

            SpPrepare(OwnerName, PackageName, ProcedureName);

            // Reading a_log_por_cislo and a_com_mode here triggers their defaults; this array's
            // order matches the one in DbExecute, and both lists must change together when a
            // parameter is added or moved.
            SpDefineInParams(new IGDbType[] { 
                       a_log_por_cislo, 
                       a_com_mode, 
                       a_ixs_zup, 
                       a_ixs_ska, 
                       a_ixs_spi, 
                       a_dat_zmena, 
                       a_rezim });

            SpDefineOutParams(new IGDbType[] { 
                       o_err_code, 
                       o_sql_err, 
                       o_isam_err, 
                       o_err_txt, 
                       o_lok_err, 
                       o_dat_zmena });

            this.SpExecute();
            CheckSpResult();
        }

        /// <summary>
        /// Call of ExecuteSp with checking of returned values and logging of SQL errors to GINIS database
        /// </summary>
        /// <param name="a_error_location_code">Code of location where the error happened</param>
        public void DbExecute(int a_error_location_code)
        {
            // Passes the same two arrays as Execute, together with the caller's location code, to
            // the base DbExecute in one call instead of separate prepare, define and execute
            // steps.
            base.DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { 
                       a_log_por_cislo, 
                       a_com_mode, 
                       a_ixs_zup, 
                       a_ixs_ska, 
                       a_ixs_spi, 
                       a_dat_zmena, 
                       a_rezim }, 
                new IGDbType[] { 
                       o_err_code, 
                       o_sql_err, 
                       o_isam_err, 
                       o_err_txt, 
                       o_lok_err, 
                       o_dat_zmena });

        }


        /// <summary>
        /// Ignores all three arguments and simply runs Execute.
        /// </summary>
        [Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }


        #endregion
    }

}
