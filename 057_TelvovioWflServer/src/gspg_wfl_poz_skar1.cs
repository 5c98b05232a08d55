/*
 * Wraps one call of the SPG_WFL_POZ_SKAR1 database procedure. Callers set the seven inputs through
 * SetInParams or the properties, call Execute, then read o_dat_zmena and the error outputs from
 * the same object. Each value is a field object kept for the object's life, and setters copy
 * DbValue into it instead of swapping the object. The five error outputs belong to the base class
 * and get their SourceColumn names in the constructor. a_log_por_cislo and a_com_mode are filled
 * lazily, from the session and with 0, when Execute reads them unset.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.General.GeneratedBy;
using System.Security;
namespace Telvovio.Wfl.Server {
    /// <summary>
    /// Generovaný třída nad procedurou SPG_WFL_POZ_SKAR1.
    /// </summary>
    [SecurityCritical]
    public class gspg_wfl_poz_skar1 : GSpgLogicGinBase, GSPGenerator470
    {
        /// <summary>
        /// Stays null until set; its getter copies the session's LogPorCislo on first read while
        /// null.
        /// </summary>
        private GInt32 m_oa_log_por_cislo = new GInt32() {SourceColumn="a_log_por_cislo"};
        /// <summary>
        /// Stays null until set; its getter stores 0.
        /// </summary>
        private GInt16 m_oa_com_mode = new GInt16() {SourceColumn="a_com_mode"};
        /// <summary>
        /// The inputs from here down get no default; a_ixp and a_duvod are created with the
        /// capacities 12 and 254.
        /// </summary>
        private GString m_oa_ixp = new GString((UInt16)12) {SourceColumn="a_ixp"};
        private GDateTime m_oa_dat_zmena = new GDateTime() {SourceColumn="a_dat_zmena"};
        private GInt16 m_oa_priz_poz_skar = new GInt16() {SourceColumn="a_priz_poz_skar"};
        private GString m_oa_duvod = new GString((UInt16)254) {SourceColumn="a_duvod"};
        private GInt16 m_oa_rok_do = new GInt16() {SourceColumn="a_rok_do"};

        /// <summary>
        /// Output object, distinct from m_oa_dat_zmena, so the input and output dates are held
        /// separately.
        /// </summary>
        private GDateTime m_oo_dat_zmena = new GDateTime() {SourceColumn="o_dat_zmena"};


        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="db">Databáze nad kterou se třída provádně.</param>
        public gspg_wfl_poz_skar1(GDatabase db): base(db)
		{
            // Owner "VAS", an empty package name and the procedure name go into inherited fields;
            // Execute prepares the call with the base OwnerName, PackageName and ProcedureName.
            csOwnerName = "VAS";
            csPackageName = "";
            csProcedureName = "SPG_WFL_POZ_SKAR1";
            // The error-code object comes from the base GinErrCode through o_gor_err and is named
            // "o_gor_err" here; the other four keep the o_ names of their properties.
            this.o_gor_err.SourceColumn = "o_gor_err";
            this.o_sql_err.SourceColumn = "o_sql_err";
            this.o_isam_err.SourceColumn = "o_isam_err";
            this.o_txt_err.SourceColumn = "o_txt_err";
            this.o_lok_err.SourceColumn = "o_lok_err";
		
		}
		
        /// <summary>
        /// Konstruktor.
        /// </summary>
		public gspg_wfl_poz_skar1() : this(null)
        {
		}

        public GInt32 a_log_por_cislo {
            get {
                // While null, the first read copies the session's LogPorCislo, so Execute sends
                // the session value unless a caller set one. Example: never set and session value
                // 7, Execute sends 7; later session changes are not picked up because the field is
                // no longer null.
                if (this.m_oa_log_por_cislo.IsNull)
                {
                    this.m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
                }
                 return m_oa_log_por_cislo;
            }
            // Copies DbValue into the existing object, so references taken earlier from the getter
            // see the new value.
            set { this.m_oa_log_por_cislo.DbValue = value.DbValue; }
        }
        public GInt16 a_com_mode {
            get {
                // A never-set mode reads as 0, so Execute sends 0.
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
        /// <summary>
        /// No default; if neither this setter nor SetInParams supplies it, Execute passes the
        /// object as it was created.
        /// </summary>
        public GDateTime a_dat_zmena {
            get { return m_oa_dat_zmena; }
            set { this.m_oa_dat_zmena.DbValue = value.DbValue; }
        }
        public GInt16 a_priz_poz_skar {
            get { return m_oa_priz_poz_skar; }
            set { this.m_oa_priz_poz_skar.DbValue = value.DbValue; }
        }
        public GString a_duvod {
            get { return m_oa_duvod; }
            set { this.m_oa_duvod.DbValue = value.DbValue; }
        }
        public GInt16 a_rok_do {
            get { return m_oa_rok_do; }
            set { this.m_oa_rok_do.DbValue = value.DbValue; }
        }

        /// <summary>
        /// Named o_gor_err but backed by the base GinErrCode object, like o_err_code in other
        /// generated classes of this shape.
        /// </summary>
        public GInt32 o_gor_err       {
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
        public GDateTime o_dat_zmena {
            get { return m_oo_dat_zmena; }
            set { this.m_oo_dat_zmena.DbValue = value.DbValue; }
        }

	    /// <summary>
        /// Nastavení IN parametrů procedury
        /// </summary>
		public void SetInParams(GString a_ixp,GDateTime a_dat_zmena,GInt16 a_priz_poz_skar,GString a_duvod,GInt16 a_rok_do)
        {
            // All five arguments are checked first, so a null throws GArgumentNullException before
            // any field changes.
            if (a_ixp == null) {
                throw new GArgumentNullException("a_ixp");
            }
            if (a_dat_zmena == null) {
                throw new GArgumentNullException("a_dat_zmena");
            }
            if (a_priz_poz_skar == null) {
                throw new GArgumentNullException("a_priz_poz_skar");
            }
            if (a_duvod == null) {
                throw new GArgumentNullException("a_duvod");
            }
            if (a_rok_do == null) {
                throw new GArgumentNullException("a_rok_do");
            }
            // a_log_por_cislo and a_com_mode are left as they are, so earlier values or the getter
            // defaults apply at Execute.
            this.m_oa_ixp.DbValue = a_ixp.DbValue;
            this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
            this.m_oa_priz_poz_skar.DbValue = a_priz_poz_skar.DbValue;
            this.m_oa_duvod.DbValue = a_duvod.DbValue;
            this.m_oa_rok_do.DbValue = a_rok_do.DbValue;
        }
        /// <summary>
        /// Nastavení IN parametrů procedury
        /// </summary>
		public void SetInParams(GInt32 a_log_por_cislo,GInt16 a_com_mode,GString a_ixp,GDateTime a_dat_zmena,GInt16 a_priz_poz_skar,GString a_duvod,GInt16 a_rok_do)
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
            if (a_dat_zmena == null) {
                throw new GArgumentNullException("a_dat_zmena");
            }
            if (a_priz_poz_skar == null) {
                throw new GArgumentNullException("a_priz_poz_skar");
            }
            if (a_duvod == null) {
                throw new GArgumentNullException("a_duvod");
            }
            if (a_rok_do == null) {
                throw new GArgumentNullException("a_rok_do");
            }
            // Values set here win over the session and zero defaults, since the getters fill only
            // nulls.
            this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
            this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
            this.m_oa_ixp.DbValue = a_ixp.DbValue;
            this.m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
            this.m_oa_priz_poz_skar.DbValue = a_priz_poz_skar.DbValue;
            this.m_oa_duvod.DbValue = a_duvod.DbValue;
            this.m_oa_rok_do.DbValue = a_rok_do.DbValue;
        }

        /// <summary>
        /// Privede vykonani nad databazi. Natoce metodu SPExecut.
        /// </summary>	        
        public void Execute()
        {
            this.SpPrepare(base.OwnerName, base.PackageName, base.ProcedureName);
            // Inputs are read through the properties, so the lazy defaults are applied here, with
            // a_log_por_cislo and a_com_mode leading the list.
            this.SpDefineInParams(new IGDbType[]{this.a_log_por_cislo,this.a_com_mode,this.a_ixp,this.a_dat_zmena,this.a_priz_poz_skar,this.a_duvod,this.a_rok_do});
            // Registers the objects the o_ properties return, with o_dat_zmena last after the five
            // error outputs.
            this.SpDefineOutParams(new IGDbType[]{this.o_gor_err,this.o_sql_err,this.o_isam_err,this.o_txt_err,this.o_lok_err,this.o_dat_zmena});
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
            // AutoLog, AutoEndTrans and LogPorCislo are ignored; LogPorCislo does not reach
            // a_log_por_cislo, which still comes from setters or the session.
            Execute();
        }	
	}
}
