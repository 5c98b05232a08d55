/*
 * Two wrappers each prepare and run one stored procedure under owner VAS. The first sends six
 * input values and the second seventeen, and both receive the same five error outputs plus a
 * change timestamp. A caller fills the inputs through the property setters or one of two
 * SetInParams overloads, then calls Execute, which uses base-class methods to prepare the call,
 * bind inputs and outputs, run it and check the result. The error outputs are not stored in these
 * classes: their properties forward to holders owned by GSpgLogicGinBase. Two inputs take defaults
 * on first read, the session's log number and a mode of zero.
 */
using System;
using System.Security;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{

  /// <summary>
	/// Systemova procedura SPG_WFLCJ_STO_02
  /// </summary>
	[SecurityCritical]
	public class gspg_wflcj_sto_02: GSpgLogicGinBase, GSPGenerator470
	{	
		/// <summary>
		/// Each field holds one procedure parameter, with SourceColumn carrying the parameter's
		/// name. The field objects stay in place for the instance's whole life because the setters
		/// copy values into them instead of replacing them.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32() {SourceColumn = "a_log_por_cislo"};
		private GInt16 m_oa_com_mode = new GInt16() {SourceColumn = "a_com_mode"};
		private GString m_oa_ixp_init = new GString(12) {SourceColumn = "a_ixp_init"};
		private GDateTime m_oa_dat_zmena = new GDateTime() {SourceColumn = "a_dat_zmena"};
		private GString m_oa_duvod = new GString(80) {SourceColumn = "a_duvod"};
		private GString m_oa_int_duvod = new GString(200) {SourceColumn = "a_int_duvod"};
		/// <summary>
		/// This output holder belongs to this class, unlike the five error outputs, and Execute
		/// passes it to SpDefineOutParams together with them.
		/// </summary>
		private GDateTime m_oo_dat_zmena = new GDateTime() {SourceColumn = "o_dat_zmena"};
		
		
		
		/// <summary>
		/// Names the procedure for SpPrepare and labels the error holders. The labels are set
		/// through the o_ properties, whose getters return the base-class objects, so the names
		/// land on the same objects that Execute later binds.
		/// </summary>
		public gspg_wflcj_sto_02(GDatabase db)
			: base(db)
		{
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_WFLCJ_STO_02"; 
			o_gor_err.SourceColumn = "o_gor_err";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		
		/// <summary>
		/// Chains to the database constructor with null, so the procedure name and error labels are
		/// set exactly as in that constructor.
		/// </summary>
		public gspg_wflcj_sto_02()
			: this(null)
		{
		}

		public GInt32 a_log_por_cislo
		{
			get { 
				// A null value is replaced by the session's LogPorCislo on the first read and then
				// kept. For example, if the session reports 42 when this is first read, the
				// parameter stays 42 even if the session later reports 43. Any read triggers this,
				// including the one inside Execute.
				if (m_oa_log_por_cislo.IsNull)
					m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo; }
			// Copies the value into the existing field rather than keeping the passed object, so
			// later changes to the caller's object do not reach the procedure. A null argument
			// throws NullReferenceException at value.DbValue.
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}

		public GInt16 a_com_mode
		{
			get { 
				// A null mode becomes 0 on the first read and stays 0 until a setter or the long
				// SetInParams overload writes another value.
				if (m_oa_com_mode.IsNull)
					m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode; }
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}

		public GString a_ixp_init
		{
			get { 
				return m_oa_ixp_init; }
			set { m_oa_ixp_init.DbValue = value.DbValue; }
		}

		public GDateTime a_dat_zmena
		{
			get { 
				return m_oa_dat_zmena; }
			set { m_oa_dat_zmena.DbValue = value.DbValue; }
		}

		public GString a_duvod
		{
			get { 
				return m_oa_duvod; }
			set { m_oa_duvod.DbValue = value.DbValue; }
		}

		public GString a_int_duvod
		{
			get { 
				return m_oa_int_duvod; }
			set { m_oa_int_duvod.DbValue = value.DbValue; }
		}

		/// <summary>
		/// The error properties read and write the base-class holders directly. Setting one
		/// overwrites what the base will report, and reading one after Execute returns the base's
		/// value.
		/// </summary>
		public GInt32 o_gor_err
		{
			get { return this.GinErrCode; }
			set { GinErrCode.DbValue = value.DbValue; }
		}

		public GInt32 o_sql_err
		{
			get { return this.GinSqlErr; }
			set { GinSqlErr.DbValue = value.DbValue; }
		}

		public GInt32 o_isam_err
		{
			get { return this.GinIsamErr; }
			set { GinIsamErr.DbValue = value.DbValue; }
		}

		public GString o_txt_err
		{
			get { return this.GinTxtErr; }
			set { GinTxtErr.DbValue = value.DbValue; }
		}

		public GString o_lok_err
		{
			get { return this.GinLokErr; }
			set { GinLokErr.DbValue = value.DbValue; }
		}

		public GDateTime o_dat_zmena
		{
			get { 
				return m_oo_dat_zmena; }
			set { m_oo_dat_zmena.DbValue = value.DbValue; }
		}

		/// <summary>		
		/// Metoda ktera nastavi vsechny vstupni parametry procedury;
		/// Nevolana vstupni parametr, ktery nemuze byt NULL, bude mit pri volani procedury hodnotu NULL z databaze
		/// a muze zpusobit chybne chovani procedury
		/// Systemova procedura SPG_WFLCJ_STO_02
		/// </summary>
		public void SetInParams(GString a_ixp_init, GDateTime a_dat_zmena, GString a_duvod, GString a_int_duvod)
		{
			// All four arguments are checked before any field is written, so a null argument
			// throws GArgumentNullException and leaves every parameter as it was. This overload
			// leaves the log number and mode untouched, so Execute falls back to their getter
			// defaults unless they were set separately.
			if (a_ixp_init == null)
				throw new GArgumentNullException("a_ixp_init");
			if (a_dat_zmena == null)
				throw new GArgumentNullException("a_dat_zmena");
			if (a_duvod == null)
				throw new GArgumentNullException("a_duvod");
			if (a_int_duvod == null)
				throw new GArgumentNullException("a_int_duvod");
			
			m_oa_ixp_init.DbValue = a_ixp_init.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_duvod.DbValue = a_duvod.DbValue;
			m_oa_int_duvod.DbValue = a_int_duvod.DbValue;
		}
		
		/// <summary>		
		/// Metoda, ktera nastavi vsechny vstupni parametry procedury;
		/// Nevolana vstupni parametr, ktery nemuze byt NULL, bude mit pri volani procedury hodnotu NULL z databaze
		/// a muze zpusobit chybne chovani procedury
		/// Systemova procedura SPG_WFLCJ_STO_02
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp_init, GDateTime a_dat_zmena, GString a_duvod, GString a_int_duvod)
		{
			// Like the shorter overload, this one checks every argument before writing any field.
			// An argument object that is not null but holds a database null still passes the
			// check, and the getter default for the log number or mode then applies at Execute.
			if (a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");
			if (a_ixp_init == null)
				throw new GArgumentNullException("a_ixp_init");
			if (a_dat_zmena == null)
				throw new GArgumentNullException("a_dat_zmena");
			if (a_duvod == null)
				throw new GArgumentNullException("a_duvod");
			if (a_int_duvod == null)
				throw new GArgumentNullException("a_int_duvod");
			
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp_init.DbValue = a_ixp_init.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_duvod.DbValue = a_duvod.DbValue;
			m_oa_int_duvod.DbValue = a_int_duvod.DbValue;
		}
		public void Execute()
		{
			// The steps must run in this order: prepare by name, bind inputs, bind outputs, run,
			// then check. Inputs are read through the properties, so the log number and mode
			// defaults are applied here if they are still null.
			this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
			// The inputs are listed in the same order as the long SetInParams overload.
			this.SpDefineInParams(this.a_log_por_cislo, this.a_com_mode, this.a_ixp_init, this.a_dat_zmena, this.a_duvod, this.a_int_duvod);
			this.SpDefineOutParams(this.o_gor_err, this.o_sql_err, this.o_isam_err, this.o_txt_err, this.o_lok_err, this.o_dat_zmena);
			this.SpExecute();
			// Runs only after SpExecute. How the result is handled is decided in the base class.
			this.CheckSpResult();
		}
	
		/// <summary>
		/// The three arguments are never read, so this call is identical to Execute, and the
		/// attribute makes the compiler warn wherever it is used.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			this.Execute();
		}
	} 
	/// <summary>
	/// Wraps a second procedure in the same shape as the class above, with fifteen caller-supplied
	/// inputs besides the log number and mode. The same defaults, error forwarding,
	/// check-before-write SetInParams and Execute order apply here.
	/// </summary>
	[SecurityCritical]
	public class gspg_wflcj_vyri_04: GSpgLogicGinBase, GSPGenerator470
	{	
		private GInt32 m_oa_log_por_cislo = new GInt32() {SourceColumn = "a_log_por_cislo"};
		private GInt16 m_oa_com_mode = new GInt16() {SourceColumn = "a_com_mode"};
		private GString m_oa_ixp_init = new GString(12) {SourceColumn = "a_ixp_init"};
		private GDateTime m_oa_dat_zmena = new GDateTime() {SourceColumn = "a_dat_zmena"};
		private GString m_oa_zp_vyriz = new GString(15) {SourceColumn = "a_zp_vyriz"};
		/// <summary>
		/// This is the only input typed GDate rather than GDateTime, so both its setter and the
		/// matching SetInParams argument take a GDate.
		/// </summary>
		private GDate m_oa_dat_vyriz = new GDate() {SourceColumn = "a_dat_vyriz"};
		private GString m_oa_vyriz_pozn = new GString(254) {SourceColumn = "a_vyriz_pozn"};
		private GString m_oa_ixs_fun_schval = new GString(12) {SourceColumn = "a_ixs_fun_schval"};
		private GString m_oa_ixs_fun_resitel = new GString(12) {SourceColumn = "a_ixs_fun_resitel"};
		private GString m_oa_spis_pl = new GString(5) {SourceColumn = "a_spis_pl"};
		private GString m_oa_spis_znak = new GString(50) {SourceColumn = "a_spis_znak"};
		private GString m_oa_skar_znak = new GString(2) {SourceColumn = "a_skar_znak"};
		/// <summary>
		/// The two GInt16 inputs here have no getter default, unlike the mode. Execute binds
		/// whatever they hold, either a value written by a setter or SetInParams, or the state they
		/// were created in.
		/// </summary>
		private GInt16 m_oa_skar_lhuta = new GInt16() {SourceColumn = "a_skar_lhuta"};
		private GInt16 m_oa_rok_spo_uda = new GInt16() {SourceColumn = "a_rok_spo_uda"};
		private GString m_oa_popis_spo_uda = new GString(254) {SourceColumn = "a_popis_spo_uda"};
		private GInt32 m_oa_ulozeno_listu = new GInt32() {SourceColumn = "a_ulozeno_listu"};
		private GString m_oa_ulozeno_nl_pri = new GString(100) {SourceColumn = "a_ulozeno_nl_pri"};
		private GDateTime m_oo_dat_zmena = new GDateTime() {SourceColumn = "o_dat_zmena"};
		
		
		
		public gspg_wflcj_vyri_04(GDatabase db)
			: base(db)
		{
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_WFLCJ_VYRI_04"; 
			o_gor_err.SourceColumn = "o_gor_err";
			o_sql_err.SourceColumn = "o_sql_err";
			o_isam_err.SourceColumn = "o_isam_err";
			o_txt_err.SourceColumn = "o_txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		
		public gspg_wflcj_vyri_04()
			: this(null)
		{
		}

		public GInt32 a_log_por_cislo
		{
			get { 
				// Same lazy default as in the first class: the session's log number is copied in
				// on the first read while the field is null, then kept.
				if (m_oa_log_por_cislo.IsNull)
					m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo; }
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}

		public GInt16 a_com_mode
		{
			get { 
				// The mode becomes 0 if it is still null when read, which happens at the latest
				// inside Execute.
				if (m_oa_com_mode.IsNull)
					m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode; }
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}

		public GString a_ixp_init
		{
			get { 
				return m_oa_ixp_init; }
			set { m_oa_ixp_init.DbValue = value.DbValue; }
		}

		public GDateTime a_dat_zmena
		{
			get { 
				return m_oa_dat_zmena; }
			set { m_oa_dat_zmena.DbValue = value.DbValue; }
		}

		public GString a_zp_vyriz
		{
			get { 
				return m_oa_zp_vyriz; }
			set { m_oa_zp_vyriz.DbValue = value.DbValue; }
		}

		public GDate a_dat_vyriz
		{
			get { 
				return m_oa_dat_vyriz; }
			set { m_oa_dat_vyriz.DbValue = value.DbValue; }
		}

		public GString a_vyriz_pozn
		{
			get { 
				return m_oa_vyriz_pozn; }
			set { m_oa_vyriz_pozn.DbValue = value.DbValue; }
		}

		public GString a_ixs_fun_schval
		{
			get { 
				return m_oa_ixs_fun_schval; }
			set { m_oa_ixs_fun_schval.DbValue = value.DbValue; }
		}

		public GString a_ixs_fun_resitel
		{
			get { 
				return m_oa_ixs_fun_resitel; }
			set { m_oa_ixs_fun_resitel.DbValue = value.DbValue; }
		}

		public GString a_spis_pl
		{
			get { 
				return m_oa_spis_pl; }
			set { m_oa_spis_pl.DbValue = value.DbValue; }
		}

		public GString a_spis_znak
		{
			get { 
				return m_oa_spis_znak; }
			set { m_oa_spis_znak.DbValue = value.DbValue; }
		}

		public GString a_skar_znak
		{
			get { 
				return m_oa_skar_znak; }
			set { m_oa_skar_znak.DbValue = value.DbValue; }
		}

		public GInt16 a_skar_lhuta
		{
			get { 
				return m_oa_skar_lhuta; }
			set { m_oa_skar_lhuta.DbValue = value.DbValue; }
		}

		public GInt16 a_rok_spo_uda
		{
			get { 
				return m_oa_rok_spo_uda; }
			set { m_oa_rok_spo_uda.DbValue = value.DbValue; }
		}

		public GString a_popis_spo_uda
		{
			get { 
				return m_oa_popis_spo_uda; }
			set { m_oa_popis_spo_uda.DbValue = value.DbValue; }
		}

		public GInt32 a_ulozeno_listu
		{
			get { 
				return m_oa_ulozeno_listu; }
			set { m_oa_ulozeno_listu.DbValue = value.DbValue; }
		}

		public GString a_ulozeno_nl_pri
		{
			get { 
				return m_oa_ulozeno_nl_pri; }
			set { m_oa_ulozeno_nl_pri.DbValue = value.DbValue; }
		}

		/// <summary>
		/// These five properties forward to the base-class error holders, the same pattern as the
		/// first class, so both wrappers report errors through the same base members.
		/// </summary>
		public GInt32 o_gor_err
		{
			get { return this.GinErrCode; }
			set { GinErrCode.DbValue = value.DbValue; }
		}

		public GInt32 o_sql_err
		{
			get { return this.GinSqlErr; }
			set { GinSqlErr.DbValue = value.DbValue; }
		}

		public GInt32 o_isam_err
		{
			get { return this.GinIsamErr; }
			set { GinIsamErr.DbValue = value.DbValue; }
		}

		public GString o_txt_err
		{
			get { return this.GinTxtErr; }
			set { GinTxtErr.DbValue = value.DbValue; }
		}

		public GString o_lok_err
		{
			get { return this.GinLokErr; }
			set { GinLokErr.DbValue = value.DbValue; }
		}

		public GDateTime o_dat_zmena
		{
			get { 
				return m_oo_dat_zmena; }
			set { m_oo_dat_zmena.DbValue = value.DbValue; }
		}

		/// <summary>		
		/// Metoda ktera nastavi vsechny vstupni parametry procedury;
		/// Nevolana vstupni parametr, ktery nemuze byt NULL, bude mit pri volani procedury hodnotu NULL z databaze
		/// a muze zpusobit chybne chovani procedury
		/// Systemova procedura SPG_WFLCJ_VYRI_04
		/// </summary>
		public void SetInParams(GString a_ixp_init, GDateTime a_dat_zmena, GString a_zp_vyriz, GDate a_dat_vyriz, GString a_vyriz_pozn, GString a_ixs_fun_schval, GString a_ixs_fun_resitel, GString a_spis_pl, GString a_spis_znak, GString a_skar_znak, GInt16 a_skar_lhuta, GInt16 a_rok_spo_uda, GString a_popis_spo_uda, GInt32 a_ulozeno_listu, GString a_ulozeno_nl_pri)
		{
			// All fifteen checks run before the first write, so one null argument, even the last,
			// throws GArgumentNullException and leaves every field unchanged.
			if (a_ixp_init == null)
				throw new GArgumentNullException("a_ixp_init");
			if (a_dat_zmena == null)
				throw new GArgumentNullException("a_dat_zmena");
			if (a_zp_vyriz == null)
				throw new GArgumentNullException("a_zp_vyriz");
			if (a_dat_vyriz == null)
				throw new GArgumentNullException("a_dat_vyriz");
			if (a_vyriz_pozn == null)
				throw new GArgumentNullException("a_vyriz_pozn");
			if (a_ixs_fun_schval == null)
				throw new GArgumentNullException("a_ixs_fun_schval");
			if (a_ixs_fun_resitel == null)
				throw new GArgumentNullException("a_ixs_fun_resitel");
			if (a_spis_pl == null)
				throw new GArgumentNullException("a_spis_pl");
			if (a_spis_znak == null)
				throw new GArgumentNullException("a_spis_znak");
			if (a_skar_znak == null)
				throw new GArgumentNullException("a_skar_znak");
			if (a_skar_lhuta == null)
				throw new GArgumentNullException("a_skar_lhuta");
			if (a_rok_spo_uda == null)
				throw new GArgumentNullException("a_rok_spo_uda");
			if (a_popis_spo_uda == null)
				throw new GArgumentNullException("a_popis_spo_uda");
			if (a_ulozeno_listu == null)
				throw new GArgumentNullException("a_ulozeno_listu");
			if (a_ulozeno_nl_pri == null)
				throw new GArgumentNullException("a_ulozeno_nl_pri");
			
			m_oa_ixp_init.DbValue = a_ixp_init.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_zp_vyriz.DbValue = a_zp_vyriz.DbValue;
			m_oa_dat_vyriz.DbValue = a_dat_vyriz.DbValue;
			m_oa_vyriz_pozn.DbValue = a_vyriz_pozn.DbValue;
			m_oa_ixs_fun_schval.DbValue = a_ixs_fun_schval.DbValue;
			m_oa_ixs_fun_resitel.DbValue = a_ixs_fun_resitel.DbValue;
			m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
			m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
			m_oa_skar_znak.DbValue = a_skar_znak.DbValue;
			m_oa_skar_lhuta.DbValue = a_skar_lhuta.DbValue;
			m_oa_rok_spo_uda.DbValue = a_rok_spo_uda.DbValue;
			m_oa_popis_spo_uda.DbValue = a_popis_spo_uda.DbValue;
			m_oa_ulozeno_listu.DbValue = a_ulozeno_listu.DbValue;
			m_oa_ulozeno_nl_pri.DbValue = a_ulozeno_nl_pri.DbValue;
		}
		
		/// <summary>		
		/// Metoda, ktera nastavi vsechny vstupni parametry procedury;
		/// Nevolana vstupni parametr, ktery nemuze byt NULL, bude mit pri volani procedury hodnotu NULL z databaze
		/// a muze zpusobit chybne chovani procedury
		/// Systemova procedura SPG_WFLCJ_VYRI_04
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp_init, GDateTime a_dat_zmena, GString a_zp_vyriz, GDate a_dat_vyriz, GString a_vyriz_pozn, GString a_ixs_fun_schval, GString a_ixs_fun_resitel, GString a_spis_pl, GString a_spis_znak, GString a_skar_znak, GInt16 a_skar_lhuta, GInt16 a_rok_spo_uda, GString a_popis_spo_uda, GInt32 a_ulozeno_listu, GString a_ulozeno_nl_pri)
		{
			// Seventeen checks precede any write. Passing log number or mode objects that hold a
			// database null leaves those fields null, so their getter defaults still apply at
			// Execute.
			if (a_log_por_cislo == null)
				throw new GArgumentNullException("a_log_por_cislo");
			if (a_com_mode == null)
				throw new GArgumentNullException("a_com_mode");
			if (a_ixp_init == null)
				throw new GArgumentNullException("a_ixp_init");
			if (a_dat_zmena == null)
				throw new GArgumentNullException("a_dat_zmena");
			if (a_zp_vyriz == null)
				throw new GArgumentNullException("a_zp_vyriz");
			if (a_dat_vyriz == null)
				throw new GArgumentNullException("a_dat_vyriz");
			if (a_vyriz_pozn == null)
				throw new GArgumentNullException("a_vyriz_pozn");
			if (a_ixs_fun_schval == null)
				throw new GArgumentNullException("a_ixs_fun_schval");
			if (a_ixs_fun_resitel == null)
				throw new GArgumentNullException("a_ixs_fun_resitel");
			if (a_spis_pl == null)
				throw new GArgumentNullException("a_spis_pl");
			if (a_spis_znak == null)
				throw new GArgumentNullException("a_spis_znak");
			if (a_skar_znak == null)
				throw new GArgumentNullException("a_skar_znak");
			if (a_skar_lhuta == null)
				throw new GArgumentNullException("a_skar_lhuta");
			if (a_rok_spo_uda == null)
				throw new GArgumentNullException("a_rok_spo_uda");
			if (a_popis_spo_uda == null)
				throw new GArgumentNullException("a_popis_spo_uda");
			if (a_ulozeno_listu == null)
				throw new GArgumentNullException("a_ulozeno_listu");
			if (a_ulozeno_nl_pri == null)
				throw new GArgumentNullException("a_ulozeno_nl_pri");
			
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp_init.DbValue = a_ixp_init.DbValue;
			m_oa_dat_zmena.DbValue = a_dat_zmena.DbValue;
			m_oa_zp_vyriz.DbValue = a_zp_vyriz.DbValue;
			m_oa_dat_vyriz.DbValue = a_dat_vyriz.DbValue;
			m_oa_vyriz_pozn.DbValue = a_vyriz_pozn.DbValue;
			m_oa_ixs_fun_schval.DbValue = a_ixs_fun_schval.DbValue;
			m_oa_ixs_fun_resitel.DbValue = a_ixs_fun_resitel.DbValue;
			m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
			m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
			m_oa_skar_znak.DbValue = a_skar_znak.DbValue;
			m_oa_skar_lhuta.DbValue = a_skar_lhuta.DbValue;
			m_oa_rok_spo_uda.DbValue = a_rok_spo_uda.DbValue;
			m_oa_popis_spo_uda.DbValue = a_popis_spo_uda.DbValue;
			m_oa_ulozeno_listu.DbValue = a_ulozeno_listu.DbValue;
			m_oa_ulozeno_nl_pri.DbValue = a_ulozeno_nl_pri.DbValue;
		}
		public void Execute()
		{
			// Prepare, bind inputs, bind outputs, run and check, in that fixed order, as in the
			// first class.
			this.SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
			// All seventeen inputs are listed in the long overload's order. Reading
			// a_log_por_cislo and a_com_mode here is what applies their defaults.
			this.SpDefineInParams(this.a_log_por_cislo, this.a_com_mode, this.a_ixp_init, this.a_dat_zmena, this.a_zp_vyriz, this.a_dat_vyriz, this.a_vyriz_pozn, this.a_ixs_fun_schval, this.a_ixs_fun_resitel, this.a_spis_pl, this.a_spis_znak, this.a_skar_znak, this.a_skar_lhuta, this.a_rok_spo_uda, this.a_popis_spo_uda, this.a_ulozeno_listu, this.a_ulozeno_nl_pri);
			this.SpDefineOutParams(this.o_gor_err, this.o_sql_err, this.o_isam_err, this.o_txt_err, this.o_lok_err, this.o_dat_zmena);
			this.SpExecute();
			// Called only after SpExecute, so the check sees the outcome of this run rather than
			// of an earlier one.
			this.CheckSpResult();
		}
	
		/// <summary>
		/// The arguments are ignored here as well, and the call simply runs Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			this.Execute();
		}
	} 
}
