namespace Telvovio.Pdu.Server {
    
    
    /// <summary>
    /// Třída pro SPG_UDA_ZMEFORS_01
    /// </summary>
    [System.Security.SecurityCritical()]
    public class @gspg_uda_zmefors_01 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470 {
        
        #region Private Variables
        /// <summary>
        /// IN: DevelTag - 
        /// IN: SqlType - INT32
        /// IN: DbType - 
        /// IN: DataType - Int32
        /// IN: GinType - GInt32
        /// </summary>
        private Telvovio.General.GInt32 m_oa_log_por_cislo;
        
        /// <summary>
        /// IN: DevelTag - 
        /// IN: SqlType - INT16
        /// IN: DbType - 
        /// IN: DataType - Int16
        /// IN: GinType - GInt16
        /// </summary>
        private Telvovio.General.GInt16 m_oa_com_mode;
        
        /// <summary>
        /// IN: DevelTag - 
        /// IN: SqlType - CHAR
        /// IN: DbType - 
        /// IN: DataType - String
        /// IN: GinType - GString
        /// </summary>
        private Telvovio.General.GString m_oa_ixs;
        
        /// <summary>
        /// IN: DevelTag - 
        /// IN: SqlType - CHAR
        /// IN: DbType - 
        /// IN: DataType - String
        /// IN: GinType - GString
        /// </summary>
        private Telvovio.General.GString m_oa_priz_obj;
        
        /// <summary>
        /// IN: DevelTag - 
        /// IN: SqlType - CHAR
        /// IN: DbType - 
        /// IN: DataType - String
        /// IN: GinType - GString
        /// </summary>
        private Telvovio.General.GString m_oa_ixs_ulo_puv;
        
        /// <summary>
        /// IN: DevelTag - 
        /// IN: SqlType - CHAR
        /// IN: DbType - 
        /// IN: DataType - String
        /// IN: GinType - GString
        /// </summary>
        private Telvovio.General.GString m_oa_ixs_ulo_new;
        #endregion Private Variables
		
        #region Constructors
        /// <summary>
        /// Vytvoří objekt datového typu GspgUdaZmefors01 pro potřeby volání uložené procedury
        /// </summary>
        /// <param name="db">Objekt databázového spojení, s kterým bude SP probíhat</param>
        public gspg_uda_zmefors_01(Telvovio.Support.Database.GDatabase db) : 
                base(db) {
            // The string lengths are fixed here: 12 for the identifiers and the old and new
            // storage units, and 1 for the object flag. Longer values are subject to GString's own
            // length handling.
            this.m_oa_log_por_cislo = new Telvovio.General.GInt32();
            this.m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
            this.m_oa_com_mode = new Telvovio.General.GInt16();
            this.m_oa_com_mode.SourceColumn = "a_com_mode";
            this.m_oa_ixs = new Telvovio.General.GString(12);
            this.m_oa_ixs.SourceColumn = "a_ixs";
            this.m_oa_priz_obj = new Telvovio.General.GString(1);
            this.m_oa_priz_obj.SourceColumn = "a_priz_obj";
            this.m_oa_ixs_ulo_puv = new Telvovio.General.GString(12);
            this.m_oa_ixs_ulo_puv.SourceColumn = "a_ixs_ulo_puv";
            this.m_oa_ixs_ulo_new = new Telvovio.General.GString(12);
            this.m_oa_ixs_ulo_new.SourceColumn = "a_ixs_ulo_new";
            // The owner is the same as the aggregation-type wrapper's. The empty package means the
            // procedure name alone identifies the routine.
            this.csOwnerName = "VAS";
            this.csPackageName = "";
            this.csProcedureName = "SPG_UDA_ZMEFORS_01";
        }
        
        /// <summary>
        /// Vytvoří objekt datového typu GspgUdaZmefors01 pro potřeby volání uložené procedury
        /// </summary>
        public gspg_uda_zmefors_01() : 
                this(null) {
        }
        #endregion Constructors
        
        #region Public Properties
        /// <summary>
        /// IN: DevelTag - 
        /// IN: SqlType - INT32
        /// IN: DbType - 
        /// IN: DataType - Int32
        /// IN: GinType - GInt32
        /// </summary>
        public Telvovio.General.GInt32 a_log_por_cislo {
            // The log number is pulled from SessionInfo only while it is null. A value supplied
            // through SetInParams takes precedence.
            get {
                if (this.m_oa_log_por_cislo.IsNull) {
                    this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                return this.m_oa_log_por_cislo;
            }
            set {
                this.m_oa_log_por_cislo = value;
            }
        }
        
        /// <summary>
        /// IN: DevelTag - 
        /// IN: SqlType - INT16
        /// IN: DbType - 
        /// IN: DataType - Int16
        /// IN: GinType - GInt16
        /// </summary>
        public Telvovio.General.GInt16 a_com_mode {
            // If the mode is unset, it is sent as 0.
            get {
                if (this.m_oa_com_mode.IsNull) {
                    this.m_oa_com_mode.DbValue = 0;
                }
                return this.m_oa_com_mode;
            }
            set {
                this.m_oa_com_mode = value;
            }
        }
        
        /// <summary>
        /// IN: DevelTag - 
        /// IN: SqlType - CHAR
        /// IN: DbType - 
        /// IN: DataType - String
        /// IN: GinType - GString
        /// </summary>
        public Telvovio.General.GString a_ixs {
            // Unlike the log number and mode, these four string inputs have no fallback. If
            // SetInParams was never called, they are bound in their initial state.
            get {
                return this.m_oa_ixs;
            }
            set {
                this.m_oa_ixs = value;
            }
        }
        
        /// <summary>
        /// IN: DevelTag - 
        /// IN: SqlType - CHAR
        /// IN: DbType - 
        /// IN: DataType - String
        /// IN: GinType - GString
        /// </summary>
        public Telvovio.General.GString a_priz_obj {
            get {
                return this.m_oa_priz_obj;
            }
            set {
                this.m_oa_priz_obj = value;
            }
        }
        
        /// <summary>
        /// IN: DevelTag - 
        /// IN: SqlType - CHAR
        /// IN: DbType - 
        /// IN: DataType - String
        /// IN: GinType - GString
        /// </summary>
        public Telvovio.General.GString a_ixs_ulo_puv {
            get {
                return this.m_oa_ixs_ulo_puv;
            }
            set {
                // The setters swap the parameter object itself. The setters SetInParams uses copy
                // only DbValue into the existing objects.
                this.m_oa_ixs_ulo_puv = value;
            }
        }
        
        /// <summary>
        /// IN: DevelTag - 
        /// IN: SqlType - CHAR
        /// IN: DbType - 
        /// IN: DataType - String
        /// IN: GinType - GString
        /// </summary>
        public Telvovio.General.GString a_ixs_ulo_new {
            get {
                return this.m_oa_ixs_ulo_new;
            }
            set {
                this.m_oa_ixs_ulo_new = value;
            }
        }
        
        /// <summary>
        /// OUT: DevelTag - 
        /// OUT: SqlType - INT32
        /// OUT: DbType - 
        /// </summary>
        public Telvovio.General.GInt32 v_err_code {
            // The error fields are stored in the base class, as in the other procedure wrappers,
            // so they are shared with CheckSpResult.
            get {
                return this.GinErrCode;
            }
            set {
                this.GinErrCode = value;
            }
        }
        
        /// <summary>
        /// OUT: DevelTag - 
        /// OUT: SqlType - INT32
        /// OUT: DbType - 
        /// </summary>
        public Telvovio.General.GInt32 v_sql_err {
            get {
                return this.GinSqlErr;
            }
            set {
                this.GinSqlErr = value;
            }
        }
        
        /// <summary>
        /// OUT: DevelTag - 
        /// OUT: SqlType - INT32
        /// OUT: DbType - 
        /// </summary>
        public Telvovio.General.GInt32 v_isam_err {
            get {
                return this.GinIsamErr;
            }
            set {
                this.GinIsamErr = value;
            }
        }
        
        /// <summary>
        /// OUT: DevelTag - 
        /// OUT: SqlType - CHAR
        /// OUT: DbType - 
        /// </summary>
        public Telvovio.General.GString v_err_txt {
            get {
                return this.GinTxtErr;
            }
            set {
                this.GinTxtErr = value;
            }
        }
        
        /// <summary>
        /// OUT: DevelTag - 
        /// OUT: SqlType - CHAR
        /// OUT: DbType - 
        /// </summary>
        public Telvovio.General.GString o_lok_err {
            get {
                return this.GinLokErr;
            }
            set {
                this.GinLokErr = value;
            }
        }
        #endregion Public Properties
		
        #region Public Methods
        /// <summary>
        /// Setter procedury pro SPG_UDA_ZMEFORS_01
        /// </summary>
        /// <param name="a_ixs">IN: DevelTag - SqlType - CHAR DbType - DataType - String GinType - GString</param>
        /// <param name="a_priz_obj">IN: DevelTag - SqlType - CHAR DbType - DataType - String GinType - GString</param>
        /// <param name="a_ixs_ulo_puv">IN: DevelTag - SqlType - CHAR DbType - DataType - String GinType - GString</param>
        /// <param name="a_ixs_ulo_new">IN: DevelTag - SqlType - CHAR DbType - DataType - String GinType - GString</param>
        public void SetInParams(Telvovio.General.GString a_ixs, Telvovio.General.GString a_priz_obj, Telvovio.General.GString a_ixs_ulo_puv, Telvovio.General.GString a_ixs_ulo_new) {
            // The four-argument overload leaves the log number and mode to their getter defaults,
            // which are the session log number and 0.
            if ((a_ixs == null)) {
                throw new Telvovio.General.GArgumentNullException("a_ixs");
            }
            if ((a_priz_obj == null)) {
                throw new Telvovio.General.GArgumentNullException("a_priz_obj");
            }
            if ((a_ixs_ulo_puv == null)) {
                throw new Telvovio.General.GArgumentNullException("a_ixs_ulo_puv");
            }
            if ((a_ixs_ulo_new == null)) {
                throw new Telvovio.General.GArgumentNullException("a_ixs_ulo_new");
            }
            // Assignment begins only after every null check has passed, so a failed call changes
            // nothing.
            this.m_oa_ixs.DbValue = a_ixs.DbValue;
            this.m_oa_priz_obj.DbValue = a_priz_obj.DbValue;
            this.m_oa_ixs_ulo_puv.DbValue = a_ixs_ulo_puv.DbValue;
            this.m_oa_ixs_ulo_new.DbValue = a_ixs_ulo_new.DbValue;
        }
        
        /// <summary>
        /// Setter procedury pro SPG_UDA_ZMEFORS_01
        /// </summary>
        /// <param name="a_log_por_cislo">IN: DevelTag - SqlType - INT32 DbType - DataType - Int32 GinType - GInt32</param>
        /// <param name="a_com_mode">IN: DevelTag - SqlType - INT16 DbType - DataType - Int16 GinType - GInt16</param>
        /// <param name="a_ixs">IN: DevelTag - SqlType - CHAR DbType - DataType - String GinType - GString</param>
        /// <param name="a_priz_obj">IN: DevelTag - SqlType - CHAR DbType - DataType - String GinType - GString</param>
        /// <param name="a_ixs_ulo_puv">IN: DevelTag - SqlType - CHAR DbType - DataType - String GinType - GString</param>
        /// <param name="a_ixs_ulo_new">IN: DevelTag - SqlType - CHAR DbType - DataType - String GinType - GString</param>
        public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GString a_ixs, Telvovio.General.GString a_priz_obj, Telvovio.General.GString a_ixs_ulo_puv, Telvovio.General.GString a_ixs_ulo_new) {
            // The full overload validates all six arguments first, in the same order as the
            // parameter list.
            if ((a_log_por_cislo == null)) {
                throw new Telvovio.General.GArgumentNullException("a_log_por_cislo");
            }
            if ((a_com_mode == null)) {
                throw new Telvovio.General.GArgumentNullException("a_com_mode");
            }
            if ((a_ixs == null)) {
                throw new Telvovio.General.GArgumentNullException("a_ixs");
            }
            if ((a_priz_obj == null)) {
                throw new Telvovio.General.GArgumentNullException("a_priz_obj");
            }
            if ((a_ixs_ulo_puv == null)) {
                throw new Telvovio.General.GArgumentNullException("a_ixs_ulo_puv");
            }
            if ((a_ixs_ulo_new == null)) {
                throw new Telvovio.General.GArgumentNullException("a_ixs_ulo_new");
            }
            // The values are copied and the references are not kept.
            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_ixs.DbValue = a_ixs.DbValue;
            this.m_oa_priz_obj.DbValue = a_priz_obj.DbValue;
            this.m_oa_ixs_ulo_puv.DbValue = a_ixs_ulo_puv.DbValue;
            this.m_oa_ixs_ulo_new.DbValue = a_ixs_ulo_new.DbValue;
        }
        
        /// <summary>
        /// Vykoná uloženou proceduru SPG_UDA_ZMEFORS_01
        /// </summary>
        public void Execute() {
            // Inputs must follow the procedure's signature: log number, mode, identifier, object
            // flag, old unit, then new unit. Binding is by position.
            this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
            this.SpDefineInParams(new Telvovio.General.IGDbType[] {
                        this.a_log_por_cislo,
                        this.a_com_mode,
                        this.a_ixs,
                        this.a_priz_obj,
                        this.a_ixs_ulo_puv,
                        this.a_ixs_ulo_new});
            // This procedure defines only the five common error outputs, with no data outputs. Its
            // whole result is success or failure.
            this.SpDefineOutParams(new Telvovio.General.IGDbType[] {
                        this.v_err_code,
                        this.v_sql_err,
                        this.v_isam_err,
                        this.v_err_txt,
                        this.o_lok_err});
            this.SpExecute();
            // A failure reported by the procedure is raised here.
            this.CheckSpResult();
        }
        
        /// <summary>
        /// This is obsolete. All three parameters are ignored, and it only forwards to Execute.
        /// </summary>
        [System.Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
            this.Execute();
        }
        #endregion Public Methods
    }
}
