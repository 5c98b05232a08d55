/*
 * Wraps one call to the database procedure SPG_DEL_IXB_ELP_02, owned by VAS. It takes the same
 * first five inputs as gspg_del_ixb_elp_01 plus a sixth string, a_ixs_spi. The flow is the same:
 * fill the inputs through SetInParams or the properties, then call Execute, which prepares, binds
 * six inputs and five outputs in order, runs, and checks the result. Unlike the _01 wrapper, the
 * outputs are exposed under o_ names, and those labels are the ones written into the inherited
 * error holders.
 */
namespace Telvovio.Spi.Server {
    using System;
    using Telvovio.General;
    using Telvovio.Support.Database;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.GeneratedBy;
    
    
    [System.Security.SecurityCritical()]
    public class gspg_del_ixb_elp_02 : GSpgLogicGinBase, GSPGenerator470 {
        
        /// <summary>
        /// The wrappers are built once in the constructor and never replaced; setters copy DbValue
        /// into them, so Execute always binds these exact objects.
        /// </summary>
        private Telvovio.General.GInt32 m_oa_log_por_cislo;
        
        private Telvovio.General.GInt16 m_oa_com_mode;
        
        private Telvovio.General.GString m_oa_ixb_el_pod;
        
        private Telvovio.General.GDateTime m_oa_dat_zmena;
        
        private Telvovio.General.GInt16 m_oa_typ_duv_del;
        
        private Telvovio.General.GString m_oa_ixs_spi;
        
        public gspg_del_ixb_elp_02(GDatabase db) : 
                base(db) {
            // Each SourceColumn string matches the name of the property that exposes that wrapper.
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
            // The added a_ixs_spi wrapper has no lazy default in its getter, so whatever it holds
            // when Execute runs is passed as is.
            this.m_oa_ixs_spi = new Telvovio.General.GString(12);
            this.m_oa_ixs_spi.SourceColumn = "a_ixs_spi";
            this.csOwnerName = "VAS";
            this.csPackageName = "";
            // Execute reads OwnerName, PackageName and ProcedureName, not these fields directly.
            // The package name stays empty.
            this.csProcedureName = "SPG_DEL_IXB_ELP_02";
            // These go through the o_ properties, so the labels are written onto the inherited
            // GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr objects.
            this.o_err_code.SourceColumn = "o_err_code";
            this.o_sql_err.SourceColumn = "o_sql_err";
            this.o_isam_err.SourceColumn = "o_isam_err";
            this.o_err_txt.SourceColumn = "o_err_txt";
            this.o_lok_err.SourceColumn = "o_lok_err";
        }
        
        /// <summary>
        /// Passes a null database to the main constructor. All wrappers are still created, and
        /// handling of the null db is left to GSpgLogicGinBase.
        /// </summary>
        public gspg_del_ixb_elp_02() : 
                this(null) {
        }
        
        #region Properties
        public Telvovio.General.GInt32 a_log_por_cislo {
            get {
                // On the first read of a null value, the session's log number is stored in the
                // field. From then on the field is no longer null, so a later session change is
                // not picked up.
                if (this.m_oa_log_por_cislo.IsNull) {
                    this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                return this.m_oa_log_por_cislo;
            }
            set {
                // A null wrapper assigned here throws NullReferenceException when DbValue is read.
                // The field's own wrapper object stays in place.
                this.m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GInt16 a_com_mode {
            get {
                // A null mode becomes 0 and is stored, so Execute sends 0 when the caller never
                // set it.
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
        
        public Telvovio.General.GString a_ixs_spi {
            get {
                return this.m_oa_ixs_spi;
            }
            set {
                // Copies only the value into the existing wrapper. As with every input setter,
                // later changes to the caller's object do not reach this field.
                this.m_oa_ixs_spi.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// This is a view of the inherited holder: reads return GinErrCode itself and writes
        /// replace its DbValue. The other o_ properties work the same way.
        /// </summary>
        public Telvovio.General.GInt32 o_err_code {
            get {
                return this.GinErrCode;
            }
            set {
                this.GinErrCode.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GInt32 o_sql_err {
            get {
                return this.GinSqlErr;
            }
            set {
                this.GinSqlErr.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GInt32 o_isam_err {
            get {
                return this.GinIsamErr;
            }
            set {
                this.GinIsamErr.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GString o_err_txt {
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
        /// Short overload: log number and mode are left as they were and fall back to the getter
        /// defaults if still null. All four checks come before any assignment, so a null argument
        /// throws GArgumentNullException and changes nothing.
        /// </summary>
        public void SetInParams(Telvovio.General.GString a_ixb_el_pod, Telvovio.General.GDateTime a_dat_zmena, Telvovio.General.GInt16 a_typ_duv_del, Telvovio.General.GString a_ixs_spi) {
            if ((a_ixb_el_pod == null)) {
                throw new GArgumentNullException("a_ixb_el_pod");
            }
            if ((a_dat_zmena == null)) {
                throw new GArgumentNullException("a_dat_zmena");
            }
            if ((a_typ_duv_del == null)) {
                throw new GArgumentNullException("a_typ_duv_del");
            }
            if ((a_ixs_spi == null)) {
                throw new GArgumentNullException("a_ixs_spi");
            }
            this.m_oa_ixb_el_pod.DbValue = a_ixb_el_pod.DbValue;
            this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
            this.m_oa_typ_duv_del.DbValue = a_typ_duv_del.DbValue;
            this.m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
        }
        
        /// <summary>
        /// The null checks only reject missing wrapper objects. A wrapper with a null DbValue is
        /// accepted, and for log number or mode it is replaced by the default when Execute reads
        /// it.
        /// </summary>
        public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GString a_ixb_el_pod, Telvovio.General.GDateTime a_dat_zmena, Telvovio.General.GInt16 a_typ_duv_del, Telvovio.General.GString a_ixs_spi) {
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
            if ((a_ixs_spi == null)) {
                throw new GArgumentNullException("a_ixs_spi");
            }
            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_ixb_el_pod.DbValue = a_ixb_el_pod.DbValue;
            this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
            this.m_oa_typ_duv_del.DbValue = a_typ_duv_del.DbValue;
            this.m_oa_ixs_spi.DbValue = a_ixs_spi.DbValue;
        }
        #endregion
        #region Execute method
        public void Execute() {
            // The order is prepare, declare inputs, declare outputs, run, then CheckSpResult.
            this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
            // The input array's order sets the position of each value handed over, with a_ixs_spi
            // last. Adding or moving an input means editing this array as well.
            this.SpDefineInParams(new Telvovio.General.IGDbType[] {
                        this.a_log_por_cislo,
                        this.a_com_mode,
                        this.a_ixb_el_pod,
                        this.a_dat_zmena,
                        this.a_typ_duv_del,
                        this.a_ixs_spi});
            this.SpDefineOutParams(new Telvovio.General.IGDbType[] {
                        this.o_err_code,
                        this.o_sql_err,
                        this.o_isam_err,
                        this.o_err_txt,
                        this.o_lok_err});
            this.SpExecute();
            this.CheckSpResult();
        }
        #endregion
        /// <summary>
        /// Kept for callers of the old signature; it ignores AutoLog, AutoEndTrans and LogPorCislo
        /// and simply runs Execute.
        /// </summary>
        [System.Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, Int32 LogPorCislo) {
            this.Execute();
        }
    }
}
