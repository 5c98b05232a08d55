/*
 * Wraps one call to the stored procedure SPG_SAVE_HP_INF_01 owned by VAS. Ten typed input values
 * sit in private fields, each tied by SourceColumn to a procedure parameter name. Five output
 * error values live in the base class's Gin members and are reached through properties. Callers
 * fill the inputs through the properties or one of two SetInParams overloads, then call Execute,
 * which prepares the call, binds inputs and outputs in a fixed order, runs it and checks the
 * result. a_log_por_cislo and a_com_mode receive defaults when they are read while still null.
 */
namespace Telvovio.Wfl.Server
{
    using System;
    using Telvovio.General;
    using Telvovio.General.GeneratedBy;
    using Telvovio.General.ApplicationServer;
    using Telvovio.Support.Database;

    /// <summary>
    /// Procedure wrapper whose input state is kept in the fields below until Execute reads them, so
    /// one instance carries its values from call to call unless they are overwritten.
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_save_hp_inf_01 : GSpgLogicGinBase, GSPGenerator470
    {
        #region Attributes
        // IN parameters
        private GInt32 m_oa_log_por_cislo = new GInt32 {SourceColumn = "a_log_por_cislo"};
        /// <summary>
        /// Each SourceColumn string is the procedure parameter name that the value is bound to.
        /// </summary>
        private GInt16 m_oa_com_mode = new GInt16 {SourceColumn = "a_com_mode"};
        private GString m_oa_ixp = new GString(12) {SourceColumn = "a_ixp"};
        private GString m_oa_lic = new GString(4) {SourceColumn = "a_lic"};
        private GInt32 m_oa_por_cislo = new GInt32 {SourceColumn = "a_por_cislo"};
        private GString m_oa_lic_mail = new GString(4) {SourceColumn = "a_lic_mail"};
        private GInt32 m_oa_por_cislo_mail = new GInt32 {SourceColumn = "a_por_cislo_mail"};
        private GInt16 m_oa_stav_dz = new GInt16 {SourceColumn = "a_stav_dz"};
        private GDateTime m_oa_dat_stav = new GDateTime {SourceColumn = "a_dat_stav"};
        private GDecimal m_oa_cena = new GDecimal {SourceColumn = "a_cena"};
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public gspg_save_hp_inf_01(GDatabase db)
            : base(db)
        {
            // Sets the owner, package and procedure names in the base class; the package name
            // stays empty.
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_SAVE_HP_INF_01";
            // default
            v_err_code.SourceColumn = "v_err_code";
            // Each of these getters returns the base-class Gin object itself, so setting
            // SourceColumn through the property names that shared object rather than a copy.
            v_sql_err.SourceColumn = "v_sql_err";
            v_isam_err.SourceColumn = "v_isam_err";
            v_err_txt.SourceColumn = "v_err_txt";
            o_lok_err.SourceColumn = "o_lok_err";
        }
        
        /// <summary>
        /// Default Constructor
        /// </summary>
        public gspg_save_hp_inf_01()
            : this((GDatabase) null)
        {
        }
        #endregion
        #region IN parameters
        public GInt32 a_log_por_cislo
        {
            // When still null, the value is filled from SessionInfo.LogPorCislo at the moment of
            // reading and stored, so later reads keep that value even if the session value changes
            // afterwards.
            get
            {
                // se jedn- o in out parameter
                if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                return m_oa_log_por_cislo;
            }
            set
            {
                // Copies only DbValue into the existing field object, so the instance that Execute
                // binds stays the same; passing null throws a NullReferenceException.
                m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }

        public GInt16 a_com_mode
        {
            // Falls back to 0 on the first read while null, which is what Execute sends if the
            // caller never set a value.
            get
            {
                // se jedn- o in out parameter
                if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
                return m_oa_com_mode;
            }
            set
            {
                m_oa_com_mode.DbValue = value.DbValue;
            }
        }
        /// <summary>
        /// IXP
        /// </summary>
        public GString a_ixp
        {
            // Returns the field object itself, so a caller changing what it got from the getter
            // changes what Execute sends.
            get { return m_oa_ixp; }
            set { m_oa_ixp.DbValue = value.DbValue; }
        }
        /// <summary>
        /// ID licence v- IXP komunikov
        /// </summary>
        public GString a_lic
        {
            get { return m_oa_lic; }
            set { m_oa_lic.DbValue = value.DbValue; }
        }
        public GInt32 a_por_cislo
        {
            get { return m_oa_por_cislo; }
            set { m_oa_por_cislo.DbValue = value.DbValue; }
        }
        /// <summary>
        /// ID licence mailov- komunikace
        /// </summary>
        public GString a_lic_mail
        {
            get { return m_oa_lic_mail; }
            set { m_oa_lic_mail.DbValue = value.DbValue; }
        }
        public GInt32 a_por_cislo_mail
        {
            get { return m_oa_por_cislo_mail; }
            set { m_oa_por_cislo_mail.DbValue = value.DbValue; }
        }
        /// <summary>
        /// Stav datov- schr-nky
        /// </summary>
        public GInt16 a_stav_dz
        {
            get { return m_oa_stav_dz; }
            set { m_oa_stav_dz.DbValue = value.DbValue; }
        }
        /// <summary>
        /// Dat stavu
        /// </summary>
        public GDateTime a_dat_stav
        {
            get { return m_oa_dat_stav; }
            set { m_oa_dat_stav.DbValue = value.DbValue; }
        }
        public GDecimal a_cena
        {
            get { return m_oa_cena; }
            set { m_oa_cena.DbValue = value.DbValue; }
        }
        #endregion
        #region OUT parameters
        /// <summary>
        /// K-d chyby (umel- exception s minim-ln-m n-sledkem)
        /// </summary>
        public GInt32 v_err_code
        {
            // Reads and writes go to the base class's GinErrCode, so after Execute this exposes
            // the value filled for the v_err_code output.
            get { return GinErrCode; }
            set { GinErrCode.DbValue = value.DbValue; }
        }
        /// <summary>
        /// SQL kd chyby pi komunikaci s datbac
        /// </summary>
        public GInt32 v_sql_err
        {
            get { return GinSqlErr; }
            set { GinSqlErr.DbValue = value.DbValue; }
        }
        /// <summary>
        /// SQL kd chyby pi komunikaci s ISAMov datbac
        /// </summary>
        public GInt32 v_isam_err
        {
            get { return GinIsamErr; }
            set { GinIsamErr.DbValue = value.DbValue; }
        }
        /// <summary>
        /// Text chyby vetn identifiktoru
        /// </summary>
        public GString v_err_txt
        {
            get { return GinTxtErr; }
            set { GinTxtErr.DbValue = value.DbValue; }
        }
        /// <summary>
        /// ident -dek mstn- chybov- hls
        /// </summary>
        public GString o_lok_err
        {
            get { return GinLokErr; }
            set { GinLokErr.DbValue = value.DbValue; }
        }
        #endregion

        #region SetInParams
        /// <summary>
        /// The eight-argument overload does not touch a_log_por_cislo or a_com_mode, so they keep
        /// earlier values or fall back to their defaults when Execute reads them.
        /// </summary>
        public void SetInParams(GString a_ixp, GString a_lic, GInt32 a_por_cislo,
            GString a_lic_mail, GInt32 a_por_cislo_mail, GInt16 a_stav_dz, GDateTime a_dat_stav, GDecimal a_cena)
        {
            // Every argument is checked before any assignment, so one null argument throws
            // GArgumentNullException and leaves all fields as they were.
            if (a_ixp == null) throw new GArgumentNullException("a_ixp");
            if (a_lic == null) throw new GArgumentNullException("a_lic");
            if (a_por_cislo == null) throw new GArgumentNullException("a_por_cislo");
            if (a_lic_mail == null) throw new GArgumentNullException("a_lic_mail");
            if (a_por_cislo_mail == null) throw new GArgumentNullException("a_por_cislo_mail");
            if (a_stav_dz == null) throw new GArgumentNullException("a_stav_dz");
            if (a_dat_stav == null) throw new GArgumentNullException("a_dat_stav");
            if (a_cena == null) throw new GArgumentNullException("a_cena");

            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_lic.DbValue = a_lic.DbValue;
            m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
            m_oa_lic_mail.DbValue = a_lic_mail.DbValue;
            m_oa_por_cislo_mail.DbValue = a_por_cislo_mail.DbValue;
            m_oa_stav_dz.DbValue = a_stav_dz.DbValue;
            m_oa_dat_stav.DbValue = a_dat_stav.DbValue;
            m_oa_cena.DbValue = a_cena.DbValue;            
        }

        /// <summary>
        /// Full overload that sets all ten inputs, including the two values that otherwise receive
        /// defaults.
        /// </summary>
        public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GString a_lic, GInt32 a_por_cislo, GString a_lic_mail, GInt32 a_por_cislo_mail, GInt16 a_stav_dz, GDateTime a_dat_stav, GDecimal a_cena)
        {
            if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
            if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
            if (a_ixp == null) throw new GArgumentNullException("a_ixp");
            if (a_lic == null) throw new GArgumentNullException("a_lic");
            if (a_por_cislo == null) throw new GArgumentNullException("a_por_cislo");
            if (a_lic_mail == null) throw new GArgumentNullException("a_lic_mail");
            if (a_por_cislo_mail == null) throw new GArgumentNullException("a_por_cislo_mail");
            if (a_stav_dz == null) throw new GArgumentNullException("a_stav_dz");
            if (a_dat_stav == null) throw new GArgumentNullException("a_dat_stav");
            if (a_cena == null) throw new GArgumentNullException("a_cena");

            // Only DbValue is copied, so later changes to the caller's objects do not affect this
            // instance.
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            m_oa_com_mode.DbValue = a_com_mode.DbValue;
            m_oa_ixp.DbValue = a_ixp.DbValue;
            m_oa_lic.DbValue = a_lic.DbValue;
            m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
            m_oa_lic_mail.DbValue = a_lic_mail.DbValue;
            m_oa_por_cislo_mail.DbValue = a_por_cislo_mail.DbValue;
            m_oa_stav_dz.DbValue = a_stav_dz.DbValue;
            m_oa_dat_stav.DbValue = a_dat_stav.DbValue;
            m_oa_cena.DbValue = a_cena.DbValue;
        }

        #endregion

        /// <summary>
        /// Vlastn- vol-n- datab-zov- funkce (nepouvat nkte funkce SpXxxxx jinde)
        /// </summary>
        public void Execute()
        {
            // Must come first, because the parameter definitions that follow belong to the
            // procedure prepared here.
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Inputs are passed through their properties, not through the fields, so the null
            // defaults for a_log_por_cislo and a_com_mode are applied at this point; the order of
            // the arguments is the order in which the parameters are bound.
            SpDefineInParams
                 (
                   // a_log_por_cislo 
                   a_log_por_cislo,
                   // a_com_mode 
                   a_com_mode,
                   // a_ixp 
                   a_ixp,
                   // a_lic 
                   a_lic,
                   // a_por_cislo 
                   a_por_cislo,
                   // a_lic_mail 
                   a_lic_mail,
                   // a_por_cislo_mail 
                   a_por_cislo_mail,
                   // a_stav_dz 
                   a_stav_dz,
                   // a_dat_stav 
                   a_dat_stav,
                   // a_cena 
                   a_cena
                    );
            // The outputs are bound to the base class's Gin objects, so the v_* and o_lok_err
            // properties read the same objects after the call.
            SpDefineOutParams
                 (
                   // v_err_code 
                   v_err_code,
                   // v_sql_err 
                   v_sql_err,
                   // v_isam_err 
                   v_isam_err,
                   // v_err_txt 
                   v_err_txt,
                   // o_lok_err 
                   o_lok_err
                    );
                // Runs the call only after both input and output parameters have been defined.
                SpExecute();
            // Runs last, after SpExecute, so the result is checked only after the procedure has
            // run.
            CheckSpResult();
        }

        #region Obsolete Methods
        /// <summary>
        /// Ignores all three arguments and simply calls Execute.
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            Execute();
        }
        #endregion
    }
}
