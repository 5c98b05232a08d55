/*
 * Wraps one call to the stored procedure spg_skn_add_zup_02 owned by vas, with the same inputs as
 * its _01 counterpart plus an eighth, a_mod_spitska, placed last. Every parameter lives in a
 * G-type holder tagged through SourceColumn with its name; callers fill inputs through setters or
 * one of two SetInParams overloads, then run Execute or DbExecute, which pass eight inputs and six
 * outputs to the base class in a fixed order. Five outputs are the base class's shared error
 * holders and o_dat_zmena is kept locally. a_log_por_cislo and a_com_mode take defaults when they
 * are read while still null, while a_mod_spitska has no default.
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

    //gspg_skn_add_zup_02
    [System.Security.SecurityCritical]
    public class gspg_skn_add_zup_02: GSpgLogicGinBase, GSPGenerator470 
    {
        #region Constructors
        /// <summary>
        /// Builds a holder for each of the eight inputs and the one local output, tags each with
        /// its parameter name, and sets the owner, empty package and procedure name that the call
        /// uses.
        /// </summary>
        public gspg_skn_add_zup_02(GDatabase db)
            : base(db)
        {
            m_oa_log_por_cislo = new GInt32 { SourceColumn = "a_log_por_cislo" };
            m_oa_com_mode = new GInt16 { SourceColumn = "a_com_mode" };
            m_oa_ixs_zup = new GString(12) { SourceColumn = "a_ixs_zup" };
            m_oa_ixs_ska = new GString(12) { SourceColumn = "a_ixs_ska" };
            m_oa_ixs_spi = new GString(12) { SourceColumn = "a_ixs_spi" };
            m_oa_dat_zmena = new GDateTime { SourceColumn = "a_dat_zmena" };
            m_oa_rezim = new GInt16 { SourceColumn = "a_rezim" };
            // The extra input of this variant; it is bound last in both Execute and DbExecute,
            // after a_rezim.
            m_oa_mod_spitska = new GInt16 { SourceColumn = "a_mod_spitska" };
            m_oo_dat_zmena = new GDateTime { SourceColumn = "o_dat_zmena" };

            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_skn_add_zup_02";

            // Only the column tags of the base-owned error holders are set here; the holder
            // objects themselves belong to the base class.
            o_err_code.SourceColumn = "o_err_code";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_err_txt.SourceColumn = "o_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";

        }

        /// <summary>
        /// Chains to the main constructor with a null database, so the base receives null.
        /// </summary>
        public gspg_skn_add_zup_02()
            : this(null)
        {
        }

        #endregion
        #region IN paramters

        private GInt32 m_oa_log_por_cislo;
        /// <summary>
        /// On a read while still null, the getter writes the session's LogPorCislo into the holder;
        /// the value then stays, so later session changes do not reach this instance.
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
            // Setters copy DbValue into the existing holder rather than swapping the object, which
            // preserves its SourceColumn tag; a null argument throws on the DbValue read.
            set { m_oa_log_por_cislo.DbValue = value.DbValue;}

        }

        private GInt16 m_oa_com_mode;
        /// <summary>
        /// Falls back to 0 on the first read when unset and stores that 0 in the holder.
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

        private GInt16 m_oa_mod_spitska;
        /// <summary>
        /// Unlike the first two inputs, this getter supplies no default, so an unset value is
        /// passed to the procedure as it stands.
        /// </summary>
        public GInt16 a_mod_spitska
        { 
            get { return m_oa_mod_spitska; }
            set { m_oa_mod_spitska.DbValue = value.DbValue;}

        }

        #endregion
        #region OUT parameters
        /// <summary>
        /// Error outputs forward to base-class holders, so whatever the base stores there during
        /// the call is read back here.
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

        private GDateTime m_oo_dat_zmena;
        /// <summary>
        /// Output owned by this class alone; it is bound last in the output list and has no
        /// default.
        /// </summary>
        public GDateTime o_dat_zmena
        { 
            get { return m_oo_dat_zmena; }
            set { m_oo_dat_zmena.DbValue = value.DbValue;}

        }

        #endregion
        #region Methods for setting IN parameters

        /// <summary>
        /// Short overload: sets the six call-specific inputs, including a_mod_spitska, and leaves
        /// a_log_por_cislo and a_com_mode to earlier setters or to their read-time defaults.
        /// </summary>
        public void SetInParams( GString a_ixs_zup, GString a_ixs_ska, GString a_ixs_spi, GDateTime a_dat_zmena, GInt16 a_rezim, GInt16 a_mod_spitska)
        {
            // Every argument is null-checked before anything is copied, so a throw leaves all
            // inputs unchanged.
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
            if (a_mod_spitska == null) {
                throw new GArgumentNullException("a_mod_spitska");
            }

            m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
            m_oa_ixs_ska.DbValue = a_ixs_ska.DbValue;
            m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
            m_oa_mod_spitska.DbValue = a_mod_spitska.DbValue;
        }

        /// <summary>
        /// Full overload that also sets the session number and mode explicitly, which bypasses
        /// their defaults.
        /// </summary>
        public void SetInParams( GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixs_zup, GString a_ixs_ska, GString a_ixs_spi, GDateTime a_dat_zmena, GInt16 a_rezim, GInt16 a_mod_spitska)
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
            if (a_mod_spitska == null) {
                throw new GArgumentNullException("a_mod_spitska");
            }

            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixs_zup.DbValue = a_ixs_zup.DbValue;
            m_oa_ixs_ska.DbValue = a_ixs_ska.DbValue;
            m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
            m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
            m_oa_rezim.DbValue = a_rezim.DbValue;
            m_oa_mod_spitska.DbValue = a_mod_spitska.DbValue;
        }
        #endregion
        #region Methods calling stored procedure
        /// <summary>
        /// Runs prepare, binds inputs, binds outputs, executes and then calls CheckSpResult, in
        /// that order; the outputs are bound before the call so the base has somewhere to write
        /// them.
        /// </summary>
        public void Execute()
        {

            SpPrepare(OwnerName, PackageName, ProcedureName);

            // Eight entries in the same order as DbExecute's list; reading a_log_por_cislo and
            // a_com_mode here is what applies their defaults, and adding a parameter means editing
            // both lists.
            SpDefineInParams(new IGDbType[] { 
                       a_log_por_cislo, 
                       a_com_mode, 
                       a_ixs_zup, 
                       a_ixs_ska, 
                       a_ixs_spi, 
                       a_dat_zmena, 
                       a_rezim, 
                       a_mod_spitska });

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
            // Single base call carrying the caller's location code, the names and the same input
            // and output arrays as Execute.
            base.DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { 
                       a_log_por_cislo, 
                       a_com_mode, 
                       a_ixs_zup, 
                       a_ixs_ska, 
                       a_ixs_spi, 
                       a_dat_zmena, 
                       a_rezim, 
                       a_mod_spitska }, 
                new IGDbType[] { 
                       o_err_code, 
                       o_sql_err, 
                       o_isam_err, 
                       o_err_txt, 
                       o_lok_err, 
                       o_dat_zmena });

        }


        /// <summary>
        /// Disregards AutoLog, AutoEndTrans and LogPorCislo and just runs Execute; the session
        /// number still comes from a_log_por_cislo.
        /// </summary>
        [Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }


        #endregion
    }

}
