/*
 * Wraps one call to the database procedure SPG_DEL_IXB_ELP_01, owned by VAS. Five input values and
 * five output values are held as typed wrapper objects. The caller fills the inputs through
 * SetInParams or the properties and then calls Execute, which hands them over in a fixed order.
 * Two inputs fill themselves in when left null: the log number is taken from the session and the
 * mode becomes 0. The output properties hold no storage of their own; they expose error holders
 * inherited from GSpgLogicGinBase.
 */
namespace Telvovio.Spi.Server {
    using System;
    using Telvovio.General;
    using Telvovio.Support.Database;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.GeneratedBy;
    
    
    [System.Security.SecurityCritical()]
    public class gspg_del_ixb_elp_01 : GSpgLogicGinBase, GSPGenerator470 {
        
        /// <summary>
        /// Each input wrapper is created once in the constructor and kept for the life of the
        /// instance. Every setter and SetInParams only replaces its DbValue, so Execute always
        /// passes these same field objects.
        /// </summary>
        private Telvovio.General.GInt32 m_oa_log_por_cislo;
        
        private Telvovio.General.GInt16 m_oa_com_mode;
        
        private Telvovio.General.GString m_oa_ixb_el_pod;
        
        private Telvovio.General.GDateTime m_oa_dat_zmena;
        
        private Telvovio.General.GInt16 m_oa_typ_duv_del;
        
        public gspg_del_ixb_elp_01(GDatabase db) : 
                base(db) {
            // Each SourceColumn is given the same name as the public property that exposes the
            // wrapper.
            this.m_oa_log_por_cislo = new Telvovio.General.GInt32();
            this.m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
            this.m_oa_com_mode = new Telvovio.General.GInt16();
            this.m_oa_com_mode.SourceColumn = "a_com_mode";
            this.m_oa_ixb_el_pod = new Telvovio.General.GString(12);
            this.m_oa_ixb_el_pod.SourceColumn = "a_ixb_el_pod";
            this.m_oa_dat_zmena = new Telvovio.General.GDateTime();
            this.m_oa_dat_zmena.SourceColumn = "a_dat_zmena";
            this.m_oa_typ_duv_del = new Telvovio.General.GInt16();
            this.m_oa_typ_duv_del.SourceColumn = "a_typ_duv_del";
            // Execute reads OwnerName, PackageName and ProcedureName rather than these fields. The
            // package name is left empty here.
            this.csOwnerName = "VAS";
            this.csPackageName = "";
            this.csProcedureName = "SPG_DEL_IXB_ELP_01";
            // These assignments go through the output properties, so the labels land on the
            // inherited GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr objects.
            this.v_err_code.SourceColumn = "v_err_code";
            this.v_sql_err.SourceColumn = "v_sql_err";
            this.v_isam_err.SourceColumn = "v_isam_err";
            this.v_err_txt.SourceColumn = "v_err_txt";
            this.o_lok_err.SourceColumn = "o_lok_err";
        }
        
        /// <summary>
        /// Chains with a null database, so the wrappers are still built. What a null db means is up
        /// to GSpgLogicGinBase.
        /// </summary>
        public gspg_del_ixb_elp_01() : 
                this(null) {
        }
        
        #region Properties
        public Telvovio.General.GInt32 a_log_por_cislo {
            get {
                // Lazy default: a null log number is copied from SessionInfo.LogPorCislo on the
                // first read and stored in the field. Later reads keep it even if the session
                // value changes. Execute reads through this getter, so an unset value gets the
                // default at call time.
                if (this.m_oa_log_por_cislo.IsNull) {
                    this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                return this.m_oa_log_por_cislo;
            }
            set {
                // Reading value.DbValue means assigning a null wrapper throws
                // NullReferenceException. Only the value moves across; the field keeps its own
                // wrapper.
                this.m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GInt16 a_com_mode {
            get {
                // A null mode is stored as 0 on read, so after the first read it no longer counts
                // as unset.
                if (this.m_oa_com_mode.IsNull) {
                    this.m_oa_com_mode.DbValue = 0;
                }
                return this.m_oa_com_mode;
            }
            set {
                this.m_oa_com_mode.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GString a_ixb_el_pod {
            get {
                return this.m_oa_ixb_el_pod;
            }
            set {
                this.m_oa_ixb_el_pod.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GDateTime a_dat_zmena {
            get {
                return this.m_oa_dat_zmena;
            }
            set {
                this.m_oa_dat_zmena.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GInt16 a_typ_duv_del {
            get {
                return this.m_oa_typ_duv_del;
            }
            set {
                this.m_oa_typ_duv_del.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// The getter returns the inherited holder itself and the setter overwrites its DbValue.
        /// Any code using GinErrCode therefore sees the same value as this property.
        /// </summary>
        public Telvovio.General.GInt32 v_err_code {
            get {
                return this.GinErrCode;
            }
            set {
                this.GinErrCode.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GInt32 v_sql_err {
            get {
                return this.GinSqlErr;
            }
            set {
                this.GinSqlErr.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GInt32 v_isam_err {
            get {
                return this.GinIsamErr;
            }
            set {
                this.GinIsamErr.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GString v_err_txt {
            get {
                return this.GinTxtErr;
            }
            set {
                this.GinTxtErr.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GString o_lok_err {
            get {
                return this.GinLokErr;
            }
            set {
                this.GinLokErr.DbValue = value.DbValue;
            }
        }
        #endregion
        #region SetInParams methods
        /// <summary>
        /// Leaves the log number and the mode untouched, so unless they were set earlier the
        /// getters supply the session value and 0. Every check runs before any assignment, so a
        /// null argument throws GArgumentNullException and leaves all fields as they were.
        /// </summary>
        public void SetInParams(Telvovio.General.GString a_ixb_el_pod, Telvovio.General.GDateTime a_dat_zmena, Telvovio.General.GInt16 a_typ_duv_del) {
            if ((a_ixb_el_pod == null)) {
                throw new GArgumentNullException("a_ixb_el_pod");
            }
            if ((a_dat_zmena == null)) {
                throw new GArgumentNullException("a_dat_zmena");
            }
            if ((a_typ_duv_del == null)) {
                throw new GArgumentNullException("a_typ_duv_del");
            }
            this.m_oa_ixb_el_pod.DbValue = a_ixb_el_pod.DbValue;
            this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
            this.m_oa_typ_duv_del.DbValue = a_typ_duv_del.DbValue;
        }
        
        /// <summary>
        /// The checks test only the wrapper references. A wrapper whose DbValue is null passes, and
        /// for the log number or mode the getter later swaps that null for the default.
        /// </summary>
        public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GString a_ixb_el_pod, Telvovio.General.GDateTime a_dat_zmena, Telvovio.General.GInt16 a_typ_duv_del) {
            if ((a_log_por_cislo == null)) {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if ((a_com_mode == null)) {
                throw new GArgumentNullException("a_com_mode");
            }
            if ((a_ixb_el_pod == null)) {
                throw new GArgumentNullException("a_ixb_el_pod");
            }
            if ((a_dat_zmena == null)) {
                throw new GArgumentNullException("a_dat_zmena");
            }
            if ((a_typ_duv_del == null)) {
                throw new GArgumentNullException("a_typ_duv_del");
            }
            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_ixb_el_pod.DbValue = a_ixb_el_pod.DbValue;
            this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
            this.m_oa_typ_duv_del.DbValue = a_typ_duv_del.DbValue;
        }
        #endregion
        #region Execute method
        public void Execute() {
            // The steps run in a fixed order: prepare by owner, package and procedure name,
            // declare the inputs, declare the outputs, run, then CheckSpResult.
            this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
            // The array order is the order in which the values are handed over. Reordering it
            // changes which value lands in which position.
            this.SpDefineInParams(new Telvovio.General.IGDbType[] {
                        this.a_log_por_cislo,
                        this.a_com_mode,
                        this.a_ixb_el_pod,
                        this.a_dat_zmena,
                        this.a_typ_duv_del});
            this.SpDefineOutParams(new Telvovio.General.IGDbType[] {
                        this.v_err_code,
                        this.v_sql_err,
                        this.v_isam_err,
                        this.v_err_txt,
                        this.o_lok_err});
            this.SpExecute();
            this.CheckSpResult();
        }
        #endregion
        /// <summary>
        /// All three arguments are ignored, so this behaves exactly like Execute.
        /// </summary>
        [System.Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, Int32 LogPorCislo) {
            this.Execute();
        }
    }
}
