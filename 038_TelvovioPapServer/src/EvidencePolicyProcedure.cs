/*
 * Wraps one call to a database stored procedure by holding its 43 input values and five error
 * outputs in typed wrappers. Callers fill the inputs through the properties or one of the two
 * SetInParams overloads, then run the call with Execute or DbExecute. Both entry points read the
 * same properties in the same fixed order, so the property getters run only at that moment. For
 * that reason the two lazily defaulted inputs, a_log_por_cislo and a_com_mode, pick up their
 * defaults only when the call is built. The five outputs have no fields here: they forward to
 * error holders inherited from GSpgLogicGinBase.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.Eko.Interface;
using Telvovio.Eko.Server;
using Pap = Telvovio.Pap.Interface;
using RepI = Telvovio.Report.Interface;
using Ele = Telvovio.Ele.Interface;
using Gin = Telvovio.Gin.Interface;

namespace Telvovio.Pap.Server
{
	/// <summary>
	/// The class keeps every parameter as a long-lived wrapper object whose SourceColumn carries
	/// the procedure's parameter name. Setters and SetInParams only overwrite DbValue on those
	/// objects, so the objects passed to the procedure are always these field instances.
	/// </summary>
	[System.Security.SecurityCritical]
	public class EvidencePolicyProcedure : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Passes the database handle to the base class and fills the inherited csOwnerName,
		/// csPackageName and csProcedureName fields. Execute and DbExecute later read OwnerName,
		/// PackageName and ProcedureName to name the call.
		/// </summary>
		public EvidencePolicyProcedure(GDatabase db): base(db){
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_evzpol83";
			// err_code and the four other error properties return the inherited GinErrCode-style
			// holders themselves. These lines therefore label the base-class objects, not objects
			// of this class, and the output array in Execute contains those labelled holders.
			err_code.SourceColumn = "err_code";
			sql_err.SourceColumn = "sql_err";
			isam_err.SourceColumn = "isam_err";
			txt_err.SourceColumn = "txt_err";
			lok_err.SourceColumn = "lok_err";
		}
		/// <summary>
		/// Chains to the main constructor with a null database, so the procedure name and the error
		/// labels are set the same way whichever constructor is used.
		/// </summary>
		public EvidencePolicyProcedure(): this(null){
		}
		#region Vstupní parametry 
		/// <summary>
		/// Every input field is created eagerly and never reassigned, so each property getter
		/// returns a non-null object. SourceColumn always equals the parameter name in the
		/// SetInParams signatures, not the public property name. For example, PrimaryIndex wraps
		/// ixs_pri_p.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32{SourceColumn = "a_log_por_cislo"};
		private GInt16 m_oa_com_mode = new GInt16{SourceColumn = "a_com_mode"};
		private GString m_oixs_pri_p = new GString(12){SourceColumn = "ixs_pri_p"};
		private GInt32 m_opor_cis_p = new GInt32{SourceColumn = "por_cis_p"};
		private GInt16 m_oup_stav_p = new GInt16{SourceColumn = "up_stav_p"};
		private GString m_opopis_p = new GString(50){SourceColumn = "popis_p"};
		private GString m_opra_zad_p = new GString(30){SourceColumn = "pra_zad_p"};
		private GDecimal m_oc_p = new GDecimal{SourceColumn = "c_p"};
		private GInt16 m_orok_p = new GInt16{SourceColumn = "rok_p"};
		private GString m_oico_p = new GString(10){SourceColumn = "ico_p"};
		private GString m_oucs_p = new GString(10){SourceColumn = "ucs_p"};
		private GString m_onks_p = new GString(12){SourceColumn = "nks_p"};
		private GString m_ouea_p = new GString(3){SourceColumn = "uea_p"};
		private GString m_oueb_p = new GString(4){SourceColumn = "ueb_p"};
		private GString m_ouec_p = new GString(12){SourceColumn = "uec_p"};
		private GString m_oued_p = new GString(12){SourceColumn = "ued_p"};
		private GString m_ouee_p = new GString(12){SourceColumn = "uee_p"};
		private GString m_ouef_p = new GString(3){SourceColumn = "uef_p"};
		private GString m_oueg_p = new GString(16){SourceColumn = "ueg_p"};
		private GString m_oueh_p = new GString(4){SourceColumn = "ueh_p"};
		private GString m_ouei_p = new GString(4){SourceColumn = "uei_p"};
		private GString m_ouej_p = new GString(12){SourceColumn = "uej_p"};
		private GString m_ote0_p = new GString(16){SourceColumn = "te0_p"};
		private GString m_ote1_p = new GString(16){SourceColumn = "te1_p"};
		private GString m_ote2_p = new GString(16){SourceColumn = "te2_p"};
		private GString m_ote3_p = new GString(6){SourceColumn = "te3_p"};
		private GString m_ote4_p = new GString(12){SourceColumn = "te4_p"};
		private GString m_oixs_esu_p = new GString(12){SourceColumn = "ixs_esu_p"};
		private GInt16 m_opor_cislo_nab_p = new GInt16{SourceColumn = "por_cislo_nab_p"};
		private GString m_oixp_nab_p = new GString(12){SourceColumn = "ixp_nab_p"};
		private GString m_ocis_pol_pla_p = new GString(16){SourceColumn = "cis_pol_pla_p"};
		private GString m_ouea_uc_p = new GString(3){SourceColumn = "uea_uc_p"};
		private GString m_oueb_uc_p = new GString(4){SourceColumn = "ueb_uc_p"};
		private GString m_osk_vl_p = new GString(11){SourceColumn = "sk_vl_p"};
		private GString m_obu_vl_p = new GString(34){SourceColumn = "bu_vl_p"};
		private GDecimal m_oc_poz_p = new GDecimal{SourceColumn = "c_poz_p"};
		private GDecimal m_oc_vaz_p = new GDecimal{SourceColumn = "c_vaz_p"};
		private GDecimal m_oc_fak_p = new GDecimal{SourceColumn = "c_fak_p"};
		private GInt16 m_oflag_p = new GInt16{SourceColumn = "flag_p"};
		private GString m_olic_p83 = new GString(4){SourceColumn = "lic_p83"};
		private GInt64 m_oikc_p83 = new GInt64{SourceColumn = "ikc_p83"};
		private GString m_oixs_lpc_p83 = new GString(12){SourceColumn = "ixs_lpc_p83"};
		private GString m_oixs_zmp_p83 = new GString(12){SourceColumn = "ixs_zmp_p83"};
		#endregion

		#region Vlastnosti 
		/// <summary>
		/// Vlastnost a_log_por_cislo: 
		/// </summary>
		public GInt32 a_log_por_cislo{
			// When no value has been set yet, the getter copies the session's LogPorCislo into the
			// field before returning it. Example: a caller that never touches this property still
			// sends the current session's value, because Execute reads this getter while building
			// its input array.
			get {
				if (m_oa_log_por_cislo.IsNull) {
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			set {
				// Copies only DbValue into the existing field, so the field keeps its SourceColumn
				// label. Passing a null wrapper object throws a NullReferenceException here,
				// because value.DbValue is dereferenced.
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost a_com_mode: 
		/// </summary>
		public GInt16 a_com_mode{
			get {
				// An unset communication mode is filled with 0 on first read. A value set
				// explicitly, or through the second SetInParams overload, is kept as given.
				if (m_oa_com_mode.IsNull) {
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set {
				// Like every other setter, this writes into the existing wrapper instead of
				// replacing it.
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost PrimaryIndex: 
		/// </summary>
		public GString PrimaryIndex{
			// Returns the live field object, not a copy. A caller that changes DbValue on the
			// returned object therefore changes the value the next Execute sends.
			get{ return m_oixs_pri_p;}
			set{
				m_oixs_pri_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost RecordNumber: 
		/// </summary>
		public GInt32 RecordNumber{
			// RecordNumber is the 32-bit por_cis_p input. Do not confuse it with por_cislo_nab_p
			// further down, which is a 16-bit GInt16.
			get{ return m_opor_cis_p;}
			set{
				m_opor_cis_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost up_stav_p: 
		/// </summary>
		public GInt16 up_stav_p{
			get{ return m_oup_stav_p;}
			set{
				m_oup_stav_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost popis_p: 
		/// </summary>
		public GString popis_p{
			get{ return m_opopis_p;}
			set{
				m_opopis_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost WorkOrderType: 
		/// </summary>
		public GString WorkOrderType{
			// WorkOrderType maps to pra_zad_p, a GString created with 30 as its constructor
			// argument.
			get{ return m_opra_zad_p;}
			set{
				m_opra_zad_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost Amount: 
		/// </summary>
		public GDecimal Amount{
			// Amount maps to the decimal input c_p. It is one of four GDecimal inputs, the others
			// being c_poz_p, c_vaz_p and c_fak_p.
			get{ return m_oc_p;}
			set{
				m_oc_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost Year: 
		/// </summary>
		public GInt16 Year{
			// Year maps to rok_p and is held as a 16-bit integer.
			get{ return m_orok_p;}
			set{
				m_orok_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost ico_p: 
		/// </summary>
		public GString ico_p{
			get{ return m_oico_p;}
			set{
				m_oico_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost AccountCode: 
		/// </summary>
		public GString AccountCode{
			get{ return m_oucs_p;}
			set{
				m_oucs_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost ContractNumber: 
		/// </summary>
		public GString ContractNumber{
			get{ return m_onks_p;}
			set{
				m_onks_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost CodeA: 
		/// </summary>
		public GString CodeA{
			// CodeA through CodeJ map in order to uea_p through uej_p. Their constructor lengths
			// differ field by field, so check the matching field before changing any one of them.
			get{ return m_ouea_p;}
			set{
				m_ouea_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost CodeB: 
		/// </summary>
		public GString CodeB{
			get{ return m_oueb_p;}
			set{
				m_oueb_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost CodeC: 
		/// </summary>
		public GString CodeC{
			get{ return m_ouec_p;}
			set{
				m_ouec_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost CodeD: 
		/// </summary>
		public GString CodeD{
			get{ return m_oued_p;}
			set{
				m_oued_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost CodeE: 
		/// </summary>
		public GString CodeE{
			get{ return m_ouee_p;}
			set{
				m_ouee_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost CodeF: 
		/// </summary>
		public GString CodeF{
			get{ return m_ouef_p;}
			set{
				m_ouef_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost CodeG: 
		/// </summary>
		public GString CodeG{
			get{ return m_oueg_p;}
			set{
				m_oueg_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost CodeH: 
		/// </summary>
		public GString CodeH{
			get{ return m_oueh_p;}
			set{
				m_oueh_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost CodeI: 
		/// </summary>
		public GString CodeI{
			get{ return m_ouei_p;}
			set{
				m_ouei_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost CodeJ: 
		/// </summary>
		public GString CodeJ{
			get{ return m_ouej_p;}
			set{
				m_ouej_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost NoteZero: 
		/// </summary>
		public GString NoteZero{
			// NoteZero through NoteFour map to te0_p through te4_p. Note that te3_p is created
			// with 6 as its constructor argument, while the others use 16 or 12.
			get{ return m_ote0_p;}
			set{
				m_ote0_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost NoteOne: 
		/// </summary>
		public GString NoteOne{
			get{ return m_ote1_p;}
			set{
				m_ote1_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost NoteTwo: 
		/// </summary>
		public GString NoteTwo{
			get{ return m_ote2_p;}
			set{
				m_ote2_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost NoteThree: 
		/// </summary>
		public GString NoteThree{
			get{ return m_ote3_p;}
			set{
				m_ote3_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost NoteFour: 
		/// </summary>
		public GString NoteFour{
			get{ return m_ote4_p;}
			set{
				m_ote4_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost EsuIndex: 
		/// </summary>
		public GString EsuIndex{
			get{ return m_oixs_esu_p;}
			set{
				m_oixs_esu_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost por_cislo_nab_p: 
		/// </summary>
		public GInt16 por_cislo_nab_p{
			// This property keeps its raw parameter name and is a GInt16, unlike RecordNumber.
			get{ return m_opor_cislo_nab_p;}
			set{
				m_opor_cislo_nab_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost OrderIndex: 
		/// </summary>
		public GString OrderIndex{
			get{ return m_oixp_nab_p;}
			set{
				m_oixp_nab_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost PolicyPaymentNumber: 
		/// </summary>
		public GString PolicyPaymentNumber{
			get{ return m_ocis_pol_pla_p;}
			set{
				m_ocis_pol_pla_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost AccountCodeA: 
		/// </summary>
		public GString AccountCodeA{
			// AccountCodeA and AccountCodeB map to uea_uc_p and ueb_uc_p. They are separate fields
			// from CodeA and CodeB, although their constructor lengths match those two.
			get{ return m_ouea_uc_p;}
			set{
				m_ouea_uc_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost AccountCodeB: 
		/// </summary>
		public GString AccountCodeB{
			get{ return m_oueb_uc_p;}
			set{
				m_oueb_uc_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost ValidityCode: 
		/// </summary>
		public GString ValidityCode{
			get{ return m_osk_vl_p;}
			set{
				m_osk_vl_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost ValidityText: 
		/// </summary>
		public GString ValidityText{
			get{ return m_obu_vl_p;}
			set{
				m_obu_vl_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost PositionAmount: 
		/// </summary>
		public GDecimal PositionAmount{
			get{ return m_oc_poz_p;}
			set{
				m_oc_poz_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost LiabilityAmount: 
		/// </summary>
		public GDecimal LiabilityAmount{
			get{ return m_oc_vaz_p;}
			set{
				m_oc_vaz_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost InvoiceAmount: 
		/// </summary>
		public GDecimal InvoiceAmount{
			get{ return m_oc_fak_p;}
			set{
				m_oc_fak_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost flag_p: 
		/// </summary>
		public GInt16 flag_p{
			// flag_p is passed through as a 16-bit integer. Nothing in this class reads or tests
			// it.
			get{ return m_oflag_p;}
			set{
				m_oflag_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost LicenseCode: 
		/// </summary>
		public GString LicenseCode{
			get{ return m_olic_p83;}
			set{
				m_olic_p83.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost ContractKey: 
		/// </summary>
		public GInt64 ContractKey{
			// ContractKey is the only 64-bit input, mapping to ikc_p83.
			get{ return m_oikc_p83;}
			set{
				m_oikc_p83.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost LpcIndex: 
		/// </summary>
		public GString LpcIndex{
			get{ return m_oixs_lpc_p83;}
			set{
				m_oixs_lpc_p83.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost ZmpIndex: 
		/// </summary>
		public GString ZmpIndex{
			get{ return m_oixs_zmp_p83;}
			set{
				m_oixs_zmp_p83.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Vlastnost err_code: 
		/// </summary>
		public GInt32 err_code{
			// err_code has no backing field in this class. Reads and writes go to the inherited
			// GinErrCode, and whatever the base class stores there after a call is what this
			// property returns.
			get{ return GinErrCode;}
			set{ GinErrCode.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vlastnost sql_err: 
		/// </summary>
		public GInt32 sql_err{
			// Forwards to the inherited GinSqlErr holder, so it shows the same object the base
			// class uses.
			get{ return GinSqlErr;}
			set{ GinSqlErr.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vlastnost isam_err: 
		/// </summary>
		public GInt32 isam_err{
			get{ return GinIsamErr;}
			set{ GinIsamErr.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vlastnost txt_err: 
		/// </summary>
		public GString txt_err{
			// The text error is a GString held by the base class as GinTxtErr. Setting it copies
			// DbValue into that holder.
			get{ return GinTxtErr;}
			set{ GinTxtErr.DbValue = value.DbValue; }
		}

		/// <summary>
		/// Vlastnost lok_err: 
		/// </summary>
		public GString lok_err{
			get{ return GinLokErr;}
			set{ GinLokErr.DbValue = value.DbValue; }
		}

		#endregion

		#region Metody 
		/// <summary>
		/// Metoda pro nastavení IN parametrů procedury 
		/// </summary>
		public void SetInParams(GString ixs_pri_p, GInt32 por_cis_p, GInt16 up_stav_p, GString popis_p, GString pra_zad_p, GDecimal c_p, GInt16 rok_p, GString ico_p, GString ucs_p, GString nks_p, GString uea_p, GString ueb_p, GString uec_p, GString ued_p, GString uee_p, GString uef_p, GString ueg_p, GString ueh_p, GString uei_p, GString uej_p, GString te0_p, GString te1_p, GString te2_p, GString te3_p, GString te4_p, GString ixs_esu_p, GInt16 por_cislo_nab_p, GString ixp_nab_p, GString cis_pol_pla_p, GString uea_uc_p, GString ueb_uc_p, GString sk_vl_p, GString bu_vl_p, GDecimal c_poz_p, GDecimal c_vaz_p, GDecimal c_fak_p, GInt16 flag_p, GString lic_p83, GInt64 ikc_p83, GString ixs_lpc_p83, GString ixs_zmp_p83){
			// All 41 arguments are checked for null before any field is touched. A call that
			// throws GArgumentNullException, naming the first null argument, therefore leaves
			// every stored value unchanged. This overload does not take a_log_por_cislo or
			// a_com_mode, so those two keep any earlier value or fall back to their getter
			// defaults when the call is built.
			if (ixs_pri_p == null) {
				throw new GArgumentNullException("ixs_pri_p");
			}
			if (por_cis_p == null) {
				throw new GArgumentNullException("por_cis_p");
			}
			if (up_stav_p == null) {
				throw new GArgumentNullException("up_stav_p");
			}
			if (popis_p == null) {
				throw new GArgumentNullException("popis_p");
			}
			if (pra_zad_p == null) {
				throw new GArgumentNullException("pra_zad_p");
			}
			if (c_p == null) {
				throw new GArgumentNullException("c_p");
			}
			if (rok_p == null) {
				throw new GArgumentNullException("rok_p");
			}
			if (ico_p == null) {
				throw new GArgumentNullException("ico_p");
			}
			if (ucs_p == null) {
				throw new GArgumentNullException("ucs_p");
			}
			if (nks_p == null) {
				throw new GArgumentNullException("nks_p");
			}
			if (uea_p == null) {
				throw new GArgumentNullException("uea_p");
			}
			if (ueb_p == null) {
				throw new GArgumentNullException("ueb_p");
			}
			if (uec_p == null) {
				throw new GArgumentNullException("uec_p");
			}
			if (ued_p == null) {
				throw new GArgumentNullException("ued_p");
			}
			if (uee_p == null) {
				throw new GArgumentNullException("uee_p");
			}
			if (uef_p == null) {
				throw new GArgumentNullException("uef_p");
			}
			if (ueg_p == null) {
				throw new GArgumentNullException("ueg_p");
			}
			if (ueh_p == null) {
				throw new GArgumentNullException("ueh_p");
			}
			if (uei_p == null) {
				throw new GArgumentNullException("uei_p");
			}
			if (uej_p == null) {
				throw new GArgumentNullException("uej_p");
			}
			if (te0_p == null) {
				throw new GArgumentNullException("te0_p");
			}
			if (te1_p == null) {
				throw new GArgumentNullException("te1_p");
			}
			if (te2_p == null) {
				throw new GArgumentNullException("te2_p");
			}
			if (te3_p == null) {
				throw new GArgumentNullException("te3_p");
			}
			if (te4_p == null) {
				throw new GArgumentNullException("te4_p");
			}
			if (ixs_esu_p == null) {
				throw new GArgumentNullException("ixs_esu_p");
			}
			if (por_cislo_nab_p == null) {
				throw new GArgumentNullException("por_cislo_nab_p");
			}
			if (ixp_nab_p == null) {
				throw new GArgumentNullException("ixp_nab_p");
			}
			if (cis_pol_pla_p == null) {
				throw new GArgumentNullException("cis_pol_pla_p");
			}
			if (uea_uc_p == null) {
				throw new GArgumentNullException("uea_uc_p");
			}
			if (ueb_uc_p == null) {
				throw new GArgumentNullException("ueb_uc_p");
			}
			if (sk_vl_p == null) {
				throw new GArgumentNullException("sk_vl_p");
			}
			if (bu_vl_p == null) {
				throw new GArgumentNullException("bu_vl_p");
			}
			if (c_poz_p == null) {
				throw new GArgumentNullException("c_poz_p");
			}
			if (c_vaz_p == null) {
				throw new GArgumentNullException("c_vaz_p");
			}
			if (c_fak_p == null) {
				throw new GArgumentNullException("c_fak_p");
			}
			if (flag_p == null) {
				throw new GArgumentNullException("flag_p");
			}
			if (lic_p83 == null) {
				throw new GArgumentNullException("lic_p83");
			}
			if (ikc_p83 == null) {
				throw new GArgumentNullException("ikc_p83");
			}
			if (ixs_lpc_p83 == null) {
				throw new GArgumentNullException("ixs_lpc_p83");
			}
			if (ixs_zmp_p83 == null) {
				throw new GArgumentNullException("ixs_zmp_p83");
			}

			// Only DbValue is moved across. The argument objects are not kept as fields, so
			// SourceColumn labels stay those set in the field initializers.
			m_oixs_pri_p.DbValue = ixs_pri_p.DbValue;
			m_opor_cis_p.DbValue = por_cis_p.DbValue;
			m_oup_stav_p.DbValue = up_stav_p.DbValue;
			m_opopis_p.DbValue = popis_p.DbValue;
			m_opra_zad_p.DbValue = pra_zad_p.DbValue;
			m_oc_p.DbValue = c_p.DbValue;
			m_orok_p.DbValue = rok_p.DbValue;
			m_oico_p.DbValue = ico_p.DbValue;
			m_oucs_p.DbValue = ucs_p.DbValue;
			m_onks_p.DbValue = nks_p.DbValue;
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
			m_oixs_esu_p.DbValue = ixs_esu_p.DbValue;
			m_opor_cislo_nab_p.DbValue = por_cislo_nab_p.DbValue;
			m_oixp_nab_p.DbValue = ixp_nab_p.DbValue;
			m_ocis_pol_pla_p.DbValue = cis_pol_pla_p.DbValue;
			m_ouea_uc_p.DbValue = uea_uc_p.DbValue;
			m_oueb_uc_p.DbValue = ueb_uc_p.DbValue;
			m_osk_vl_p.DbValue = sk_vl_p.DbValue;
			m_obu_vl_p.DbValue = bu_vl_p.DbValue;
			m_oc_poz_p.DbValue = c_poz_p.DbValue;
			m_oc_vaz_p.DbValue = c_vaz_p.DbValue;
			m_oc_fak_p.DbValue = c_fak_p.DbValue;
			m_oflag_p.DbValue = flag_p.DbValue;
			m_olic_p83.DbValue = lic_p83.DbValue;
			m_oikc_p83.DbValue = ikc_p83.DbValue;
			m_oixs_lpc_p83.DbValue = ixs_lpc_p83.DbValue;
			m_oixs_zmp_p83.DbValue = ixs_zmp_p83.DbValue;
		}
		/// <summary>
		/// Same as the first overload, plus the two leading values. Passing them here sets the
		/// fields directly, so the session number and the 0 mode default from the getters apply
		/// only if these fields still report IsNull when Execute reads them.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString ixs_pri_p, GInt32 por_cis_p, GInt16 up_stav_p, GString popis_p, GString pra_zad_p, GDecimal c_p, GInt16 rok_p, GString ico_p, GString ucs_p, GString nks_p, GString uea_p, GString ueb_p, GString uec_p, GString ued_p, GString uee_p, GString uef_p, GString ueg_p, GString ueh_p, GString uei_p, GString uej_p, GString te0_p, GString te1_p, GString te2_p, GString te3_p, GString te4_p, GString ixs_esu_p, GInt16 por_cislo_nab_p, GString ixp_nab_p, GString cis_pol_pla_p, GString uea_uc_p, GString ueb_uc_p, GString sk_vl_p, GString bu_vl_p, GDecimal c_poz_p, GDecimal c_vaz_p, GDecimal c_fak_p, GInt16 flag_p, GString lic_p83, GInt64 ikc_p83, GString ixs_lpc_p83, GString ixs_zmp_p83){
			// These checks run before any assignment, as in the first overload. A null in any of
			// the 43 arguments leaves the object as it was.
			if (a_log_por_cislo == null) {
				throw new GArgumentNullException("a_log_por_cislo");
			}
			if (a_com_mode == null) {
				throw new GArgumentNullException("a_com_mode");
			}
			if (ixs_pri_p == null) {
				throw new GArgumentNullException("ixs_pri_p");
			}
			if (por_cis_p == null) {
				throw new GArgumentNullException("por_cis_p");
			}
			if (up_stav_p == null) {
				throw new GArgumentNullException("up_stav_p");
			}
			if (popis_p == null) {
				throw new GArgumentNullException("popis_p");
			}
			if (pra_zad_p == null) {
				throw new GArgumentNullException("pra_zad_p");
			}
			if (c_p == null) {
				throw new GArgumentNullException("c_p");
			}
			if (rok_p == null) {
				throw new GArgumentNullException("rok_p");
			}
			if (ico_p == null) {
				throw new GArgumentNullException("ico_p");
			}
			if (ucs_p == null) {
				throw new GArgumentNullException("ucs_p");
			}
			if (nks_p == null) {
				throw new GArgumentNullException("nks_p");
			}
			if (uea_p == null) {
				throw new GArgumentNullException("uea_p");
			}
			if (ueb_p == null) {
				throw new GArgumentNullException("ueb_p");
			}
			if (uec_p == null) {
				throw new GArgumentNullException("uec_p");
			}
			if (ued_p == null) {
				throw new GArgumentNullException("ued_p");
			}
			if (uee_p == null) {
				throw new GArgumentNullException("uee_p");
			}
			if (uef_p == null) {
				throw new GArgumentNullException("uef_p");
			}
			if (ueg_p == null) {
				throw new GArgumentNullException("ueg_p");
			}
			if (ueh_p == null) {
				throw new GArgumentNullException("ueh_p");
			}
			if (uei_p == null) {
				throw new GArgumentNullException("uei_p");
			}
			if (uej_p == null) {
				throw new GArgumentNullException("uej_p");
			}
			if (te0_p == null) {
				throw new GArgumentNullException("te0_p");
			}
			if (te1_p == null) {
				throw new GArgumentNullException("te1_p");
			}
			if (te2_p == null) {
				throw new GArgumentNullException("te2_p");
			}
			if (te3_p == null) {
				throw new GArgumentNullException("te3_p");
			}
			if (te4_p == null) {
				throw new GArgumentNullException("te4_p");
			}
			if (ixs_esu_p == null) {
				throw new GArgumentNullException("ixs_esu_p");
			}
			if (por_cislo_nab_p == null) {
				throw new GArgumentNullException("por_cislo_nab_p");
			}
			if (ixp_nab_p == null) {
				throw new GArgumentNullException("ixp_nab_p");
			}
			if (cis_pol_pla_p == null) {
				throw new GArgumentNullException("cis_pol_pla_p");
			}
			if (uea_uc_p == null) {
				throw new GArgumentNullException("uea_uc_p");
			}
			if (ueb_uc_p == null) {
				throw new GArgumentNullException("ueb_uc_p");
			}
			if (sk_vl_p == null) {
				throw new GArgumentNullException("sk_vl_p");
			}
			if (bu_vl_p == null) {
				throw new GArgumentNullException("bu_vl_p");
			}
			if (c_poz_p == null) {
				throw new GArgumentNullException("c_poz_p");
			}
			if (c_vaz_p == null) {
				throw new GArgumentNullException("c_vaz_p");
			}
			if (c_fak_p == null) {
				throw new GArgumentNullException("c_fak_p");
			}
			if (flag_p == null) {
				throw new GArgumentNullException("flag_p");
			}
			if (lic_p83 == null) {
				throw new GArgumentNullException("lic_p83");
			}
			if (ikc_p83 == null) {
				throw new GArgumentNullException("ikc_p83");
			}
			if (ixs_lpc_p83 == null) {
				throw new GArgumentNullException("ixs_lpc_p83");
			}
			if (ixs_zmp_p83 == null) {
				throw new GArgumentNullException("ixs_zmp_p83");
			}

			// The two extra values are written first, then the same 41 assignments as in the
			// shorter overload.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oixs_pri_p.DbValue = ixs_pri_p.DbValue;
			m_opor_cis_p.DbValue = por_cis_p.DbValue;
			m_oup_stav_p.DbValue = up_stav_p.DbValue;
			m_opopis_p.DbValue = popis_p.DbValue;
			m_opra_zad_p.DbValue = pra_zad_p.DbValue;
			m_oc_p.DbValue = c_p.DbValue;
			m_orok_p.DbValue = rok_p.DbValue;
			m_oico_p.DbValue = ico_p.DbValue;
			m_oucs_p.DbValue = ucs_p.DbValue;
			m_onks_p.DbValue = nks_p.DbValue;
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
			m_oixs_esu_p.DbValue = ixs_esu_p.DbValue;
			m_opor_cislo_nab_p.DbValue = por_cislo_nab_p.DbValue;
			m_oixp_nab_p.DbValue = ixp_nab_p.DbValue;
			m_ocis_pol_pla_p.DbValue = cis_pol_pla_p.DbValue;
			m_ouea_uc_p.DbValue = uea_uc_p.DbValue;
			m_oueb_uc_p.DbValue = ueb_uc_p.DbValue;
			m_osk_vl_p.DbValue = sk_vl_p.DbValue;
			m_obu_vl_p.DbValue = bu_vl_p.DbValue;
			m_oc_poz_p.DbValue = c_poz_p.DbValue;
			m_oc_vaz_p.DbValue = c_vaz_p.DbValue;
			m_oc_fak_p.DbValue = c_fak_p.DbValue;
			m_oflag_p.DbValue = flag_p.DbValue;
			m_olic_p83.DbValue = lic_p83.DbValue;
			m_oikc_p83.DbValue = ikc_p83.DbValue;
			m_oixs_lpc_p83.DbValue = ixs_lpc_p83.DbValue;
			m_oixs_zmp_p83.DbValue = ixs_zmp_p83.DbValue;

		}

		/// <summary>
		/// Metoda pro zavolání procedury 
		/// </summary>
		public void Execute(){
			// The calls run in a fixed sequence: prepare with the three names, then define inputs,
			// then define outputs, then execute, then check the result. Both parameter arrays are
			// built from fresh getter reads after SpPrepare.
			this.SpPrepare(OwnerName, PackageName, ProcedureName);
			// The array order is the order the values are handed to SpDefineInParams. DbExecute
			// repeats exactly the same 43-item order, so any change must be made in both places.
			// Reading a_log_por_cislo and a_com_mode here is what triggers their defaults.
			this.SpDefineInParams(new IGDbType[]{
				a_log_por_cislo, a_com_mode, PrimaryIndex, RecordNumber, up_stav_p, popis_p, WorkOrderType, Amount, Year, ico_p, AccountCode, ContractNumber, CodeA, CodeB, CodeC, CodeD, CodeE, CodeF, CodeG, CodeH, CodeI, CodeJ, NoteZero, NoteOne, NoteTwo, NoteThree, NoteFour, EsuIndex, por_cislo_nab_p, OrderIndex, PolicyPaymentNumber, AccountCodeA, AccountCodeB, ValidityCode, ValidityText, PositionAmount, LiabilityAmount, InvoiceAmount, flag_p, LicenseCode, ContractKey, LpcIndex, ZmpIndex});
			// The output array contains the inherited error holders through the five error
			// properties, in the order err_code, sql_err, isam_err, txt_err and lok_err.
			this.SpDefineOutParams(new IGDbType[]{
				err_code, sql_err, isam_err, txt_err, lok_err});
			// SpExecute runs only after both parameter lists are defined. CheckSpResult is called
			// right after it, with no code in between that reads the outputs.
			this.SpExecute();
			CheckSpResult();
		}

		/// <summary>
		/// Metoda pro zavolání procedury z datového serveru 
		/// </summary>
		/// <param name="a_error_location_code"></param>
		public void DbExecute(int a_error_location_code){
			// Passes the caller's location code together with the same names and the same input
			// and output arrays as Execute, all in a single inherited DbExecute call. It does not
			// go through SpPrepare or CheckSpResult.
			DbExecute(a_error_location_code,OwnerName, PackageName, ProcedureName, new IGDbType[]{ a_log_por_cislo, a_com_mode, PrimaryIndex, RecordNumber, up_stav_p, popis_p, WorkOrderType, Amount, Year, ico_p, AccountCode, ContractNumber, CodeA, CodeB, CodeC, CodeD, CodeE, CodeF, CodeG, CodeH, CodeI, CodeJ, NoteZero, NoteOne, NoteTwo, NoteThree, NoteFour, EsuIndex, por_cislo_nab_p, OrderIndex, PolicyPaymentNumber, AccountCodeA, AccountCodeB, ValidityCode, ValidityText, PositionAmount, LiabilityAmount, InvoiceAmount, flag_p, LicenseCode, ContractKey, LpcIndex, ZmpIndex}, new IGDbType[]{ err_code, sql_err, isam_err, txt_err, lok_err});
		}

		/// <summary>
		/// Metoda pro zavolání procedury z GIN funkce 
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo){
			// Marked Obsolete, so the compiler warns at each call site. It simply runs Execute.
			this.Execute();
		}
		#endregion
	}
}
