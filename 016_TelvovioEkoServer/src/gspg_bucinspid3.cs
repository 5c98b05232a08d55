/*
 * Wraps one call to the database stored procedure SPG_BUCINSPID3 under owner VAS. A caller loads
 * 48 input values, calls Execute, then reads 15 outputs from the same object. Each value sits in a
 * typed wrapper field whose SourceColumn names the parameter it binds to. Setters copy only
 * DbValue into the held wrapper, so the wrapper objects that Execute passes to SpDefineInParams
 * and SpDefineOutParams keep their identity for the object's whole life. Inputs can be set one at
 * a time through properties or in bulk through either SetInParams overload, and the five error
 * outputs live in base-class wrappers.
 */
using System;
using System.Security;
using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Eko.Server {
	/// <summary>
	/// The attribute applies to the whole class, so every member below falls under the .NET
	/// security-critical marking rather than just selected methods.
	/// </summary>
	[SecurityCritical]
	public class gspg_bucinspid3 : GSpgLogicGinBase, GSPGenerator470 {
		/// <summary>
		/// These first two inputs have no _p suffix. They are the only wrappers whose getters fill
		/// in a value when none was set; see the a_log_por_cislo and a_com_mode properties.
		/// </summary>
		GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		/// <summary>
		/// The 46 inputs from here through m_otyp_vypis_p follow the same order as the SetInParams
		/// arguments and the SpDefineInParams call. Adding an input means adding a field here, a
		/// property, an argument and a copy line in both SetInParams overloads, and a place in the
		/// SpDefineInParams list.
		/// </summary>
		GString m_oixp_p = new GString(12) { SourceColumn = "ixp_p" };
		GString m_olic_p = new GString(4) { SourceColumn = "lic_p" };
		GInt16 m_orok_p = new GInt16() { SourceColumn = "rok_p" };
		GInt16 m_ostatus_pis_p = new GInt16() { SourceColumn = "status_pis_p" };
		GString m_oixs_fun_akt_p = new GString(12) { SourceColumn = "ixs_fun_akt_p" };
		GString m_oixs_su_akt_p = new GString(12) { SourceColumn = "ixs_su_akt_p" };
		GString m_onazev_p = new GString(50) { SourceColumn = "nazev_p" };
		GInt16 m_otyp_ag_p = new GInt16() { SourceColumn = "typ_ag_p" };
		GString m_ozmenu_prov_p = new GString(12) { SourceColumn = "zmenu_prov_p" };
		GInt16 m_ogen_mode_p = new GInt16() { SourceColumn = "gen_mode_p" };
		GInt16 m_ocom_mode_p = new GInt16() { SourceColumn = "com_mode_p" };
		GInt16 m_os_ele_p = new GInt16() { SourceColumn = "s_ele_p" };
		GInt16 m_os_fyz_p = new GInt16() { SourceColumn = "s_fyz_p" };
		GInt16 m_os_sgn_p = new GInt16() { SourceColumn = "s_sgn_p" };
		GString m_ouzo_p = new GString(1) { SourceColumn = "uzo_p" };
		GString m_ospis_pl_p = new GString(5) { SourceColumn = "spis_pl_p" };
		GString m_ospis_znak_p = new GString(50) { SourceColumn = "spis_znak_p" };
		GString m_oixs_fun_wfl_p = new GString(12) { SourceColumn = "ixs_fun_wfl_p" };
		GString m_oixs_su_wfl_p = new GString(12) { SourceColumn = "ixs_su_wfl_p" };
		GString m_oico_p = new GString(10) { SourceColumn = "ico_p" };
		GString m_oucs_p = new GString(10) { SourceColumn = "ucs_p" };
		GString m_onks_p = new GString(12) { SourceColumn = "nks_p" };
		GString m_oixp_den_p = new GString(12) { SourceColumn = "ixp_den_p" };
		GString m_oac_p = new GString(20) { SourceColumn = "ac_p" };
		GString m_osk_vl_p = new GString(11) { SourceColumn = "sk_vl_p" };
		GString m_obu_vl_p = new GString(34) { SourceColumn = "bu_vl_p" };
		/// <summary>
		/// Dates use GDate and amounts use GDecimal. Unlike the GString fields, they are
		/// constructed without a size argument.
		/// </summary>
		GDate m_odat_str_zus_p = new GDate() { SourceColumn = "dat_str_zus_p" };
		GDecimal m_ostr_zus_p = new GDecimal() { SourceColumn = "str_zus_p" };
		GDate m_odat_nov_zus_p = new GDate() { SourceColumn = "dat_nov_zus_p" };
		GDecimal m_onov_zus_p = new GDecimal() { SourceColumn = "nov_zus_p" };
		GDecimal m_oobr_deb_p = new GDecimal() { SourceColumn = "obr_deb_p" };
		GDecimal m_oobr_kre_p = new GDecimal() { SourceColumn = "obr_kre_p" };
		GInt16 m_orok_pid_p = new GInt16() { SourceColumn = "rok_pid_p" };
		GInt16 m_ocis_pid_p = new GInt16() { SourceColumn = "cis_pid_p" };
		GString m_oozn_dav_p = new GString(40) { SourceColumn = "ozn_dav_p" };
		GInt16 m_oktg_typ_p = new GInt16() { SourceColumn = "ktg_typ_p" };
		GString m_oixs_typ_p = new GString(12) { SourceColumn = "ixs_typ_p" };
		GInt16 m_oeko_akt_p = new GInt16() { SourceColumn = "eko_akt_p" };
		GDate m_odat_evid_p = new GDate() { SourceColumn = "dat_evid_p" };
		GInt16 m_ocis_pid_e_p = new GInt16() { SourceColumn = "cis_pid_e_p" };
		GString m_oac_ag_p = new GString(20) { SourceColumn = "ac_ag_p" };
		GInt16 m_os_bvy_p = new GInt16() { SourceColumn = "s_bvy_p" };
		GDecimal m_oc_bil_p = new GDecimal() { SourceColumn = "c_bil_p" };
		GDecimal m_oc_limdz_p = new GDecimal() { SourceColumn = "c_limdz_p" };
		GDecimal m_oc_rez_p = new GDecimal() { SourceColumn = "c_rez_p" };
		GInt16 m_otyp_vypis_p = new GInt16() { SourceColumn = "typ_vypis_p" };
		/// <summary>
		/// The fields from here to m_ol_s_prij receive outputs. Several share a name with an input
		/// minus the _p suffix, for example m_oixp beside m_oixp_p. They are separate wrappers, so
		/// a returned value never overwrites the input that was sent.
		/// </summary>
		GString m_oixp = new GString(12) { SourceColumn = "ixp" };
		GString m_olic = new GString(4) { SourceColumn = "lic" };
		GInt16 m_orok = new GInt16() { SourceColumn = "rok" };
		GInt16 m_ostatus_pis = new GInt16() { SourceColumn = "status_pis" };
		GString m_oixs_fun_akt = new GString(12) { SourceColumn = "ixs_fun_akt" };
		GString m_oixs_su_akt = new GString(12) { SourceColumn = "ixs_su_akt" };
		GString m_oixs_fun_wfl = new GString(12) { SourceColumn = "ixs_fun_wfl" };
		GString m_oixs_su_wfl = new GString(12) { SourceColumn = "ixs_su_wfl" };
		/// <summary>
		/// This is the only GDateTime wrapper. The input dates are all GDate.
		/// </summary>
		GDateTime m_odat_zmena = new GDateTime() { SourceColumn = "dat_zmena" };
		GInt16 m_ol_s_prij = new GInt16() { SourceColumn = "l_s_prij" };
		/// <summary>
		/// Stores the owner, package and procedure names in base-class fields, with an empty
		/// package name. It also gives the base-class error wrappers their output column names;
		/// every other wrapper already got its column name in its field initializer.
		/// </summary>
		public gspg_bucinspid3( GDatabase db ) : base( db ) {
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_BUCINSPID3";
			// The five error wrappers belong to the base class, so their SourceColumn values have
			// to be assigned here and cannot be set in an initializer in this class.
			err_code.SourceColumn = "err_code";
			sql_err.SourceColumn = "sql_err";
			isam_err.SourceColumn = "isam_err";
			txt_err.SourceColumn = "txt_err";
			o_lok_err.SourceColumn = "o_lok_err";
		}
		/// <summary>
		/// Passes a null database to the base constructor. This class itself never supplies a
		/// connection later.
		/// </summary>
		public gspg_bucinspid3() : this( null ) { }
		public GInt32 a_log_por_cislo {
			get {
				// This is a lazy default. While no value is set, the first read copies the
				// session's LogPorCislo into the wrapper. Execute reads this property, so the
				// session value is sent unless a caller or the second SetInParams overload
				// supplied one. Once the value is filled, later session changes are not seen by
				// this instance.
				if (m_oa_log_por_cislo.IsNull) {
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return m_oa_log_por_cislo;
			}
			set {
				// Assigning a wrapper whose value is null leaves this field null. The next read
				// then falls back to the session value again.
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}
		public GInt16 a_com_mode {
			get {
				// Follows the same lazy pattern as a_log_por_cislo, but with a fixed default of 0
				// instead of a session value.
				if (m_oa_com_mode.IsNull) {
					m_oa_com_mode.DbValue = 0;
				}
				return m_oa_com_mode;
			}
			set {
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// Each input property returns the held wrapper itself. A caller that assigns to the
		/// returned object's value therefore changes what Execute sends, while the setter copies
		/// only DbValue and keeps the wrapper identity.
		/// </summary>
		public GString ixp_p {
			get {
				return m_oixp_p;
			}
			set {
				m_oixp_p.DbValue = value.DbValue;
			}
		}
		public GString lic_p {
			get {
				return m_olic_p;
			}
			set {
				m_olic_p.DbValue = value.DbValue;
			}
		}
		public GInt16 rok_p {
			get {
				return m_orok_p;
			}
			set {
				m_orok_p.DbValue = value.DbValue;
			}
		}
		public GInt16 status_pis_p {
			get {
				return m_ostatus_pis_p;
			}
			set {
				m_ostatus_pis_p.DbValue = value.DbValue;
			}
		}
		public GString ixs_fun_akt_p {
			get {
				return m_oixs_fun_akt_p;
			}
			set {
				m_oixs_fun_akt_p.DbValue = value.DbValue;
			}
		}
		public GString ixs_su_akt_p {
			get {
				return m_oixs_su_akt_p;
			}
			set {
				m_oixs_su_akt_p.DbValue = value.DbValue;
			}
		}
		public GString nazev_p {
			get {
				return m_onazev_p;
			}
			set {
				m_onazev_p.DbValue = value.DbValue;
			}
		}
		public GInt16 typ_ag_p {
			get {
				return m_otyp_ag_p;
			}
			set {
				m_otyp_ag_p.DbValue = value.DbValue;
			}
		}
		public GString zmenu_prov_p {
			get {
				return m_ozmenu_prov_p;
			}
			set {
				m_ozmenu_prov_p.DbValue = value.DbValue;
			}
		}
		public GInt16 gen_mode_p {
			get {
				return m_ogen_mode_p;
			}
			set {
				m_ogen_mode_p.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// com_mode_p is a separate input from a_com_mode. It has no default, and both values are
		/// sent.
		/// </summary>
		public GInt16 com_mode_p {
			get {
				return m_ocom_mode_p;
			}
			set {
				m_ocom_mode_p.DbValue = value.DbValue;
			}
		}
		public GInt16 s_ele_p {
			get {
				return m_os_ele_p;
			}
			set {
				m_os_ele_p.DbValue = value.DbValue;
			}
		}
		public GInt16 s_fyz_p {
			get {
				return m_os_fyz_p;
			}
			set {
				m_os_fyz_p.DbValue = value.DbValue;
			}
		}
		public GInt16 s_sgn_p {
			get {
				return m_os_sgn_p;
			}
			set {
				m_os_sgn_p.DbValue = value.DbValue;
			}
		}
		public GString uzo_p {
			get {
				return m_ouzo_p;
			}
			set {
				m_ouzo_p.DbValue = value.DbValue;
			}
		}
		public GString spis_pl_p {
			get {
				return m_ospis_pl_p;
			}
			set {
				m_ospis_pl_p.DbValue = value.DbValue;
			}
		}
		public GString spis_znak_p {
			get {
				return m_ospis_znak_p;
			}
			set {
				m_ospis_znak_p.DbValue = value.DbValue;
			}
		}
		public GString ixs_fun_wfl_p {
			get {
				return m_oixs_fun_wfl_p;
			}
			set {
				m_oixs_fun_wfl_p.DbValue = value.DbValue;
			}
		}
		public GString ixs_su_wfl_p {
			get {
				return m_oixs_su_wfl_p;
			}
			set {
				m_oixs_su_wfl_p.DbValue = value.DbValue;
			}
		}
		public GString ico_p {
			get {
				return m_oico_p;
			}
			set {
				m_oico_p.DbValue = value.DbValue;
			}
		}
		public GString ucs_p {
			get {
				return m_oucs_p;
			}
			set {
				m_oucs_p.DbValue = value.DbValue;
			}
		}
		public GString nks_p {
			get {
				return m_onks_p;
			}
			set {
				m_onks_p.DbValue = value.DbValue;
			}
		}
		public GString ixp_den_p {
			get {
				return m_oixp_den_p;
			}
			set {
				m_oixp_den_p.DbValue = value.DbValue;
			}
		}
		public GString ac_p {
			get {
				return m_oac_p;
			}
			set {
				m_oac_p.DbValue = value.DbValue;
			}
		}
		public GString sk_vl_p {
			get {
				return m_osk_vl_p;
			}
			set {
				m_osk_vl_p.DbValue = value.DbValue;
			}
		}
		public GString bu_vl_p {
			get {
				return m_obu_vl_p;
			}
			set {
				m_obu_vl_p.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// Date and amount inputs follow the same copy-on-set pattern. Neither getter adds a
		/// default, so an unset wrapper goes to the procedure with whatever value it holds.
		/// </summary>
		public GDate dat_str_zus_p {
			get {
				return m_odat_str_zus_p;
			}
			set {
				m_odat_str_zus_p.DbValue = value.DbValue;
			}
		}
		public GDecimal str_zus_p {
			get {
				return m_ostr_zus_p;
			}
			set {
				m_ostr_zus_p.DbValue = value.DbValue;
			}
		}
		public GDate dat_nov_zus_p {
			get {
				return m_odat_nov_zus_p;
			}
			set {
				m_odat_nov_zus_p.DbValue = value.DbValue;
			}
		}
		public GDecimal nov_zus_p {
			get {
				return m_onov_zus_p;
			}
			set {
				m_onov_zus_p.DbValue = value.DbValue;
			}
		}
		public GDecimal obr_deb_p {
			get {
				return m_oobr_deb_p;
			}
			set {
				m_oobr_deb_p.DbValue = value.DbValue;
			}
		}
		public GDecimal obr_kre_p {
			get {
				return m_oobr_kre_p;
			}
			set {
				m_oobr_kre_p.DbValue = value.DbValue;
			}
		}
		public GInt16 rok_pid_p {
			get {
				return m_orok_pid_p;
			}
			set {
				m_orok_pid_p.DbValue = value.DbValue;
			}
		}
		public GInt16 cis_pid_p {
			get {
				return m_ocis_pid_p;
			}
			set {
				m_ocis_pid_p.DbValue = value.DbValue;
			}
		}
		public GString ozn_dav_p {
			get {
				return m_oozn_dav_p;
			}
			set {
				m_oozn_dav_p.DbValue = value.DbValue;
			}
		}
		public GInt16 ktg_typ_p {
			get {
				return m_oktg_typ_p;
			}
			set {
				m_oktg_typ_p.DbValue = value.DbValue;
			}
		}
		public GString ixs_typ_p {
			get {
				return m_oixs_typ_p;
			}
			set {
				m_oixs_typ_p.DbValue = value.DbValue;
			}
		}
		public GInt16 eko_akt_p {
			get {
				return m_oeko_akt_p;
			}
			set {
				m_oeko_akt_p.DbValue = value.DbValue;
			}
		}
		public GDate dat_evid_p {
			get {
				return m_odat_evid_p;
			}
			set {
				m_odat_evid_p.DbValue = value.DbValue;
			}
		}
		public GInt16 cis_pid_e_p {
			get {
				return m_ocis_pid_e_p;
			}
			set {
				m_ocis_pid_e_p.DbValue = value.DbValue;
			}
		}
		public GString ac_ag_p {
			get {
				return m_oac_ag_p;
			}
			set {
				m_oac_ag_p.DbValue = value.DbValue;
			}
		}
		public GInt16 s_bvy_p {
			get {
				return m_os_bvy_p;
			}
			set {
				m_os_bvy_p.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// These three GDecimal inputs close the list of amounts. They are bound in this order just
		/// before typ_vypis_p, the last input.
		/// </summary>
		public GDecimal c_bil_p {
			get {
				return m_oc_bil_p;
			}
			set {
				m_oc_bil_p.DbValue = value.DbValue;
			}
		}
		public GDecimal c_limdz_p {
			get {
				return m_oc_limdz_p;
			}
			set {
				m_oc_limdz_p.DbValue = value.DbValue;
			}
		}
		public GDecimal c_rez_p {
			get {
				return m_oc_rez_p;
			}
			set {
				m_oc_rez_p.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// typ_vypis_p is the last of the 48 inputs in every list that names them.
		/// </summary>
		public GInt16 typ_vypis_p {
			get {
				return m_otyp_vypis_p;
			}
			set {
				m_otyp_vypis_p.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// The error properties forward to base-class wrappers instead of fields of this class.
		/// Values written or read here are the ones the base class holds around SpExecute and
		/// CheckSpResult.
		/// </summary>
		public GInt32 err_code {
			get {
				return GinErrCode;
			}
			set {
				GinErrCode.DbValue = value.DbValue;
			}
		}
		public GInt32 sql_err {
			get {
				return GinSqlErr;
			}
			set {
				GinSqlErr.DbValue = value.DbValue;
			}
		}
		public GInt32 isam_err {
			get {
				return GinIsamErr;
			}
			set {
				GinIsamErr.DbValue = value.DbValue;
			}
		}
		public GString txt_err {
			get {
				return GinTxtErr;
			}
			set {
				GinTxtErr.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// o_lok_err is the fifth error output and the last one bound before the result wrappers.
		/// </summary>
		public GString o_lok_err {
			get {
				return GinLokErr;
			}
			set {
				GinLokErr.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// Output properties are meant to be read after Execute. Before that, they hold only what
		/// was assigned to them or their initial state.
		/// </summary>
		public GString ixp {
			get {
				return m_oixp;
			}
			set {
				m_oixp.DbValue = value.DbValue;
			}
		}
		public GString lic {
			get {
				return m_olic;
			}
			set {
				m_olic.DbValue = value.DbValue;
			}
		}
		public GInt16 rok {
			get {
				return m_orok;
			}
			set {
				m_orok.DbValue = value.DbValue;
			}
		}
		public GInt16 status_pis {
			get {
				return m_ostatus_pis;
			}
			set {
				m_ostatus_pis.DbValue = value.DbValue;
			}
		}
		public GString ixs_fun_akt {
			get {
				return m_oixs_fun_akt;
			}
			set {
				m_oixs_fun_akt.DbValue = value.DbValue;
			}
		}
		public GString ixs_su_akt {
			get {
				return m_oixs_su_akt;
			}
			set {
				m_oixs_su_akt.DbValue = value.DbValue;
			}
		}
		public GString ixs_fun_wfl {
			get {
				return m_oixs_fun_wfl;
			}
			set {
				m_oixs_fun_wfl.DbValue = value.DbValue;
			}
		}
		public GString ixs_su_wfl {
			get {
				return m_oixs_su_wfl;
			}
			set {
				m_oixs_su_wfl.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// dat_zmena carries a full date and time, unlike the date-only inputs.
		/// </summary>
		public GDateTime dat_zmena {
			get {
				return m_odat_zmena;
			}
			set {
				m_odat_zmena.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// l_s_prij is the last of the 15 outputs in the SpDefineOutParams list.
		/// </summary>
		public GInt16 l_s_prij {
			get {
				return m_ol_s_prij;
			}
			set {
				m_ol_s_prij.DbValue = value.DbValue;
			}
		}
		/// <summary>
		/// This bulk setter leaves a_log_por_cislo and a_com_mode untouched. If they were never
		/// set, Execute gets the session value and 0 from their getters. All 46 null checks run
		/// before the first copy, so an exception leaves every field as it was.
		/// </summary>
		public void SetInParams( GString ixp_p, GString lic_p, GInt16 rok_p, GInt16 status_pis_p, GString ixs_fun_akt_p, GString ixs_su_akt_p, GString nazev_p, GInt16 typ_ag_p, GString zmenu_prov_p, GInt16 gen_mode_p, GInt16 com_mode_p, GInt16 s_ele_p, GInt16 s_fyz_p, GInt16 s_sgn_p, GString uzo_p, GString spis_pl_p, GString spis_znak_p, GString ixs_fun_wfl_p, GString ixs_su_wfl_p, GString ico_p, GString ucs_p, GString nks_p, GString ixp_den_p, GString ac_p, GString sk_vl_p, GString bu_vl_p, GDate dat_str_zus_p, GDecimal str_zus_p, GDate dat_nov_zus_p, GDecimal nov_zus_p, GDecimal obr_deb_p, GDecimal obr_kre_p, GInt16 rok_pid_p, GInt16 cis_pid_p, GString ozn_dav_p, GInt16 ktg_typ_p, GString ixs_typ_p, GInt16 eko_akt_p, GDate dat_evid_p, GInt16 cis_pid_e_p, GString ac_ag_p, GInt16 s_bvy_p, GDecimal c_bil_p, GDecimal c_limdz_p, GDecimal c_rez_p, GInt16 typ_vypis_p ) {
			// The cast gives the null literal the argument's type, so the comparison uses that
			// type's equality. A missing wrapper is rejected with an exception that names the
			// argument.
			if (ixp_p == (GString) null) {
				throw new GArgumentNullException( "ixp_p" );
			}
			if (lic_p == (GString) null) {
				throw new GArgumentNullException( "lic_p" );
			}
			// GInt16 arguments use their own cast so the comparison resolves against GInt16 rather
			// than GString.
			if (rok_p == (GInt16) null) {
				throw new GArgumentNullException( "rok_p" );
			}
			if (status_pis_p == (GInt16) null) {
				throw new GArgumentNullException( "status_pis_p" );
			}
			if (ixs_fun_akt_p == (GString) null) {
				throw new GArgumentNullException( "ixs_fun_akt_p" );
			}
			if (ixs_su_akt_p == (GString) null) {
				throw new GArgumentNullException( "ixs_su_akt_p" );
			}
			if (nazev_p == (GString) null) {
				throw new GArgumentNullException( "nazev_p" );
			}
			if (typ_ag_p == (GInt16) null) {
				throw new GArgumentNullException( "typ_ag_p" );
			}
			if (zmenu_prov_p == (GString) null) {
				throw new GArgumentNullException( "zmenu_prov_p" );
			}
			if (gen_mode_p == (GInt16) null) {
				throw new GArgumentNullException( "gen_mode_p" );
			}
			if (com_mode_p == (GInt16) null) {
				throw new GArgumentNullException( "com_mode_p" );
			}
			if (s_ele_p == (GInt16) null) {
				throw new GArgumentNullException( "s_ele_p" );
			}
			if (s_fyz_p == (GInt16) null) {
				throw new GArgumentNullException( "s_fyz_p" );
			}
			if (s_sgn_p == (GInt16) null) {
				throw new GArgumentNullException( "s_sgn_p" );
			}
			if (uzo_p == (GString) null) {
				throw new GArgumentNullException( "uzo_p" );
			}
			if (spis_pl_p == (GString) null) {
				throw new GArgumentNullException( "spis_pl_p" );
			}
			if (spis_znak_p == (GString) null) {
				throw new GArgumentNullException( "spis_znak_p" );
			}
			if (ixs_fun_wfl_p == (GString) null) {
				throw new GArgumentNullException( "ixs_fun_wfl_p" );
			}
			if (ixs_su_wfl_p == (GString) null) {
				throw new GArgumentNullException( "ixs_su_wfl_p" );
			}
			if (ico_p == (GString) null) {
				throw new GArgumentNullException( "ico_p" );
			}
			if (ucs_p == (GString) null) {
				throw new GArgumentNullException( "ucs_p" );
			}
			if (nks_p == (GString) null) {
				throw new GArgumentNullException( "nks_p" );
			}
			if (ixp_den_p == (GString) null) {
				throw new GArgumentNullException( "ixp_den_p" );
			}
			if (ac_p == (GString) null) {
				throw new GArgumentNullException( "ac_p" );
			}
			if (sk_vl_p == (GString) null) {
				throw new GArgumentNullException( "sk_vl_p" );
			}
			if (bu_vl_p == (GString) null) {
				throw new GArgumentNullException( "bu_vl_p" );
			}
			// Date and decimal arguments are checked the same way, each against its own wrapper
			// type.
			if (dat_str_zus_p == (GDate) null) {
				throw new GArgumentNullException( "dat_str_zus_p" );
			}
			if (str_zus_p == (GDecimal) null) {
				throw new GArgumentNullException( "str_zus_p" );
			}
			if (dat_nov_zus_p == (GDate) null) {
				throw new GArgumentNullException( "dat_nov_zus_p" );
			}
			if (nov_zus_p == (GDecimal) null) {
				throw new GArgumentNullException( "nov_zus_p" );
			}
			if (obr_deb_p == (GDecimal) null) {
				throw new GArgumentNullException( "obr_deb_p" );
			}
			if (obr_kre_p == (GDecimal) null) {
				throw new GArgumentNullException( "obr_kre_p" );
			}
			if (rok_pid_p == (GInt16) null) {
				throw new GArgumentNullException( "rok_pid_p" );
			}
			if (cis_pid_p == (GInt16) null) {
				throw new GArgumentNullException( "cis_pid_p" );
			}
			if (ozn_dav_p == (GString) null) {
				throw new GArgumentNullException( "ozn_dav_p" );
			}
			if (ktg_typ_p == (GInt16) null) {
				throw new GArgumentNullException( "ktg_typ_p" );
			}
			if (ixs_typ_p == (GString) null) {
				throw new GArgumentNullException( "ixs_typ_p" );
			}
			if (eko_akt_p == (GInt16) null) {
				throw new GArgumentNullException( "eko_akt_p" );
			}
			if (dat_evid_p == (GDate) null) {
				throw new GArgumentNullException( "dat_evid_p" );
			}
			if (cis_pid_e_p == (GInt16) null) {
				throw new GArgumentNullException( "cis_pid_e_p" );
			}
			if (ac_ag_p == (GString) null) {
				throw new GArgumentNullException( "ac_ag_p" );
			}
			if (s_bvy_p == (GInt16) null) {
				throw new GArgumentNullException( "s_bvy_p" );
			}
			if (c_bil_p == (GDecimal) null) {
				throw new GArgumentNullException( "c_bil_p" );
			}
			if (c_limdz_p == (GDecimal) null) {
				throw new GArgumentNullException( "c_limdz_p" );
			}
			if (c_rez_p == (GDecimal) null) {
				throw new GArgumentNullException( "c_rez_p" );
			}
			// This is the last check. Only after it passes does any field receive a value.
			if (typ_vypis_p == (GInt16) null) {
				throw new GArgumentNullException( "typ_vypis_p" );
			}
			// Only DbValue is copied. The caller keeps its wrapper objects, and later assignments
			// to those objects do not reach this instance.
			m_oixp_p.DbValue = ixp_p.DbValue;
			m_olic_p.DbValue = lic_p.DbValue;
			m_orok_p.DbValue = rok_p.DbValue;
			m_ostatus_pis_p.DbValue = status_pis_p.DbValue;
			m_oixs_fun_akt_p.DbValue = ixs_fun_akt_p.DbValue;
			m_oixs_su_akt_p.DbValue = ixs_su_akt_p.DbValue;
			m_onazev_p.DbValue = nazev_p.DbValue;
			m_otyp_ag_p.DbValue = typ_ag_p.DbValue;
			m_ozmenu_prov_p.DbValue = zmenu_prov_p.DbValue;
			m_ogen_mode_p.DbValue = gen_mode_p.DbValue;
			m_ocom_mode_p.DbValue = com_mode_p.DbValue;
			m_os_ele_p.DbValue = s_ele_p.DbValue;
			m_os_fyz_p.DbValue = s_fyz_p.DbValue;
			m_os_sgn_p.DbValue = s_sgn_p.DbValue;
			m_ouzo_p.DbValue = uzo_p.DbValue;
			m_ospis_pl_p.DbValue = spis_pl_p.DbValue;
			m_ospis_znak_p.DbValue = spis_znak_p.DbValue;
			m_oixs_fun_wfl_p.DbValue = ixs_fun_wfl_p.DbValue;
			m_oixs_su_wfl_p.DbValue = ixs_su_wfl_p.DbValue;
			m_oico_p.DbValue = ico_p.DbValue;
			m_oucs_p.DbValue = ucs_p.DbValue;
			m_onks_p.DbValue = nks_p.DbValue;
			m_oixp_den_p.DbValue = ixp_den_p.DbValue;
			m_oac_p.DbValue = ac_p.DbValue;
			m_osk_vl_p.DbValue = sk_vl_p.DbValue;
			m_obu_vl_p.DbValue = bu_vl_p.DbValue;
			m_odat_str_zus_p.DbValue = dat_str_zus_p.DbValue;
			m_ostr_zus_p.DbValue = str_zus_p.DbValue;
			m_odat_nov_zus_p.DbValue = dat_nov_zus_p.DbValue;
			m_onov_zus_p.DbValue = nov_zus_p.DbValue;
			m_oobr_deb_p.DbValue = obr_deb_p.DbValue;
			m_oobr_kre_p.DbValue = obr_kre_p.DbValue;
			m_orok_pid_p.DbValue = rok_pid_p.DbValue;
			m_ocis_pid_p.DbValue = cis_pid_p.DbValue;
			m_oozn_dav_p.DbValue = ozn_dav_p.DbValue;
			m_oktg_typ_p.DbValue = ktg_typ_p.DbValue;
			m_oixs_typ_p.DbValue = ixs_typ_p.DbValue;
			m_oeko_akt_p.DbValue = eko_akt_p.DbValue;
			m_odat_evid_p.DbValue = dat_evid_p.DbValue;
			m_ocis_pid_e_p.DbValue = cis_pid_e_p.DbValue;
			m_oac_ag_p.DbValue = ac_ag_p.DbValue;
			m_os_bvy_p.DbValue = s_bvy_p.DbValue;
			m_oc_bil_p.DbValue = c_bil_p.DbValue;
			m_oc_limdz_p.DbValue = c_limdz_p.DbValue;
			m_oc_rez_p.DbValue = c_rez_p.DbValue;
			// After this line, all 46 _p inputs hold the caller's values. The two defaultable
			// inputs still hold whatever they held before the call.
			m_otyp_vypis_p.DbValue = typ_vypis_p.DbValue;
		}
		/// <summary>
		/// This overload takes the same arguments as the first, with a_log_por_cislo and a_com_mode
		/// added in front. It replaces their values, so the getter defaults no longer apply once
		/// these copies hold values.
		/// </summary>
		public void SetInParams( GInt32 a_log_por_cislo, GInt16 a_com_mode, GString ixp_p, GString lic_p, GInt16 rok_p, GInt16 status_pis_p, GString ixs_fun_akt_p, GString ixs_su_akt_p, GString nazev_p, GInt16 typ_ag_p, GString zmenu_prov_p, GInt16 gen_mode_p, GInt16 com_mode_p, GInt16 s_ele_p, GInt16 s_fyz_p, GInt16 s_sgn_p, GString uzo_p, GString spis_pl_p, GString spis_znak_p, GString ixs_fun_wfl_p, GString ixs_su_wfl_p, GString ico_p, GString ucs_p, GString nks_p, GString ixp_den_p, GString ac_p, GString sk_vl_p, GString bu_vl_p, GDate dat_str_zus_p, GDecimal str_zus_p, GDate dat_nov_zus_p, GDecimal nov_zus_p, GDecimal obr_deb_p, GDecimal obr_kre_p, GInt16 rok_pid_p, GInt16 cis_pid_p, GString ozn_dav_p, GInt16 ktg_typ_p, GString ixs_typ_p, GInt16 eko_akt_p, GDate dat_evid_p, GInt16 cis_pid_e_p, GString ac_ag_p, GInt16 s_bvy_p, GDecimal c_bil_p, GDecimal c_limdz_p, GDecimal c_rez_p, GInt16 typ_vypis_p ) {
			// The checks here are the same as in the first overload, plus checks for the two
			// leading arguments. All checks again run before any copy.
			if (a_log_por_cislo == (GInt32) null) {
				throw new GArgumentNullException( "a_log_por_cislo" );
			}
			if (a_com_mode == (GInt16) null) {
				throw new GArgumentNullException( "a_com_mode" );
			}
			if (ixp_p == (GString) null) {
				throw new GArgumentNullException( "ixp_p" );
			}
			if (lic_p == (GString) null) {
				throw new GArgumentNullException( "lic_p" );
			}
			if (rok_p == (GInt16) null) {
				throw new GArgumentNullException( "rok_p" );
			}
			if (status_pis_p == (GInt16) null) {
				throw new GArgumentNullException( "status_pis_p" );
			}
			if (ixs_fun_akt_p == (GString) null) {
				throw new GArgumentNullException( "ixs_fun_akt_p" );
			}
			if (ixs_su_akt_p == (GString) null) {
				throw new GArgumentNullException( "ixs_su_akt_p" );
			}
			if (nazev_p == (GString) null) {
				throw new GArgumentNullException( "nazev_p" );
			}
			if (typ_ag_p == (GInt16) null) {
				throw new GArgumentNullException( "typ_ag_p" );
			}
			if (zmenu_prov_p == (GString) null) {
				throw new GArgumentNullException( "zmenu_prov_p" );
			}
			if (gen_mode_p == (GInt16) null) {
				throw new GArgumentNullException( "gen_mode_p" );
			}
			if (com_mode_p == (GInt16) null) {
				throw new GArgumentNullException( "com_mode_p" );
			}
			if (s_ele_p == (GInt16) null) {
				throw new GArgumentNullException( "s_ele_p" );
			}
			if (s_fyz_p == (GInt16) null) {
				throw new GArgumentNullException( "s_fyz_p" );
			}
			if (s_sgn_p == (GInt16) null) {
				throw new GArgumentNullException( "s_sgn_p" );
			}
			if (uzo_p == (GString) null) {
				throw new GArgumentNullException( "uzo_p" );
			}
			if (spis_pl_p == (GString) null) {
				throw new GArgumentNullException( "spis_pl_p" );
			}
			if (spis_znak_p == (GString) null) {
				throw new GArgumentNullException( "spis_znak_p" );
			}
			if (ixs_fun_wfl_p == (GString) null) {
				throw new GArgumentNullException( "ixs_fun_wfl_p" );
			}
			if (ixs_su_wfl_p == (GString) null) {
				throw new GArgumentNullException( "ixs_su_wfl_p" );
			}
			if (ico_p == (GString) null) {
				throw new GArgumentNullException( "ico_p" );
			}
			if (ucs_p == (GString) null) {
				throw new GArgumentNullException( "ucs_p" );
			}
			if (nks_p == (GString) null) {
				throw new GArgumentNullException( "nks_p" );
			}
			if (ixp_den_p == (GString) null) {
				throw new GArgumentNullException( "ixp_den_p" );
			}
			if (ac_p == (GString) null) {
				throw new GArgumentNullException( "ac_p" );
			}
			if (sk_vl_p == (GString) null) {
				throw new GArgumentNullException( "sk_vl_p" );
			}
			if (bu_vl_p == (GString) null) {
				throw new GArgumentNullException( "bu_vl_p" );
			}
			if (dat_str_zus_p == (GDate) null) {
				throw new GArgumentNullException( "dat_str_zus_p" );
			}
			if (str_zus_p == (GDecimal) null) {
				throw new GArgumentNullException( "str_zus_p" );
			}
			if (dat_nov_zus_p == (GDate) null) {
				throw new GArgumentNullException( "dat_nov_zus_p" );
			}
			if (nov_zus_p == (GDecimal) null) {
				throw new GArgumentNullException( "nov_zus_p" );
			}
			if (obr_deb_p == (GDecimal) null) {
				throw new GArgumentNullException( "obr_deb_p" );
			}
			if (obr_kre_p == (GDecimal) null) {
				throw new GArgumentNullException( "obr_kre_p" );
			}
			if (rok_pid_p == (GInt16) null) {
				throw new GArgumentNullException( "rok_pid_p" );
			}
			if (cis_pid_p == (GInt16) null) {
				throw new GArgumentNullException( "cis_pid_p" );
			}
			if (ozn_dav_p == (GString) null) {
				throw new GArgumentNullException( "ozn_dav_p" );
			}
			if (ktg_typ_p == (GInt16) null) {
				throw new GArgumentNullException( "ktg_typ_p" );
			}
			if (ixs_typ_p == (GString) null) {
				throw new GArgumentNullException( "ixs_typ_p" );
			}
			if (eko_akt_p == (GInt16) null) {
				throw new GArgumentNullException( "eko_akt_p" );
			}
			if (dat_evid_p == (GDate) null) {
				throw new GArgumentNullException( "dat_evid_p" );
			}
			if (cis_pid_e_p == (GInt16) null) {
				throw new GArgumentNullException( "cis_pid_e_p" );
			}
			if (ac_ag_p == (GString) null) {
				throw new GArgumentNullException( "ac_ag_p" );
			}
			if (s_bvy_p == (GInt16) null) {
				throw new GArgumentNullException( "s_bvy_p" );
			}
			if (c_bil_p == (GDecimal) null) {
				throw new GArgumentNullException( "c_bil_p" );
			}
			if (c_limdz_p == (GDecimal) null) {
				throw new GArgumentNullException( "c_limdz_p" );
			}
			if (c_rez_p == (GDecimal) null) {
				throw new GArgumentNullException( "c_rez_p" );
			}
			// This last check mirrors the first overload. From here on, every argument is known to
			// be non-null.
			if (typ_vypis_p == (GInt16) null) {
				throw new GArgumentNullException( "typ_vypis_p" );
			}
			// These two copies are the only step the first overload lacks.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oixp_p.DbValue = ixp_p.DbValue;
			m_olic_p.DbValue = lic_p.DbValue;
			m_orok_p.DbValue = rok_p.DbValue;
			m_ostatus_pis_p.DbValue = status_pis_p.DbValue;
			m_oixs_fun_akt_p.DbValue = ixs_fun_akt_p.DbValue;
			m_oixs_su_akt_p.DbValue = ixs_su_akt_p.DbValue;
			m_onazev_p.DbValue = nazev_p.DbValue;
			m_otyp_ag_p.DbValue = typ_ag_p.DbValue;
			m_ozmenu_prov_p.DbValue = zmenu_prov_p.DbValue;
			m_ogen_mode_p.DbValue = gen_mode_p.DbValue;
			m_ocom_mode_p.DbValue = com_mode_p.DbValue;
			m_os_ele_p.DbValue = s_ele_p.DbValue;
			m_os_fyz_p.DbValue = s_fyz_p.DbValue;
			m_os_sgn_p.DbValue = s_sgn_p.DbValue;
			m_ouzo_p.DbValue = uzo_p.DbValue;
			m_ospis_pl_p.DbValue = spis_pl_p.DbValue;
			m_ospis_znak_p.DbValue = spis_znak_p.DbValue;
			m_oixs_fun_wfl_p.DbValue = ixs_fun_wfl_p.DbValue;
			m_oixs_su_wfl_p.DbValue = ixs_su_wfl_p.DbValue;
			m_oico_p.DbValue = ico_p.DbValue;
			m_oucs_p.DbValue = ucs_p.DbValue;
			m_onks_p.DbValue = nks_p.DbValue;
			m_oixp_den_p.DbValue = ixp_den_p.DbValue;
			m_oac_p.DbValue = ac_p.DbValue;
			m_osk_vl_p.DbValue = sk_vl_p.DbValue;
			m_obu_vl_p.DbValue = bu_vl_p.DbValue;
			m_odat_str_zus_p.DbValue = dat_str_zus_p.DbValue;
			m_ostr_zus_p.DbValue = str_zus_p.DbValue;
			m_odat_nov_zus_p.DbValue = dat_nov_zus_p.DbValue;
			m_onov_zus_p.DbValue = nov_zus_p.DbValue;
			m_oobr_deb_p.DbValue = obr_deb_p.DbValue;
			m_oobr_kre_p.DbValue = obr_kre_p.DbValue;
			m_orok_pid_p.DbValue = rok_pid_p.DbValue;
			m_ocis_pid_p.DbValue = cis_pid_p.DbValue;
			m_oozn_dav_p.DbValue = ozn_dav_p.DbValue;
			m_oktg_typ_p.DbValue = ktg_typ_p.DbValue;
			m_oixs_typ_p.DbValue = ixs_typ_p.DbValue;
			m_oeko_akt_p.DbValue = eko_akt_p.DbValue;
			m_odat_evid_p.DbValue = dat_evid_p.DbValue;
			m_ocis_pid_e_p.DbValue = cis_pid_e_p.DbValue;
			m_oac_ag_p.DbValue = ac_ag_p.DbValue;
			m_os_bvy_p.DbValue = s_bvy_p.DbValue;
			m_oc_bil_p.DbValue = c_bil_p.DbValue;
			m_oc_limdz_p.DbValue = c_limdz_p.DbValue;
			m_oc_rez_p.DbValue = c_rez_p.DbValue;
			m_otyp_vypis_p.DbValue = typ_vypis_p.DbValue;
		}
		/// <summary>
		/// Runs the call in a fixed order: prepare the procedure by name, bind inputs, bind
		/// outputs, execute, then check the result. Binding reads the properties, and that read is
		/// when a_log_por_cislo and a_com_mode take their defaults.
		/// </summary>
		public void Execute() {
			SpPrepare( OwnerName, PackageName, ProcedureName );
			// Passes the 48 held input wrappers themselves, in the same order as the fields and
			// the second SetInParams overload. Reordering this list changes which value goes to
			// which parameter position.
			SpDefineInParams( a_log_por_cislo, a_com_mode, ixp_p, lic_p, rok_p, status_pis_p, ixs_fun_akt_p, ixs_su_akt_p, nazev_p, typ_ag_p, zmenu_prov_p, gen_mode_p, com_mode_p, s_ele_p, s_fyz_p, s_sgn_p, uzo_p, spis_pl_p, spis_znak_p, ixs_fun_wfl_p, ixs_su_wfl_p, ico_p, ucs_p, nks_p, ixp_den_p, ac_p, sk_vl_p, bu_vl_p, dat_str_zus_p, str_zus_p, dat_nov_zus_p, nov_zus_p, obr_deb_p, obr_kre_p, rok_pid_p, cis_pid_p, ozn_dav_p, ktg_typ_p, ixs_typ_p, eko_akt_p, dat_evid_p, cis_pid_e_p, ac_ag_p, s_bvy_p, c_bil_p, c_limdz_p, c_rez_p, typ_vypis_p );
			// Passes the five base-class error wrappers first, then the ten result wrappers of
			// this class.
			SpDefineOutParams( err_code, sql_err, isam_err, txt_err, o_lok_err, ixp, lic, rok, status_pis, ixs_fun_akt, ixs_su_akt, ixs_fun_wfl, ixs_su_wfl, dat_zmena, l_s_prij );
			SpExecute();
			// CheckSpResult runs before Execute returns, so its outcome comes before any output is
			// read.
			CheckSpResult();
		}
		/// <summary>
		/// Kept for older callers. It ignores all three arguments and simply runs Execute.
		/// </summary>
		[Obsolete]
		public void ExecuteGin( bool AutoLog, bool AutoEndTrans, int LogPorCislo ) {
			Execute();
		}
	}
}
