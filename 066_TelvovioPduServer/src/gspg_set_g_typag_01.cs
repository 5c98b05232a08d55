namespace Telvovio.Pdu.Server {
    
    
    /// <summary>
    /// Třída pro SPG_SET_G_TYPAG_01
    /// </summary>
    [System.Security.SecurityCritical()]
    public class @gspg_set_g_typag_01 : Telvovio.General.ApplicationServer.GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470 {
        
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
        /// IN: SqlType - INT16
        /// IN: DbType - 
        /// IN: DataType - Int16
        /// IN: GinType - GInt16
        /// </summary>
        private Telvovio.General.GInt16 m_oa_g_typ_ag;
        
        /// <summary>
        /// OUT: DevelTag - 
        /// OUT: SqlType - INT16
        /// OUT: DbType - 
        /// OUT: DataType - Int16
        /// OUT: GinType - GInt16
        /// </summary>
        private Telvovio.General.GInt16 m_oo_g_typ_ag_puv;
        #endregion Private Variables
		
        #region Constructors
        /// <summary>
        /// Vytvoří objekt datového typu GspgSetGTypag01 pro potřeby volání uložené procedury
        /// </summary>
        /// <param name="db">Objekt databázového spojení, s kterým bude SP probíhat</param>
        public gspg_set_g_typag_01(Telvovio.Support.Database.GDatabase db) : 
                base(db) {
            // Each parameter object gets its SourceColumn here. Execute later binds these same
            // objects positionally, so the constructor is the one place that must create them. A
            // setter that assigns null makes the getters below throw.
            this.m_oa_log_por_cislo = new Telvovio.General.GInt32();
            this.m_oa_log_por_cislo.SourceColumn = "a_log_por_cislo";
            this.m_oa_com_mode = new Telvovio.General.GInt16();
            this.m_oa_com_mode.SourceColumn = "a_com_mode";
            this.m_oa_g_typ_ag = new Telvovio.General.GInt16();
            this.m_oa_g_typ_ag.SourceColumn = "a_g_typ_ag";
            this.m_oo_g_typ_ag_puv = new Telvovio.General.GInt16();
            this.m_oo_g_typ_ag_puv.SourceColumn = "o_g_typ_ag_puv";
            // The owner, package and procedure names feed SpPrepare in Execute. The package is
            // empty, so the call targets a standalone procedure under the owner.
            this.csOwnerName = "VAS";
            this.csPackageName = "";
            this.csProcedureName = "SPG_SET_G_TYPAG_01";
        }
        
        /// <summary>
        /// Vytvoří objekt datového typu GspgSetGTypag01 pro potřeby volání uložené procedury
        /// </summary>
        public gspg_set_g_typag_01() : 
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
            // The log number is filled lazily from SessionInfo only while it is still null. An
            // explicit value set through SetInParams or the setter takes precedence. Once filled,
            // it stays on this object for later Execute calls.
            get {
                if (this.m_oa_log_por_cislo.IsNull) {
                    this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                return this.m_oa_log_por_cislo;
            }
            // This setter replaces the object rather than copying DbValue, so the caller's
            // instance becomes the bound parameter and later changes to it show up at execution.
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
            // A null mode is defaulted to 0 on first read. Execute reads every input through these
            // getters, so an unset mode is always sent as 0, never as null.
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
        /// IN: SqlType - INT16
        /// IN: DbType - 
        /// IN: DataType - Int16
        /// IN: GinType - GInt16
        /// </summary>
        public Telvovio.General.GInt16 a_g_typ_ag {
            // The aggregation type has no default. If it was never set, it is bound with whatever
            // null state the fresh GInt16 carries.
            get {
                return this.m_oa_g_typ_ag;
            }
            set {
                this.m_oa_g_typ_ag = value;
            }
        }
        
        /// <summary>
        /// OUT: DevelTag - 
        /// OUT: SqlType - INT32
        /// OUT: DbType - 
        /// </summary>
        public Telvovio.General.GInt32 v_err_code {
            // The error outputs are not local fields. They map to the base class's Gin* members,
            // which CheckSpResult presumably inspects after the call.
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
        
        /// <summary>
        /// OUT: DevelTag - od verze KZ_712_003
        /// OUT: SqlType - INT16
        /// OUT: DbType - 
        /// OUT: DataType - Int16
        /// OUT: GinType - GInt16
        /// </summary>
        public Telvovio.General.GInt16 o_g_typ_ag_puv {
            // This receives the aggregation type value the procedure reports as previous, once
            // Execute has run.
            get {
                return this.m_oo_g_typ_ag_puv;
            }
            set {
                this.m_oo_g_typ_ag_puv = value;
            }
        }
        #endregion Public Properties
		
        #region Public Methods
        /// <summary>
        /// Setter procedury pro SPG_SET_G_TYPAG_01
        /// </summary>
        /// <param name="a_g_typ_ag">IN: DevelTag - SqlType - INT16 DbType - DataType - Int16 GinType - GInt16</param>
        public void SetInParams(Telvovio.General.GInt16 a_g_typ_ag) {
            // This is the short overload. It sets only the type, so the log number and mode fall
            // back to the getter defaults at execution.
            if ((a_g_typ_ag == null)) {
                throw new Telvovio.General.GArgumentNullException("a_g_typ_ag");
            }
            // Only DbValue is copied, so the caller's object is not kept. Later changes to it do
            // not affect this call.
            this.m_oa_g_typ_ag.DbValue = a_g_typ_ag.DbValue;
        }
        
        /// <summary>
        /// Setter procedury pro SPG_SET_G_TYPAG_01
        /// </summary>
        /// <param name="a_log_por_cislo">IN: DevelTag - SqlType - INT32 DbType - DataType - Int32 GinType - GInt32</param>
        /// <param name="a_com_mode">IN: DevelTag - SqlType - INT16 DbType - DataType - Int16 GinType - GInt16</param>
        /// <param name="a_g_typ_ag">IN: DevelTag - SqlType - INT16 DbType - DataType - Int16 GinType - GInt16</param>
        public void SetInParams(Telvovio.General.GInt32 a_log_por_cislo, Telvovio.General.GInt16 a_com_mode, Telvovio.General.GInt16 a_g_typ_ag) {
            // All three arguments are checked before any value is copied. A null argument
            // therefore leaves the earlier parameter values untouched.
            if ((a_log_por_cislo == null)) {
                throw new Telvovio.General.GArgumentNullException("a_log_por_cislo");
            }
            if ((a_com_mode == null)) {
                throw new Telvovio.General.GArgumentNullException("a_com_mode");
            }
            if ((a_g_typ_ag == null)) {
                throw new Telvovio.General.GArgumentNullException("a_g_typ_ag");
            }
            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_g_typ_ag.DbValue = a_g_typ_ag.DbValue;
        }
        
        /// <summary>
        /// Vykoná uloženou proceduru SPG_SET_G_TYPAG_01
        /// </summary>
        public void Execute() {
            // The order matters: prepare, then define inputs, then outputs, then execute. The
            // array order must match the procedure's parameter order, because binding is
            // positional.
            this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
            this.SpDefineInParams(new Telvovio.General.IGDbType[] {
                        this.a_log_por_cislo,
                        this.a_com_mode,
                        this.a_g_typ_ag});
            // The output order is the four shared error fields, then the lock error, then the
            // previous type. Reordering them would shift which value lands in which field.
            this.SpDefineOutParams(new Telvovio.General.IGDbType[] {
                        this.v_err_code,
                        this.v_sql_err,
                        this.v_isam_err,
                        this.v_err_txt,
                        this.o_lok_err,
                        this.o_g_typ_ag_puv});
            this.SpExecute();
            // This runs right after the call, so a procedure-reported error surfaces here rather
            // than being left in the output fields.
            this.CheckSpResult();
        }
        
        /// <summary>
        /// This is kept for older callers. The flags and log number passed in are ignored, and it
        /// is the same as Execute.
        /// </summary>
        [System.Obsolete()]
        public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) {
            this.Execute();
        }
        #endregion Public Methods
    }
}
