/*
 * Wraps one call to the database procedure SPG_DELIM_PRI_01, owned by VAS. It takes six inputs:
 * the log number and mode, which get defaults, plus a_id, a_ixs_spi_akt, a_drop and a_m_vyber,
 * which do not. The caller fills the inputs through SetInParams or the properties and then calls
 * Execute. Execute prepares the call, binds the inputs and five outputs in a fixed order, runs it
 * and checks the result. The outputs use v_ names and map onto error holders inherited from
 * GSpgLogicGinBase.
 */
namespace Telvovio.Spi.Server {
    using System;
    using Telvovio.General;
    using Telvovio.Support.Database;
    using Telvovio.General.ApplicationServer;
    using Telvovio.General.ApplicationInterface;
    using Telvovio.General.GeneratedBy;
    
    
    [System.Security.SecurityCritical()]
    public class gspg_delim_pri_01 : GSpgLogicGinBase, GSPGenerator470 {
        
        /// <summary>
        /// The input wrappers are created once here and are never swapped out. Setters and
        /// SetInParams only change their DbValue, so Execute binds these same objects each time.
        /// </summary>
        private Telvovio.General.GInt32 m_oa_log_por_cislo;
        
        private Telvovio.General.GInt16 m_oa_com_mode;
        
        private Telvovio.General.GString m_oa_id;
        
        private Telvovio.General.GString m_oa_ixs_spi_akt;
        
        private Telvovio.General.GInt16 m_oa_drop;
        
        private Telvovio.General.GInt16 m_oa_m_vyber;
        
        public gspg_delim_pri_01(GDatabase db) : 
                base(db) {
            // Every SourceColumn is set to the name of the property that exposes that wrapper.
            this.m_oa_log_por_cislo = new Telvovio.General.GInt32();
            this.m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
            this.m_oa_com_mode = new Telvovio.General.GInt16();
            this.m_oa_com_mode.SourceColumn = "a_com_mode";
            this.m_oa_id = new Telvovio.General.GString(12);
            this.m_oa_id.SourceColumn = "a_id";
            this.m_oa_ixs_spi_akt = new Telvovio.General.GString(12);
            this.m_oa_ixs_spi_akt.SourceColumn = "a_ixs_spi_akt";
            // Neither a_drop nor a_m_vyber has a default in its getter, so each is passed to
            // Execute holding whatever was last assigned.
            this.m_oa_drop = new Telvovio.General.GInt16();
            this.m_oa_drop.SourceColumn = "a_drop";
            this.m_oa_m_vyber = new Telvovio.General.GInt16();
            this.m_oa_m_vyber.SourceColumn = "a_m_vyber";
            this.csOwnerName = "VAS";
            this.csPackageName = "";
            // The package name is empty. Execute reads OwnerName, PackageName and ProcedureName
            // rather than these fields.
            this.csProcedureName = "SPG_DELIM_PRI_01";
            // Setting the labels through the v_ properties writes them onto the inherited
            // GinErrCode, GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr objects.
            this.v_err_code.SourceColumn = "v_err_code";
            this.v_sql_err.SourceColumn = "v_sql_err";
            this.v_isam_err.SourceColumn = "v_isam_err";
            this.v_err_txt.SourceColumn = "v_err_txt";
            this.o_lok_err.SourceColumn = "o_lok_err";
        }
        
        /// <summary>
        /// Hands a null database to the main constructor. The wrappers still exist; what the null
        /// db leads to is decided by GSpgLogicGinBase.
        /// </summary>
        public gspg_delim_pri_01() : 
                this(null) {
        }
        
        #region Properties
        public Telvovio.General.GInt32 a_log_por_cislo {
            get {
                // A null log number is filled from SessionInfo.LogPorCislo when first read and
                // kept in the field. Execute reads this getter, so an unset value is resolved when
                // the call is made.
                if (this.m_oa_log_por_cislo.IsNull) {
                    this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                return this.m_oa_log_por_cislo;
            }
            set {
                // Throws NullReferenceException for a null wrapper, since value.DbValue is read.
                // Only the value is taken over into the field's own object.
                this.m_oa_log_por_cislo.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GInt16 a_com_mode {
            get {
                // A null mode is stored as 0 and stays 0 on every later read unless reassigned.
                if (this.m_oa_com_mode.IsNull) {
                    this.m_oa_com_mode.DbValue = 0;
                }
                return this.m_oa_com_mode;
            }
            set {
                this.m_oa_com_mode.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GString a_id {
            get {
                return this.m_oa_id;
            }
            set {
                this.m_oa_id.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GString a_ixs_spi_akt {
            get {
                return this.m_oa_ixs_spi_akt;
            }
            set {
                this.m_oa_ixs_spi_akt.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GInt16 a_drop {
            get {
                return this.m_oa_drop;
            }
            set {
                // Like the other input setters, this copies the value only. Changing the caller's
                // wrapper afterwards does not affect what Execute sends.
                this.m_oa_drop.DbValue = value.DbValue;
            }
        }
        
        public Telvovio.General.GInt16 a_m_vyber {
            get {
                return this.m_oa_m_vyber;
            }
            set {
                this.m_oa_m_vyber.DbValue = value.DbValue;
            }
        }
        
        /// <summary>
        /// A view of the inherited holder rather than a field of this class. The getter hands out
        /// GinErrCode itself and the setter overwrites its DbValue.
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
        /// Sets the four procedure-specific inputs and leaves log number and mode to earlier
        /// assignments or the getter defaults. A null argument throws GArgumentNullException before
        /// anything is assigned, so no field is partly updated.
        /// </summary>
        public void SetInParams(Telvovio.General.GString a_id, Telvovio.General.GString a_ixs_spi_akt, Telvovio.General.GInt16 a_drop, Telvovio.General.GInt16 a_m_vyber) {
            if ((a_id == null)) {
                throw new GArgumentNullException("a_id");
            }
            if ((a_ixs_spi_akt == null)) {
                throw new GArgumentNullException("a_ixs_spi_akt");
            }
            if ((a_drop == null)) {
                throw new GArgumentNullException("a_drop");
            }
            if ((a_m_vyber == null)) {
                throw new GArgumentNullException("a_m_vyber");
            }
            this.m_oa_id.DbValue = a_id.DbValue;
            this.m_oa_ixs_spi_akt.DbValue = a_ixs_spi_akt.DbValue;
            this.m_oa_drop.DbValue = a_drop.DbValue;
            this.m_oa_m_vyber.DbValue = a_m_vyber.DbValue;
        }
        
        /// <summary>
        /// Only null wrapper references are rejected. A wrapper carrying a null DbValue gets
        /// through; for log number or mode the getter then replaces it with the default.
        /// </summary>
        public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GString a_id, Telvovio.General.GString a_ixs_spi_akt, Telvovio.General.GInt16 a_drop, Telvovio.General.GInt16 a_m_vyber) {
            if ((a_log_por_cislo == null)) {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if ((a_com_mode == null)) {
                throw new GArgumentNullException("a_com_mode");
            }
            if ((a_id == null)) {
                throw new GArgumentNullException("a_id");
            }
            if ((a_ixs_spi_akt == null)) {
                throw new GArgumentNullException("a_ixs_spi_akt");
            }
            if ((a_drop == null)) {
                throw new GArgumentNullException("a_drop");
            }
            if ((a_m_vyber == null)) {
                throw new GArgumentNullException("a_m_vyber");
            }
            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_id.DbValue = a_id.DbValue;
            this.m_oa_ixs_spi_akt.DbValue = a_ixs_spi_akt.DbValue;
            this.m_oa_drop.DbValue = a_drop.DbValue;
            this.m_oa_m_vyber.DbValue = a_m_vyber.DbValue;
        }
        #endregion
        #region Execute method
        public void Execute() {
            // The fixed order is prepare by name, declare inputs, declare outputs, execute, then
            // CheckSpResult.
            this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
            // The values are handed over in this array's order, from log number through a_m_vyber.
            // Changing the parameter list means changing this array in step.
            this.SpDefineInParams(new Telvovio.General.IGDbType[] {
                        this.a_log_por_cislo,
                        this.a_com_mode,
                        this.a_id,
                        this.a_ixs_spi_akt,
                        this.a_drop,
                        this.a_m_vyber});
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
        /// All three arguments are ignored; the call is the same as Execute.
        /// </summary>
        [System.Obsolete]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, Int32 LogPorCislo) {
            this.Execute();
        }
    }
}
