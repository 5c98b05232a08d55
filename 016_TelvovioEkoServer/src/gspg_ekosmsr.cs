/*
 * Wraps a single call to the stored procedure spg_ekosmsr under owner vas. The object holds twenty
 * typed input parameters and twenty output parameters, and each one carries a SourceColumn name. A
 * caller fills the inputs through the property setters or one of the two SetInParams overloads,
 * then calls Execute or DbExecute; both hand the same input and output objects to the
 * GSpgLogicGinBase machinery. Two inputs fill themselves if they are still null when read:
 * a_log_por_cislo takes SessionInfo.LogPorCislo and a_com_mode takes 0. The five error outputs are
 * views of the base class's Gin error holders, and the other fifteen outputs pair with the inputs
 * uea_p to te4_p at matching widths.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Eko.Server
{
    /// <summary>
    /// Every setter in the class copies value.DbValue into the existing holder rather than
    /// replacing the holder. The objects listed in Execute and DbExecute therefore stay the same
    /// instances, with their SourceColumn intact, for the whole life of the object. Passing a null
    /// value to any setter throws NullReferenceException as soon as value.DbValue is read.
    /// </summary>
    [System.Security.SecurityCritical]
    public class gspg_ekosmsr : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
    {
        /// <summary>
        /// Stores the owner vas, an empty package name and the procedure name spg_ekosmsr. It also
        /// gives the inherited error holders the column names the procedure uses for its error
        /// outputs, so they carry SourceColumn names just as the class's own fields do. db is
        /// passed unchanged to the base constructor.
        /// </summary>
        public gspg_ekosmsr(Telvovio.Support.Database.GDatabase db)
            : base(db)
        {
            csOwnerName = "vas";
            csPackageName = "";
            csProcedureName = "spg_ekosmsr";
            v_err_code.SourceColumn = "v_err_code";
            v_sql_err.SourceColumn = "v_sql_err";
            v_isam_err.SourceColumn = "v_isam_err";
            v_txt_err.SourceColumn = "v_txt_err";
            o_lok_err.SourceColumn = "o_lok_err";
        }
        /// <summary>
        /// Builds the wrapper with a null database, which is passed to the base constructor as is;
        /// what a null database means is left to GSpgLogicGinBase.
        /// </summary>
        public gspg_ekosmsr()
            : this(null)
        { }
        /// <summary>
        /// Stays null until a setter or SetInParams fills it, or until the a_log_por_cislo getter
        /// supplies its default.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };

        public GInt32 a_log_por_cislo
        {
            // Fills itself lazily: a read while the holder is null copies the value from
            // SessionInfo.LogPorCislo, and once the holder is no longer null the stored value is
            // returned. A later change to the session is then not picked up by this object.
            // Execute and DbExecute read this property, so a caller using the 18-argument
            // SetInParams still sends the session's value.
            get
            {
                if (m_oa_log_por_cislo.IsNull)
                {
                    m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
                }
                return m_oa_log_por_cislo;
            }
            set { m_oa_log_por_cislo.DbValue = value.DbValue; }
        }
        private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };

        public GInt16 a_com_mode
        {
            get
            {
                // Uses the same lazy pattern with a fixed default: a read while the holder is null
                // stores 0, so a mode that was never set reaches the procedure as 0.
                if (m_oa_com_mode.IsNull)
                {
                    m_oa_com_mode.DbValue = 0;
                }
                return m_oa_com_mode;
            }
            set { m_oa_com_mode.DbValue = value.DbValue; }
        }
        /// <summary>
        /// rok_p through te4_p are plain pass-through inputs with no default. If neither a setter
        /// nor SetInParams filled one, it reaches the procedure with whatever value its holder was
        /// constructed with.
        /// </summary>
        private GInt16 m_orok_p = new GInt16() { SourceColumn = "rok_p" };
        public GInt16 rok_p
        {
            get { return m_orok_p; }
            set { m_orok_p.DbValue = value.DbValue; }
        }
        private GString m_oico_p = new GString(10) { SourceColumn = "ico_p" };
        public GString ico_p
        {
            get { return m_oico_p; }
            set { m_oico_p.DbValue = value.DbValue; }
        }
        private GString m_oucs_p = new GString(10) { SourceColumn = "ucs_p" };
        public GString ucs_p
        {
            get { return m_oucs_p; }
            set { m_oucs_p.DbValue = value.DbValue; }
        }
        /// <summary>
        /// The number given to each GString here equals the one on its paired v_ output further
        /// down. For example, uea_p and v_uea both use 3, and uec_p and v_uec both use 12, so a
        /// change to one width has a counterpart in the other.
        /// </summary>
        private GString m_ouea_p = new GString(3) { SourceColumn = "uea_p" };
        public GString uea_p
        {
            get { return m_ouea_p; }
            set { m_ouea_p.DbValue = value.DbValue; }
        }
        private GString m_oueb_p = new GString(4) { SourceColumn = "ueb_p" };
        public GString ueb_p
        {
            get { return m_oueb_p; }
            set { m_oueb_p.DbValue = value.DbValue; }
        }
        private GString m_ouec_p = new GString(12) { SourceColumn = "uec_p" };
        public GString uec_p
        {
            get { return m_ouec_p; }
            set { m_ouec_p.DbValue = value.DbValue; }
        }
        private GString m_oued_p = new GString(12) { SourceColumn = "ued_p" };
        public GString ued_p
        {
            get { return m_oued_p; }
            set { m_oued_p.DbValue = value.DbValue; }
        }
        private GString m_ouee_p = new GString(12) { SourceColumn = "uee_p" };
        public GString uee_p
        {
            get { return m_ouee_p; }
            set { m_ouee_p.DbValue = value.DbValue; }
        }
        private GString m_ouef_p = new GString(3) { SourceColumn = "uef_p" };
        public GString uef_p
        {
            get { return m_ouef_p; }
            set { m_ouef_p.DbValue = value.DbValue; }
        }
        private GString m_oueg_p = new GString(16) { SourceColumn = "ueg_p" };
        public GString ueg_p
        {
            get { return m_oueg_p; }
            set { m_oueg_p.DbValue = value.DbValue; }
        }
        private GString m_oueh_p = new GString(4) { SourceColumn = "ueh_p" };
        public GString ueh_p
        {
            get { return m_oueh_p; }
            set { m_oueh_p.DbValue = value.DbValue; }
        }
        private GString m_ouei_p = new GString(4) { SourceColumn = "uei_p" };
        public GString uei_p
        {
            get { return m_ouei_p; }
            set { m_ouei_p.DbValue = value.DbValue; }
        }
        private GString m_ouej_p = new GString(12) { SourceColumn = "uej_p" };
        public GString uej_p
        {
            get { return m_ouej_p; }
            set { m_ouej_p.DbValue = value.DbValue; }
        }
        private GString m_ote0_p = new GString(16) { SourceColumn = "te0_p" };
        public GString te0_p
        {
            get { return m_ote0_p; }
            set { m_ote0_p.DbValue = value.DbValue; }
        }
        private GString m_ote1_p = new GString(16) { SourceColumn = "te1_p" };
        public GString te1_p
        {
            get { return m_ote1_p; }
            set { m_ote1_p.DbValue = value.DbValue; }
        }
        private GString m_ote2_p = new GString(16) { SourceColumn = "te2_p" };
        public GString te2_p
        {
            get { return m_ote2_p; }
            set { m_ote2_p.DbValue = value.DbValue; }
        }
        private GString m_ote3_p = new GString(6) { SourceColumn = "te3_p" };
        public GString te3_p
        {
            get { return m_ote3_p; }
            set { m_ote3_p.DbValue = value.DbValue; }
        }
        private GString m_ote4_p = new GString(12) { SourceColumn = "te4_p" };
        public GString te4_p
        {
            get { return m_ote4_p; }
            set { m_ote4_p.DbValue = value.DbValue; }
        }
        /// <summary>
        /// None of the five error outputs has a field of its own. Each property returns, and writes
        /// into, the holder inherited from the base class (GinErrCode here), so it shows whatever
        /// the base class holds there, and setting it overwrites the base class's copy.
        /// </summary>
        public GInt32 v_err_code
        {
            get { return GinErrCode; }
            set { GinErrCode.DbValue = value.DbValue; }
        }
        public GInt32 v_sql_err
        {
            get { return GinSqlErr; }
            set { GinSqlErr.DbValue = value.DbValue; }
        }
        public GInt32 v_isam_err
        {
            get { return GinIsamErr; }
            set { GinIsamErr.DbValue = value.DbValue; }
        }
        public GString v_txt_err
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
        /// These are output holders for the values the procedure returns. Execute and DbExecute
        /// register them after the five error outputs, in the same order as the inputs uea_p to
        /// te4_p.
        /// </summary>
        private GString m_ov_uea = new GString(3) { SourceColumn = "v_uea" };
        public GString v_uea
        {
            get { return m_ov_uea; }
            set { m_ov_uea.DbValue = value.DbValue; }
        }
        private GString m_ov_ueb = new GString(4) { SourceColumn = "v_ueb" };
        public GString v_ueb
        {
            get { return m_ov_ueb; }
            set { m_ov_ueb.DbValue = value.DbValue; }
        }
        private GString m_ov_uec = new GString(12) { SourceColumn = "v_uec" };
        public GString v_uec
        {
            get { return m_ov_uec; }
            set { m_ov_uec.DbValue = value.DbValue; }
        }
        private GString m_ov_ued = new GString(12) { SourceColumn = "v_ued" };
        public GString v_ued
        {
            get { return m_ov_ued; }
            set { m_ov_ued.DbValue = value.DbValue; }
        }
        private GString m_ov_uee = new GString(12) { SourceColumn = "v_uee" };
        public GString v_uee
        {
            get { return m_ov_uee; }
            set { m_ov_uee.DbValue = value.DbValue; }
        }
        private GString m_ov_uef = new GString(3) { SourceColumn = "v_uef" };
        public GString v_uef
        {
            get { return m_ov_uef; }
            set { m_ov_uef.DbValue = value.DbValue; }
        }
        private GString m_ov_ueg = new GString(16) { SourceColumn = "v_ueg" };
        public GString v_ueg
        {
            get { return m_ov_ueg; }
            set { m_ov_ueg.DbValue = value.DbValue; }
        }
        private GString m_ov_ueh = new GString(4) { SourceColumn = "v_ueh" };
        public GString v_ueh
        {
            get { return m_ov_ueh; }
            set { m_ov_ueh.DbValue = value.DbValue; }
        }
        private GString m_ov_uei = new GString(4) { SourceColumn = "v_uei" };
        public GString v_uei
        {
            get { return m_ov_uei; }
            set { m_ov_uei.DbValue = value.DbValue; }
        }
        private GString m_ov_uej = new GString(12) { SourceColumn = "v_uej" };
        public GString v_uej
        {
            get { return m_ov_uej; }
            set { m_ov_uej.DbValue = value.DbValue; }
        }
        private GString m_ov_te0 = new GString(16) { SourceColumn = "v_te0" };
        public GString v_te0
        {
            get { return m_ov_te0; }
            set { m_ov_te0.DbValue = value.DbValue; }
        }
        private GString m_ov_te1 = new GString(16) { SourceColumn = "v_te1" };
        public GString v_te1
        {
            get { return m_ov_te1; }
            set { m_ov_te1.DbValue = value.DbValue; }
        }
        private GString m_ov_te2 = new GString(16) { SourceColumn = "v_te2" };
        public GString v_te2
        {
            get { return m_ov_te2; }
            set { m_ov_te2.DbValue = value.DbValue; }
        }
        private GString m_ov_te3 = new GString(6) { SourceColumn = "v_te3" };
        public GString v_te3
        {
            get { return m_ov_te3; }
            set { m_ov_te3.DbValue = value.DbValue; }
        }
        private GString m_ov_te4 = new GString(12) { SourceColumn = "v_te4" };
        public GString v_te4
        {
            get { return m_ov_te4; }
            set { m_ov_te4.DbValue = value.DbValue; }
        }
    /// <summary>
    /// Sets only the eighteen inputs rok_p to te4_p and leaves a_log_por_cislo and a_com_mode as
    /// they are. If those two were never set, their getters still supply the session value and 0
    /// when Execute or DbExecute reads them.
    /// </summary>
    public void SetInParams(GInt16 rok_p, GString ico_p, GString ucs_p, GString uea_p, GString ueb_p, GString uec_p, GString ued_p, GString uee_p, GString uef_p, GString ueg_p, GString ueh_p, GString uei_p, GString uej_p, GString te0_p, GString te1_p, GString te2_p, GString te3_p, GString te4_p)
    {
    // Every argument is checked before any value is copied. A null argument throws
    // GArgumentNullException naming that parameter and leaves all fields unchanged. Only the
    // references are checked; the values inside the arguments are not.
    if (rok_p == null) { throw new GArgumentNullException("rok_p"); }
        if (ico_p == null) { throw new GArgumentNullException("ico_p"); }
        if (ucs_p == null) { throw new GArgumentNullException("ucs_p"); }
        if (uea_p == null) { throw new GArgumentNullException("uea_p"); }
        if (ueb_p == null) { throw new GArgumentNullException("ueb_p"); }
        if (uec_p == null) { throw new GArgumentNullException("uec_p"); }
        if (ued_p == null) { throw new GArgumentNullException("ued_p"); }
        if (uee_p == null) { throw new GArgumentNullException("uee_p"); }
        if (uef_p == null) { throw new GArgumentNullException("uef_p"); }
        if (ueg_p == null) { throw new GArgumentNullException("ueg_p"); }
        if (ueh_p == null) { throw new GArgumentNullException("ueh_p"); }
        if (uei_p == null) { throw new GArgumentNullException("uei_p"); }
        if (uej_p == null) { throw new GArgumentNullException("uej_p"); }
        if (te0_p == null) { throw new GArgumentNullException("te0_p"); }
        if (te1_p == null) { throw new GArgumentNullException("te1_p"); }
        if (te2_p == null) { throw new GArgumentNullException("te2_p"); }
        if (te3_p == null) { throw new GArgumentNullException("te3_p"); }
        if (te4_p == null) { throw new GArgumentNullException("te4_p"); }
            // Copies each value into the existing holder rather than keeping the caller's object,
            // the same way the property setters do.
            m_orok_p.DbValue = rok_p.DbValue;

            m_oico_p.DbValue = ico_p.DbValue;

            m_oucs_p.DbValue = ucs_p.DbValue;

            m_ouea_p.DbValue = uea_p.DbValue;

            m_oueb_p.DbValue = ueb_p.DbValue;

            m_ouec_p.DbValue = uec_p.DbValue;

            m_oued_p.DbValue = ued_p.DbValue;

            m_ouee_p.DbValue = uee_p.DbValue;

            m_ouef_p.DbValue = uef_p.DbValue;

            m_oueg_p.DbValue = ueg_p.DbValue;

            m_oueh_p.DbValue = ueh_p.DbValue;

            m_ouei_p.DbValue = uei_p.DbValue;

            m_ouej_p.DbValue = uej_p.DbValue;

            m_ote0_p.DbValue = te0_p.DbValue;

            m_ote1_p.DbValue = te1_p.DbValue;

            m_ote2_p.DbValue = te2_p.DbValue;

            m_ote3_p.DbValue = te3_p.DbValue;

            m_ote4_p.DbValue = te4_p.DbValue;
    }
    /// <summary>
    /// Also sets a_log_por_cislo and a_com_mode. This replaces the session value and the 0 default
    /// that their getters would otherwise supply.
    /// </summary>
    public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GInt16 rok_p, GString ico_p, GString ucs_p, GString uea_p, GString ueb_p, GString uec_p, GString ued_p, GString uee_p, GString uef_p, GString ueg_p, GString ueh_p, GString uei_p, GString uej_p, GString te0_p, GString te1_p, GString te2_p, GString te3_p, GString te4_p)
    {
    // All twenty null checks run before the first copy, so a null argument cannot leave the object
    // partly updated.
    if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
        if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
        if (rok_p == null) { throw new GArgumentNullException("rok_p"); }
        if (ico_p == null) { throw new GArgumentNullException("ico_p"); }
        if (ucs_p == null) { throw new GArgumentNullException("ucs_p"); }
        if (uea_p == null) { throw new GArgumentNullException("uea_p"); }
        if (ueb_p == null) { throw new GArgumentNullException("ueb_p"); }
        if (uec_p == null) { throw new GArgumentNullException("uec_p"); }
        if (ued_p == null) { throw new GArgumentNullException("ued_p"); }
        if (uee_p == null) { throw new GArgumentNullException("uee_p"); }
        if (uef_p == null) { throw new GArgumentNullException("uef_p"); }
        if (ueg_p == null) { throw new GArgumentNullException("ueg_p"); }
        if (ueh_p == null) { throw new GArgumentNullException("ueh_p"); }
        if (uei_p == null) { throw new GArgumentNullException("uei_p"); }
        if (uej_p == null) { throw new GArgumentNullException("uej_p"); }
        if (te0_p == null) { throw new GArgumentNullException("te0_p"); }
        if (te1_p == null) { throw new GArgumentNullException("te1_p"); }
        if (te2_p == null) { throw new GArgumentNullException("te2_p"); }
        if (te3_p == null) { throw new GArgumentNullException("te3_p"); }
        if (te4_p == null) { throw new GArgumentNullException("te4_p"); }
            m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;

            m_oa_com_mode.DbValue = a_com_mode.DbValue;

            m_orok_p.DbValue = rok_p.DbValue;

            m_oico_p.DbValue = ico_p.DbValue;

            m_oucs_p.DbValue = ucs_p.DbValue;

            m_ouea_p.DbValue = uea_p.DbValue;

            m_oueb_p.DbValue = ueb_p.DbValue;

            m_ouec_p.DbValue = uec_p.DbValue;

            m_oued_p.DbValue = ued_p.DbValue;

            m_ouee_p.DbValue = uee_p.DbValue;

            m_ouef_p.DbValue = uef_p.DbValue;

            m_oueg_p.DbValue = ueg_p.DbValue;

            m_oueh_p.DbValue = ueh_p.DbValue;

            m_ouei_p.DbValue = uei_p.DbValue;

            m_ouej_p.DbValue = uej_p.DbValue;

            m_ote0_p.DbValue = te0_p.DbValue;

            m_ote1_p.DbValue = te1_p.DbValue;

            m_ote2_p.DbValue = te2_p.DbValue;

            m_ote3_p.DbValue = te3_p.DbValue;

            m_ote4_p.DbValue = te4_p.DbValue;
    }

        /// <summary>
        /// Makes the call through the base class in a fixed sequence. It prepares the call by
        /// owner, package and procedure name, registers the inputs, registers the outputs, runs the
        /// procedure and then calls CheckSpResult.
        /// </summary>
        public void Execute() 
        {
            SpPrepare(OwnerName, PackageName, ProcedureName);
            // Listing a_log_por_cislo and a_com_mode here goes through their getters, which is
            // where their defaults are applied. This list follows the same order as the input
            // array in DbExecute, so a new parameter belongs at the same position in both.
            SpDefineInParams(
                a_log_por_cislo ,
                a_com_mode ,
                rok_p ,
                ico_p ,
                ucs_p ,
                uea_p ,
                ueb_p ,
                uec_p ,
                ued_p ,
                uee_p ,
                uef_p ,
                ueg_p ,
                ueh_p ,
                uei_p ,
                uej_p ,
                te0_p ,
                te1_p ,
                te2_p ,
                te3_p ,
                te4_p );
            // The holders passed here are the same objects the properties return. Whatever the
            // base class writes into them during the run is therefore visible through v_err_code
            // and v_uea to v_te4 without any copying.
            SpDefineOutParams(
                v_err_code ,
                v_sql_err ,
                v_isam_err ,
                v_txt_err ,
                o_lok_err ,
                v_uea ,
                v_ueb ,
                v_uec ,
                v_ued ,
                v_uee ,
                v_uef ,
                v_ueg ,
                v_ueh ,
                v_uei ,
                v_uej ,
                v_te0 ,
                v_te1 ,
                v_te2 ,
                v_te3 ,
                v_te4 );
            // CheckSpResult runs only after SpExecute has returned; an exception thrown by
            // SpExecute skips it.
            SpExecute();
            CheckSpResult();
        }

        /// <summary>
        /// Offers an alternative to Execute that hands everything to base.DbExecute in one call.
        /// a_error_location_code goes through unchanged; the class itself never reads it.
        /// </summary>
        public void DbExecute(int a_error_location_code) 
        {
            // The two arrays hold the same objects, in the same order, as the SpDefineInParams and
            // SpDefineOutParams lists in Execute. Building the first array reads a_log_por_cislo
            // and a_com_mode through their getters, so the same defaults apply here.
            base.DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName,
                new IGDbType[] {
                a_log_por_cislo ,
                a_com_mode ,
                rok_p ,
                ico_p ,
                ucs_p ,
                uea_p ,
                ueb_p ,
                uec_p ,
                ued_p ,
                uee_p ,
                uef_p ,
                ueg_p ,
                ueh_p ,
                uei_p ,
                uej_p ,
                te0_p ,
                te1_p ,
                te2_p ,
                te3_p ,
                te4_p },
                new IGDbType[] {
                v_err_code ,
                v_sql_err ,
                v_isam_err ,
                v_txt_err ,
                o_lok_err ,
                v_uea ,
                v_ueb ,
                v_uec ,
                v_ued ,
                v_uee ,
                v_uef ,
                v_ueg ,
                v_ueh ,
                v_uei ,
                v_uej ,
                v_te0 ,
                v_te1 ,
                v_te2 ,
                v_te3 ,
                v_te4 });  
        }

        /// <summary>
        /// Metoda pro zpetnou kompatibilitu
        /// </summary>
        [Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
        {
            // All three arguments are ignored, so AutoLog, AutoEndTrans and LogPorCislo have no
            // effect. The log number sent is the one a_log_por_cislo holds or takes from the
            // session.
            Execute();
        }
    }
}
