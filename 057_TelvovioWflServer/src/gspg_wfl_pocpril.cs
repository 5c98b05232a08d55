/*
 * Wraps one call of the SPG_WFL_POCPRIL database procedure. Callers fill the six inputs through
 * SetInParams or the properties, call Execute, then read o_poc_priloh and the error outputs from
 * the same object. Each value is a private field object kept for the object's life, and setters
 * and SetInParams copy DbValue into it rather than replacing it. The five error outputs are
 * base-class objects, named in the constructor. a_log_por_cislo and a_com_mode get defaults lazily
 * when Execute reads them while still null.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;
using System.Security;

namespace Telvovio.Wfl.Server {

    /// <summary>
    /// Generovaný třída nad procedurou SPG_WFL_POCPRIL.
    /// </summary>
    [SecurityCritical]
    public class gspg_wfl_pocpril : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Stays null until set; the a_log_por_cislo getter fills it from the session on first
        /// read.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() {SourceColumn="a_log_por_cislo"};
        /// <summary>
        /// Stays null until set; the a_com_mode getter fills it with 0.
        /// </summary>
        private GInt16 m_oa_com_mode = new GInt16() {SourceColumn="a_com_mode"};
        /// <summary>
        /// The string inputs from here down get no default and are created with the capacities 12
        /// and 200 given here.
        /// </summary>
        private GString m_oa_ixp = new GString((UInt16)12) {SourceColumn="a_ixp"};
        private GString m_oa_gin_poc_priloa = new GString((UInt16)200) {SourceColumn="a_gin_poc_priloa"};
        private GString m_oa_ixs_zmp = new GString((UInt16)12) {SourceColumn="a_ixs_zmp"};
        private GString m_oa_ixs_lpc = new GString((UInt16)12) {SourceColumn="a_ixs_lpc"};

        /// <summary>
        /// The only output held by this class; Execute registers it after the five error outputs.
        /// </summary>
        private GInt32 m_oo_poc_priloh = new GInt32() {SourceColumn="o_poc_priloh"};


        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="db">Databáze nad kterou se třída provádně.</param>
        public gspg_wfl_pocpril(GDatabase db): base(db)
		{
            // Owner "VAS", an empty package name and the procedure name go into inherited fields;
            // Execute prepares the call with the base OwnerName, PackageName and ProcedureName.
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_WFL_POCPRIL";
            // Each error output is a base-class object reached through its property getter, so
            // only its SourceColumn is set here, matching the o_ property names below.
            this.o_err_code.SourceColumn = "o_err_code";
            this.o_sql_err.SourceColumn = "o_sql_err";
            this.o_isam_err.SourceColumn = "o_isam_err";
            this.o_txt_err.SourceColumn = "o_txt_err";
            this.o_lok_err.SourceColumn = "o_lok_err";
		
		}
		
        /// <summary>
        /// Konstruktor.
        /// </summary>
		public gspg_wfl_pocpril() : this(null)
        {
		}

        public GInt32 a_log_por_cislo {
            get {
                // While null, the first read copies the session's LogPorCislo, so Execute sends
                // the session value unless a caller set one. Example: never set and session value
                // 5, Execute sends 5; later session changes are not picked up because the field is
                // no longer null.
                if (this.m_oa_log_por_cislo.IsNull)
                {
                    this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                 return m_oa_log_por_cislo;
            }
            // Copies only DbValue, so a reference taken earlier from the getter sees the new
            // value.
            set { this.m_oa_log_por_cislo.DbValue = value.DbValue; }
        }
        public GInt16 a_com_mode {
            get {
                // While null, reading stores 0, so a never-set mode is sent as 0.
                if (this.m_oa_com_mode.IsNull)
                {
                    this.m_oa_com_mode.DbValue = 0;
                }
                 return m_oa_com_mode;
            }
            set { this.m_oa_com_mode.DbValue = value.DbValue; }
        }
        public GString a_ixp {
            get { return m_oa_ixp; }
            set { this.m_oa_ixp.DbValue = value.DbValue; }
        }
        public GString a_gin_poc_priloa {
            get { return m_oa_gin_poc_priloa; }
            set { this.m_oa_gin_poc_priloa.DbValue = value.DbValue; }
        }
        public GString a_ixs_zmp {
            get { return m_oa_ixs_zmp; }
            set { this.m_oa_ixs_zmp.DbValue = value.DbValue; }
        }
        public GString a_ixs_lpc {
            get { return m_oa_ixs_lpc; }
            set { this.m_oa_ixs_lpc.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Reads and writes the base-class GinErrCode object; the four error properties below
        /// follow the same pattern with their own base members.
        /// </summary>
        public GInt32 o_err_code       {
            get {return base.GinErrCode; }
            set { this.GinErrCode.DbValue = value.DbValue; }
        }
        public GInt32 o_sql_err       {
            get {return base.GinSqlErr; }
            set { this.GinSqlErr.DbValue = value.DbValue; }
        }
        public GInt32 o_isam_err       {
            get {return base.GinIsamErr; }
            set { this.GinIsamErr.DbValue = value.DbValue; }
        }
        public GString o_txt_err       {
            get {return base.GinTxtErr; }
            set { this.GinTxtErr.DbValue = value.DbValue; }
        }
        public GString o_lok_err       {
            get {return base.GinLokErr; }
            set { this.GinLokErr.DbValue = value.DbValue; }
        }
        public GInt32 o_poc_priloh {
            get { return m_oo_poc_priloh; }
            set { this.m_oo_poc_priloh.DbValue = value.DbValue; }
        }

	    /// <summary>
        /// Nastavení IN parametrů procedury
        /// </summary>
		public void SetInParams(GString a_ixp,GString a_gin_poc_priloa,GString a_ixs_zmp,GString a_ixs_lpc)
        {
            // All four arguments are checked before any is copied, so a null throws
            // GArgumentNullException and leaves every field unchanged.
            if (a_ixp == null) {
                throw new GArgumentNullException("a_ixp");
            }
            if (a_gin_poc_priloa == null) {
                throw new GArgumentNullException("a_gin_poc_priloa");
            }
            if (a_ixs_zmp == null) {
                throw new GArgumentNullException("a_ixs_zmp");
            }
            if (a_ixs_lpc == null) {
                throw new GArgumentNullException("a_ixs_lpc");
            }
            // a_log_por_cislo and a_com_mode are not touched, so earlier values or the getter
            // defaults apply at Execute.
            this.m_oa_ixp.DbValue = a_ixp.DbValue;
            this.m_oa_gin_poc_priloa.DbValue = a_gin_poc_priloa.DbValue;
            this.m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
            this.m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
        }
        /// <summary>
        /// Nastavení IN parametrů procedury
        /// </summary>
		public void SetInParams(GInt32 a_log_por_cislo,GInt16 a_com_mode,GString a_ixp,GString a_gin_poc_priloa,GString a_ixs_zmp,GString a_ixs_lpc)
        {
            // Same all-or-nothing null check as the shorter overload, also covering the two
            // defaulted inputs.
            if (a_log_por_cislo == null) {
                throw new GArgumentNullException("a_log_por_cislo");
            }
            if (a_com_mode == null) {
                throw new GArgumentNullException("a_com_mode");
            }
            if (a_ixp == null) {
                throw new GArgumentNullException("a_ixp");
            }
            if (a_gin_poc_priloa == null) {
                throw new GArgumentNullException("a_gin_poc_priloa");
            }
            if (a_ixs_zmp == null) {
                throw new GArgumentNullException("a_ixs_zmp");
            }
            if (a_ixs_lpc == null) {
                throw new GArgumentNullException("a_ixs_lpc");
            }
            // Values set here win over the session and zero defaults, since the getters fill only
            // nulls.
            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_ixp.DbValue = a_ixp.DbValue;
            this.m_oa_gin_poc_priloa.DbValue = a_gin_poc_priloa.DbValue;
            this.m_oa_ixs_zmp.DbValue = a_ixs_zmp.DbValue;
            this.m_oa_ixs_lpc.DbValue = a_ixs_lpc.DbValue;
        }

        /// <summary>
        /// Privede vykonani nad databazi. Natoce metodu SPExecut.
        /// </summary>	        
        public void Execute()
        {
            this.SpPrepare(base.OwnerName, base.PackageName, base.ProcedureName);
            // Inputs are read through the properties, not the fields, so the lazy defaults for
            // a_log_por_cislo and a_com_mode are applied at this point.
            this.SpDefineInParams(new IGDbType[]{this.a_log_por_cislo,this.a_com_mode,this.a_ixp,this.a_gin_poc_priloa,this.a_ixs_zmp,this.a_ixs_lpc});
            // Registers the same objects the o_ properties return, with o_poc_priloh last.
            this.SpDefineOutParams(new IGDbType[]{this.o_err_code,this.o_sql_err,this.o_isam_err,this.o_txt_err,this.o_lok_err,this.o_poc_priloh});
            this.SpExecute();
            // Runs last, once SpExecute has returned.
            this.CheckSpResult();
            
        }

        /// <summary>
        /// Privede vykonani nad databazi. Natoce metodu SPExecut.
        /// </summary>	
        /// <param name="AutoLog">nepoužívá se</param>
        /// <param name="AutoEndTrans">nepoužívá se</param>
        /// <param name="LogPorCislo">nepoužívá se</param>
        [Obsolete]
        public void ExecuteGin(Boolean AutoLog, Boolean AutoEndTrans, Int32 LogPorCislo)
        {
            // All three arguments are ignored; LogPorCislo does not reach a_log_por_cislo, which
            // still comes from setters or the session.
            Execute();
        }	
	}
}
