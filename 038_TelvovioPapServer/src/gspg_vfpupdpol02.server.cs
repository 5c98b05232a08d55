/*
 * Holds the input and output values for one call of the database procedure spg_vfpupdpol02, and
 * makes that call through the base class. Callers fill the 52 inputs one at a time through the
 * properties, or all at once through a SetInParams overload. They then call Execute or DbExecute,
 * which read every input through its property getter in one fixed order and bind five error
 * outputs. When their holders are null, the getters for a_log_por_cislo and a_com_mode fill them
 * at call time. The error outputs live in base-class holders, reached through err_code, sql_err,
 * isam_err, txt_err and lok_err.
 */
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Interface;
using Telvovio.Support.Database;
using System;
using System.Security;
using System.Security.Policy;

namespace Telvovio.Pap.Server
{
	/// <summary>
	/// Carries SecurityCriticalAttribute from System.Security. One instance keeps one set of
	/// parameter values, and its holders are reused across calls. A value left from an earlier call
	/// is sent again unless it is overwritten first.
	/// </summary>
	[SecurityCritical()]
	public class gspg_vfpupdpol02 : GSpgLogicGinBase, GSPGenerator470
	{
		#region Fields

		/// <summary>
		/// Starts null so the a_log_por_cislo getter can fill it from SessionInfo on the first
		/// read, not at construction.
		/// </summary>
		private readonly GInt32 m_oa_log_por_cislo = new GInt32 {SourceColumn = "a_log_por_cislo"};
		/// <summary>
		/// Starts null so the a_com_mode getter can substitute 0 when no value was ever set.
		/// </summary>
		private readonly GInt16 m_oa_com_mode = new GInt16 {SourceColumn = "a_com_mode"};
		/// <summary>
		/// Every input holder is readonly and is created once per instance. Setters and SetInParams
		/// copy a DbValue into it rather than replacing the object, so a reference taken from a
		/// getter keeps seeing later values. Each SourceColumn text matches the name of the
		/// property that exposes the holder.
		/// </summary>
		private readonly GString m_oixs_pri_p = new GString (12) {SourceColumn = "ixs_pri_p"};
		private readonly GInt32 m_opor_cis_p = new GInt32 {SourceColumn = "por_cis_p"};
		private readonly GInt16 m_oup_stav_p = new GInt16 {SourceColumn = "up_stav_p"};
		private readonly GString m_opopis_p = new GString (50) {SourceColumn = "popis_p"};
		private readonly GString m_opra_zad_p = new GString (30) {SourceColumn = "pra_zad_p"};
		private readonly GDecimal m_oc_p = new GDecimal {SourceColumn = "c_p"};
		private readonly GInt16 m_orok_p = new GInt16 {SourceColumn = "rok_p"};
		private readonly GString m_oico_p = new GString (10) {SourceColumn = "ico_p"};
		private readonly GString m_oucs_p = new GString (10) {SourceColumn = "ucs_p"};
		private readonly GString m_onks_p = new GString (12) {SourceColumn = "nks_p"};
		private readonly GString m_ouea_p = new GString (3) {SourceColumn = "uea_p"};
		private readonly GString m_oueb_p = new GString (4) {SourceColumn = "ueb_p"};
		private readonly GString m_ouec_p = new GString (12) {SourceColumn = "uec_p"};
		private readonly GString m_oued_p = new GString (12) {SourceColumn = "ued_p"};
		private readonly GString m_ouee_p = new GString (12) {SourceColumn = "uee_p"};
		private readonly GString m_ouef_p = new GString (3) {SourceColumn = "uef_p"};
		private readonly GString m_oueg_p = new GString (16) {SourceColumn = "ueg_p"};
		private readonly GString m_oueh_p = new GString (4) {SourceColumn = "ueh_p"};
		private readonly GString m_ouei_p = new GString (4) {SourceColumn = "uei_p"};
		private readonly GString m_ouej_p = new GString (16) {SourceColumn = "uej_p"};
		private readonly GString m_ote0_p = new GString (20) {SourceColumn = "te0_p"};
		private readonly GString m_ote1_p = new GString (16) {SourceColumn = "te1_p"};
		private readonly GString m_ote2_p = new GString (20) {SourceColumn = "te2_p"};
		private readonly GString m_ote3_p = new GString (6) {SourceColumn = "te3_p"};
		private readonly GString m_ote4_p = new GString (12) {SourceColumn = "te4_p"};
		private readonly GString m_oa_uek = new GString (6) {SourceColumn = "a_uek"};
		private readonly GString m_oa_uel = new GString (10) {SourceColumn = "a_uel"};
		private readonly GString m_oa_uem = new GString (10) {SourceColumn = "a_uem"};
		private readonly GString m_oa_uen = new GString (6) {SourceColumn = "a_uen"};
		private readonly GString m_oa_te5 = new GString (30) {SourceColumn = "a_te5"};
		private readonly GString m_oa_te6 = new GString (12) {SourceColumn = "a_te6"};
		private readonly GString m_oa_te7 = new GString (20) {SourceColumn = "a_te7"};
		private readonly GString m_oa_te8 = new GString (12) {SourceColumn = "a_te8"};
		private readonly GString m_oa_te9 = new GString (20) {SourceColumn = "a_te9"};
		private readonly GString m_oixs_esu_p = new GString (12) {SourceColumn = "ixs_esu_p"};
		private readonly GInt16 m_opor_cislo_nab_p = new GInt16 {SourceColumn = "por_cislo_nab_p"};
		private readonly GString m_oixp_nab_p = new GString (12) {SourceColumn = "ixp_nab_p"};
		private readonly GString m_ocis_pol_pla_p = new GString (16) {SourceColumn = "cis_pol_pla_p"};
		private readonly GString m_ouea_uc_p = new GString (3) {SourceColumn = "uea_uc_p"};
		private readonly GString m_oueb_uc_p = new GString (4) {SourceColumn = "ueb_uc_p"};
		private readonly GString m_osk_vl_p = new GString (11) {SourceColumn = "sk_vl_p"};
		private readonly GString m_obu_vl_p = new GString (34) {SourceColumn = "bu_vl_p"};
		private readonly GDecimal m_oc_poz_p = new GDecimal {SourceColumn = "c_poz_p"};
		private readonly GDecimal m_oc_vaz_p = new GDecimal {SourceColumn = "c_vaz_p"};
		private readonly GDecimal m_oc_fak_p = new GDecimal {SourceColumn = "c_fak_p"};
		private readonly GInt16 m_oflag_p = new GInt16 {SourceColumn = "flag_p"};
		private readonly GString m_olic_p83 = new GString (4) {SourceColumn = "lic_p83"};
		/// <summary>
		/// The only 64-bit input. Both SetInParams overloads and DbExecute take it as GInt64 in the
		/// same slot, second to last before the two p83 strings.
		/// </summary>
		private readonly GInt64 m_oikc_p83 = new GInt64 {SourceColumn = "ikc_p83"};
		private readonly GString m_oixs_lpc_p83 = new GString (12) {SourceColumn = "ixs_lpc_p83"};
		/// <summary>
		/// The last input holder. Its place at the end matches its place in both SetInParams
		/// overloads, in SpDefineInParams and in the DbExecute input array.
		/// </summary>
		private readonly GString m_oixs_zmp_p83 = new GString (12) {SourceColumn = "ixs_zmp_p83"};
		#endregion


		#region Constructors

		public gspg_vfpupdpol02 (GDatabase db): base (db)
		{
			// Sets the base-class owner, package and procedure name fields once per instance;
			// nothing else in this class writes them. The package name is left empty.
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_vfpupdpol02";

		    // The error-output holders belong to the base class. Here they get SourceColumn names
		    // in the same form as the input holders, matching the properties that expose them.
		    err_code.SourceColumn = "err_code";
		    sql_err.SourceColumn = "sql_err";
		    isam_err.SourceColumn = "isam_err";
		    txt_err.SourceColumn = "txt_err";
		    lok_err.SourceColumn = "lok_err";

		}

		/// <summary>
		/// Chains to the database constructor with a null GDatabase, so the name and error-column
		/// setup still runs for instances built without a database.
		/// </summary>
		public gspg_vfpupdpol02 (): this ((GDatabase)null)
		{
		}
		#endregion


		#region Properties
		#region a_log_por_cislo

		/// <summary>
		/// Execute and DbExecute read this through the getter, so an unset value is taken from the
		/// session only when a call is made.
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// A null holder is filled from SessionInfo.LogPorCislo and stays filled. Later
				// reads, and later calls on the same instance, reuse the copied value even if the
				// session value changes. Example: the value is never set and the first read copies
				// a session number of 17. Every later read then returns 17 without looking at
				// SessionInfo again.
				if (m_oa_log_por_cislo.IsNull)
					m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}

			// Copies only the DbValue into the existing holder. If the copied value leaves the
			// holder null, the next read falls back to the session value again.
			set { m_oa_log_por_cislo.DbValue = value.DbValue; }
		}

		#endregion
		#region a_com_mode

		public GInt16 a_com_mode
		{
			get
			{
				// Defaults to 0 when nothing was set. As with a_log_por_cislo, the default is
				// written into the holder, so it persists for later reads and calls.
				if (m_oa_com_mode.IsNull)
					m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}

			// Setting a null value lets the getter fall back to 0 on the next read.
			set { m_oa_com_mode.DbValue = value.DbValue; }
		}

		#endregion
		#region ixs_pri_p

		public GString ixs_pri_p
		{
			// Returns the holder itself, not a copy, so changing the returned object changes the
			// value the next call sends. The same holds for every plain input property below.
			get { return m_oixs_pri_p; }
			// The setter keeps no reference to the caller's object; it only copies that object's
			// DbValue into this instance's holder.
			set { m_oixs_pri_p.DbValue = value.DbValue; }
		}

		#endregion
		#region por_cis_p

		public GInt32 por_cis_p
		{
			get { return m_opor_cis_p; }
			set { m_opor_cis_p.DbValue = value.DbValue; }
		}

		#endregion
		#region up_stav_p

		public GInt16 up_stav_p
		{
			get { return m_oup_stav_p; }
			set { m_oup_stav_p.DbValue = value.DbValue; }
		}

		#endregion
		#region popis_p

		public GString popis_p
		{
			get { return m_opopis_p; }
			set { m_opopis_p.DbValue = value.DbValue; }
		}

		#endregion
		#region pra_zad_p

		public GString pra_zad_p
		{
			get { return m_opra_zad_p; }
			set { m_opra_zad_p.DbValue = value.DbValue; }
		}

		#endregion
		#region c_p

		public GDecimal c_p
		{
			get { return m_oc_p; }
			set { m_oc_p.DbValue = value.DbValue; }
		}

		#endregion
		#region rok_p

		public GInt16 rok_p
		{
			get { return m_orok_p; }
			set { m_orok_p.DbValue = value.DbValue; }
		}

		#endregion
		#region ico_p

		public GString ico_p
		{
			get { return m_oico_p; }
			set { m_oico_p.DbValue = value.DbValue; }
		}

		#endregion
		#region ucs_p

		public GString ucs_p
		{
			get { return m_oucs_p; }
			set { m_oucs_p.DbValue = value.DbValue; }
		}

		#endregion
		#region nks_p

		public GString nks_p
		{
			get { return m_onks_p; }
			set { m_onks_p.DbValue = value.DbValue; }
		}

		#endregion
		#region uea_p

		public GString uea_p
		{
			get { return m_ouea_p; }
			set { m_ouea_p.DbValue = value.DbValue; }
		}

		#endregion
		#region ueb_p

		public GString ueb_p
		{
			get { return m_oueb_p; }
			set { m_oueb_p.DbValue = value.DbValue; }
		}

		#endregion
		#region uec_p

		public GString uec_p
		{
			get { return m_ouec_p; }
			set { m_ouec_p.DbValue = value.DbValue; }
		}

		#endregion
		#region ued_p

		public GString ued_p
		{
			get { return m_oued_p; }
			set { m_oued_p.DbValue = value.DbValue; }
		}

		#endregion
		#region uee_p

		public GString uee_p
		{
			get { return m_ouee_p; }
			set { m_ouee_p.DbValue = value.DbValue; }
		}

		#endregion
		#region uef_p

		public GString uef_p
		{
			get { return m_ouef_p; }
			set { m_ouef_p.DbValue = value.DbValue; }
		}

		#endregion
		#region ueg_p

		public GString ueg_p
		{
			get { return m_oueg_p; }
			set { m_oueg_p.DbValue = value.DbValue; }
		}

		#endregion
		#region ueh_p

		public GString ueh_p
		{
			get { return m_oueh_p; }
			set { m_oueh_p.DbValue = value.DbValue; }
		}

		#endregion
		#region uei_p

		public GString uei_p
		{
			get { return m_ouei_p; }
			set { m_ouei_p.DbValue = value.DbValue; }
		}

		#endregion
		#region uej_p

		public GString uej_p
		{
			get { return m_ouej_p; }
			set { m_ouej_p.DbValue = value.DbValue; }
		}

		#endregion
		#region te0_p

		public GString te0_p
		{
			get { return m_ote0_p; }
			set { m_ote0_p.DbValue = value.DbValue; }
		}

		#endregion
		#region te1_p

		public GString te1_p
		{
			get { return m_ote1_p; }
			set { m_ote1_p.DbValue = value.DbValue; }
		}

		#endregion
		#region te2_p

		public GString te2_p
		{
			get { return m_ote2_p; }
			set { m_ote2_p.DbValue = value.DbValue; }
		}

		#endregion
		#region te3_p

		public GString te3_p
		{
			get { return m_ote3_p; }
			set { m_ote3_p.DbValue = value.DbValue; }
		}

		#endregion
		#region te4_p

		public GString te4_p
		{
			get { return m_ote4_p; }
			set { m_ote4_p.DbValue = value.DbValue; }
		}

		#endregion
		#region a_uek

		public GString a_uek
		{
			get { return m_oa_uek; }
			set { m_oa_uek.DbValue = value.DbValue; }
		}

		#endregion
		#region a_uel

		public GString a_uel
		{
			get { return m_oa_uel; }
			set { m_oa_uel.DbValue = value.DbValue; }
		}

		#endregion
		#region a_uem

		public GString a_uem
		{
			get { return m_oa_uem; }
			set { m_oa_uem.DbValue = value.DbValue; }
		}

		#endregion
		#region a_uen

		public GString a_uen
		{
			get { return m_oa_uen; }
			set { m_oa_uen.DbValue = value.DbValue; }
		}

		#endregion
		#region a_te5

		public GString a_te5
		{
			get { return m_oa_te5; }
			set { m_oa_te5.DbValue = value.DbValue; }
		}

		#endregion
		#region a_te6

		public GString a_te6
		{
			get { return m_oa_te6; }
			set { m_oa_te6.DbValue = value.DbValue; }
		}

		#endregion
		#region a_te7

		public GString a_te7
		{
			get { return m_oa_te7; }
			set { m_oa_te7.DbValue = value.DbValue; }
		}

		#endregion
		#region a_te8

		public GString a_te8
		{
			get { return m_oa_te8; }
			set { m_oa_te8.DbValue = value.DbValue; }
		}

		#endregion
		#region a_te9

		public GString a_te9
		{
			get { return m_oa_te9; }
			set { m_oa_te9.DbValue = value.DbValue; }
		}

		#endregion
		#region ixs_esu_p

		public GString ixs_esu_p
		{
			get { return m_oixs_esu_p; }
			set { m_oixs_esu_p.DbValue = value.DbValue; }
		}

		#endregion
		#region por_cislo_nab_p

		public GInt16 por_cislo_nab_p
		{
			get { return m_opor_cislo_nab_p; }
			set { m_opor_cislo_nab_p.DbValue = value.DbValue; }
		}

		#endregion
		#region ixp_nab_p

		public GString ixp_nab_p
		{
			get { return m_oixp_nab_p; }
			set { m_oixp_nab_p.DbValue = value.DbValue; }
		}

		#endregion
		#region cis_pol_pla_p

		public GString cis_pol_pla_p
		{
			get { return m_ocis_pol_pla_p; }
			set { m_ocis_pol_pla_p.DbValue = value.DbValue; }
		}

		#endregion
		#region uea_uc_p

		public GString uea_uc_p
		{
			get { return m_ouea_uc_p; }
			set { m_ouea_uc_p.DbValue = value.DbValue; }
		}

		#endregion
		#region ueb_uc_p

		public GString ueb_uc_p
		{
			get { return m_oueb_uc_p; }
			set { m_oueb_uc_p.DbValue = value.DbValue; }
		}

		#endregion
		#region sk_vl_p

		public GString sk_vl_p
		{
			get { return m_osk_vl_p; }
			set { m_osk_vl_p.DbValue = value.DbValue; }
		}

		#endregion
		#region bu_vl_p

		public GString bu_vl_p
		{
			get { return m_obu_vl_p; }
			set { m_obu_vl_p.DbValue = value.DbValue; }
		}

		#endregion
		#region c_poz_p

		public GDecimal c_poz_p
		{
			get { return m_oc_poz_p; }
			set { m_oc_poz_p.DbValue = value.DbValue; }
		}

		#endregion
		#region c_vaz_p

		public GDecimal c_vaz_p
		{
			get { return m_oc_vaz_p; }
			set { m_oc_vaz_p.DbValue = value.DbValue; }
		}

		#endregion
		#region c_fak_p

		public GDecimal c_fak_p
		{
			get { return m_oc_fak_p; }
			set { m_oc_fak_p.DbValue = value.DbValue; }
		}

		#endregion
		#region flag_p

		public GInt16 flag_p
		{
			get { return m_oflag_p; }
			set { m_oflag_p.DbValue = value.DbValue; }
		}

		#endregion
		#region lic_p83

		public GString lic_p83
		{
			get { return m_olic_p83; }
			set { m_olic_p83.DbValue = value.DbValue; }
		}

		#endregion
		#region ikc_p83

		public GInt64 ikc_p83
		{
			get { return m_oikc_p83; }
			set { m_oikc_p83.DbValue = value.DbValue; }
		}

		#endregion
		#region ixs_lpc_p83

		public GString ixs_lpc_p83
		{
			get { return m_oixs_lpc_p83; }
			set { m_oixs_lpc_p83.DbValue = value.DbValue; }
		}

		#endregion
		#region ixs_zmp_p83

		public GString ixs_zmp_p83
		{
			get { return m_oixs_zmp_p83; }
			set { m_oixs_zmp_p83.DbValue = value.DbValue; }
		}

		#endregion
		#region err_code

		/// <summary>
		/// The error outputs have no fields of their own in this class. These five properties
		/// expose the base-class holders under the procedure's output names.
		/// </summary>
		public GInt32 err_code
		{
			// Returns the base-class holder itself, so Execute and DbExecute bind that same object
			// as an output.
			get { return GinErrCode; }
			set { GinErrCode.DbValue = value.DbValue; }
		}

		#endregion
		#region sql_err

		public GInt32 sql_err
		{
			get { return GinSqlErr; }
			set { GinSqlErr.DbValue = value.DbValue; }
		}

		#endregion
		#region isam_err

		public GInt32 isam_err
		{
			get { return GinIsamErr; }
			set { GinIsamErr.DbValue = value.DbValue; }
		}

		#endregion
		#region txt_err

		public GString txt_err
		{
			get { return GinTxtErr; }
			set { GinTxtErr.DbValue = value.DbValue; }
		}

		#endregion
		#region lok_err

		/// <summary>
		/// The last of the five outputs, bound in this position by both Execute and DbExecute.
		/// </summary>
		public GString lok_err
		{
			get { return GinLokErr; }
			set { GinLokErr.DbValue = value.DbValue; }
		}

		#endregion
		#endregion


		#region Methods
		#region SetInParams

		/// <summary>
		/// Fills every input except a_log_por_cislo and a_com_mode. Those two keep their current
		/// values, so if never set they fall back to the session number and to 0 in their getters.
		/// Every argument is checked before any is copied. A single missing argument throws
		/// GArgumentNullException naming it and leaves all holders unchanged.
		/// </summary>
		public void SetInParams (
			GString ixs_pri_p,
			GInt32 por_cis_p,
			GInt16 up_stav_p,
			GString popis_p,
			GString pra_zad_p,
			GDecimal c_p,
			GInt16 rok_p,
			GString ico_p,
			GString ucs_p,
			GString nks_p,
			GString uea_p,
			GString ueb_p,
			GString uec_p,
			GString ued_p,
			GString uee_p,
			GString uef_p,
			GString ueg_p,
			GString ueh_p,
			GString uei_p,
			GString uej_p,
			GString te0_p,
			GString te1_p,
			GString te2_p,
			GString te3_p,
			GString te4_p,
			GString a_uek,
			GString a_uel,
			GString a_uem,
			GString a_uen,
			GString a_te5,
			GString a_te6,
			GString a_te7,
			GString a_te8,
			GString a_te9,
			GString ixs_esu_p,
			GInt16 por_cislo_nab_p,
			GString ixp_nab_p,
			GString cis_pol_pla_p,
			GString uea_uc_p,
			GString ueb_uc_p,
			GString sk_vl_p,
			GString bu_vl_p,
			GDecimal c_poz_p,
			GDecimal c_vaz_p,
			GDecimal c_fak_p,
			GInt16 flag_p,
			GString lic_p83,
			GInt64 ikc_p83,
			GString ixs_lpc_p83,
			GString ixs_zmp_p83
		    )
		{
			// The checks test for a missing argument object, not for a null value inside one. A
			// holder whose value is null passes the check and is copied as null. The checks run in
			// parameter order, so when several arguments are missing, the earliest in the list is
			// the one reported.
			if (ixs_pri_p == null)
				throw(new GArgumentNullException ("ixs_pri_p"));
			if (por_cis_p == null)
				throw(new GArgumentNullException ("por_cis_p"));
			if (up_stav_p == null)
				throw(new GArgumentNullException ("up_stav_p"));
			if (popis_p == null)
				throw(new GArgumentNullException ("popis_p"));
			if (pra_zad_p == null)
				throw(new GArgumentNullException ("pra_zad_p"));
			if (c_p == null)
				throw(new GArgumentNullException ("c_p"));
			if (rok_p == null)
				throw(new GArgumentNullException ("rok_p"));
			if (ico_p == null)
				throw(new GArgumentNullException ("ico_p"));
			if (ucs_p == null)
				throw(new GArgumentNullException ("ucs_p"));
			if (nks_p == null)
				throw(new GArgumentNullException ("nks_p"));
			if (uea_p == null)
				throw(new GArgumentNullException ("uea_p"));
			if (ueb_p == null)
				throw(new GArgumentNullException ("ueb_p"));
			if (uec_p == null)
				throw(new GArgumentNullException ("uec_p"));
			if (ued_p == null)
				throw(new GArgumentNullException ("ued_p"));
			if (uee_p == null)
				throw(new GArgumentNullException ("uee_p"));
			if (uef_p == null)
				throw(new GArgumentNullException ("uef_p"));
			if (ueg_p == null)
				throw(new GArgumentNullException ("ueg_p"));
			if (ueh_p == null)
				throw(new GArgumentNullException ("ueh_p"));
			if (uei_p == null)
				throw(new GArgumentNullException ("uei_p"));
			if (uej_p == null)
				throw(new GArgumentNullException ("uej_p"));
			if (te0_p == null)
				throw(new GArgumentNullException ("te0_p"));
			if (te1_p == null)
				throw(new GArgumentNullException ("te1_p"));
			if (te2_p == null)
				throw(new GArgumentNullException ("te2_p"));
			if (te3_p == null)
				throw(new GArgumentNullException ("te3_p"));
			if (te4_p == null)
				throw(new GArgumentNullException ("te4_p"));
			if (a_uek == null)
				throw(new GArgumentNullException ("a_uek"));
			if (a_uel == null)
				throw(new GArgumentNullException ("a_uel"));
			if (a_uem == null)
				throw(new GArgumentNullException ("a_uem"));
			if (a_uen == null)
				throw(new GArgumentNullException ("a_uen"));
			if (a_te5 == null)
				throw(new GArgumentNullException ("a_te5"));
			if (a_te6 == null)
				throw(new GArgumentNullException ("a_te6"));
			if (a_te7 == null)
				throw(new GArgumentNullException ("a_te7"));
			if (a_te8 == null)
				throw(new GArgumentNullException ("a_te8"));
			if (a_te9 == null)
				throw(new GArgumentNullException ("a_te9"));
			if (ixs_esu_p == null)
				throw(new GArgumentNullException ("ixs_esu_p"));
			if (por_cislo_nab_p == null)
				throw(new GArgumentNullException ("por_cislo_nab_p"));
			if (ixp_nab_p == null)
				throw(new GArgumentNullException ("ixp_nab_p"));
			if (cis_pol_pla_p == null)
				throw(new GArgumentNullException ("cis_pol_pla_p"));
			if (uea_uc_p == null)
				throw(new GArgumentNullException ("uea_uc_p"));
			if (ueb_uc_p == null)
				throw(new GArgumentNullException ("ueb_uc_p"));
			if (sk_vl_p == null)
				throw(new GArgumentNullException ("sk_vl_p"));
			if (bu_vl_p == null)
				throw(new GArgumentNullException ("bu_vl_p"));
			if (c_poz_p == null)
				throw(new GArgumentNullException ("c_poz_p"));
			if (c_vaz_p == null)
				throw(new GArgumentNullException ("c_vaz_p"));
			if (c_fak_p == null)
				throw(new GArgumentNullException ("c_fak_p"));
			if (flag_p == null)
				throw(new GArgumentNullException ("flag_p"));
			if (lic_p83 == null)
				throw(new GArgumentNullException ("lic_p83"));
			if (ikc_p83 == null)
				throw(new GArgumentNullException ("ikc_p83"));
			if (ixs_lpc_p83 == null)
				throw(new GArgumentNullException ("ixs_lpc_p83"));
			if (ixs_zmp_p83 == null)
				throw(new GArgumentNullException ("ixs_zmp_p83"));

			// Copying starts only after all 50 checks succeed. The holders keep no reference to
			// the argument objects, so the caller may reuse those objects afterwards.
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
			m_oa_uek.DbValue = a_uek.DbValue;
			m_oa_uel.DbValue = a_uel.DbValue;
			m_oa_uem.DbValue = a_uem.DbValue;
			m_oa_uen.DbValue = a_uen.DbValue;
			m_oa_te5.DbValue = a_te5.DbValue;
			m_oa_te6.DbValue = a_te6.DbValue;
			m_oa_te7.DbValue = a_te7.DbValue;
			m_oa_te8.DbValue = a_te8.DbValue;
			m_oa_te9.DbValue = a_te9.DbValue;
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
		/// Same as the first overload, but it also sets a_log_por_cislo and a_com_mode, so all 52
		/// inputs are replaced in one step. If the holders passed for those two hold null values,
		/// the getters still substitute the session number and 0 at call time.
		/// </summary>
		public void SetInParams (
			GInt32 a_log_por_cislo,
			GInt16 a_com_mode,
			GString ixs_pri_p,
			GInt32 por_cis_p,
			GInt16 up_stav_p,
			GString popis_p,
			GString pra_zad_p,
			GDecimal c_p,
			GInt16 rok_p,
			GString ico_p,
			GString ucs_p,
			GString nks_p,
			GString uea_p,
			GString ueb_p,
			GString uec_p,
			GString ued_p,
			GString uee_p,
			GString uef_p,
			GString ueg_p,
			GString ueh_p,
			GString uei_p,
			GString uej_p,
			GString te0_p,
			GString te1_p,
			GString te2_p,
			GString te3_p,
			GString te4_p,
			GString a_uek,
			GString a_uel,
			GString a_uem,
			GString a_uen,
			GString a_te5,
			GString a_te6,
			GString a_te7,
			GString a_te8,
			GString a_te9,
			GString ixs_esu_p,
			GInt16 por_cislo_nab_p,
			GString ixp_nab_p,
			GString cis_pol_pla_p,
			GString uea_uc_p,
			GString ueb_uc_p,
			GString sk_vl_p,
			GString bu_vl_p,
			GDecimal c_poz_p,
			GDecimal c_vaz_p,
			GDecimal c_fak_p,
			GInt16 flag_p,
			GString lic_p83,
			GInt64 ikc_p83,
			GString ixs_lpc_p83,
			GString ixs_zmp_p83
		    )
		{
			// All 52 checks run before any copy, keeping the all-or-nothing behaviour of the other
			// overload.
			if (a_log_por_cislo == null)
				throw(new GArgumentNullException ("a_log_por_cislo"));
			if (a_com_mode == null)
				throw(new GArgumentNullException ("a_com_mode"));
			if (ixs_pri_p == null)
				throw(new GArgumentNullException ("ixs_pri_p"));
			if (por_cis_p == null)
				throw(new GArgumentNullException ("por_cis_p"));
			if (up_stav_p == null)
				throw(new GArgumentNullException ("up_stav_p"));
			if (popis_p == null)
				throw(new GArgumentNullException ("popis_p"));
			if (pra_zad_p == null)
				throw(new GArgumentNullException ("pra_zad_p"));
			if (c_p == null)
				throw(new GArgumentNullException ("c_p"));
			if (rok_p == null)
				throw(new GArgumentNullException ("rok_p"));
			if (ico_p == null)
				throw(new GArgumentNullException ("ico_p"));
			if (ucs_p == null)
				throw(new GArgumentNullException ("ucs_p"));
			if (nks_p == null)
				throw(new GArgumentNullException ("nks_p"));
			if (uea_p == null)
				throw(new GArgumentNullException ("uea_p"));
			if (ueb_p == null)
				throw(new GArgumentNullException ("ueb_p"));
			if (uec_p == null)
				throw(new GArgumentNullException ("uec_p"));
			if (ued_p == null)
				throw(new GArgumentNullException ("ued_p"));
			if (uee_p == null)
				throw(new GArgumentNullException ("uee_p"));
			if (uef_p == null)
				throw(new GArgumentNullException ("uef_p"));
			if (ueg_p == null)
				throw(new GArgumentNullException ("ueg_p"));
			if (ueh_p == null)
				throw(new GArgumentNullException ("ueh_p"));
			if (uei_p == null)
				throw(new GArgumentNullException ("uei_p"));
			if (uej_p == null)
				throw(new GArgumentNullException ("uej_p"));
			if (te0_p == null)
				throw(new GArgumentNullException ("te0_p"));
			if (te1_p == null)
				throw(new GArgumentNullException ("te1_p"));
			if (te2_p == null)
				throw(new GArgumentNullException ("te2_p"));
			if (te3_p == null)
				throw(new GArgumentNullException ("te3_p"));
			if (te4_p == null)
				throw(new GArgumentNullException ("te4_p"));
			if (a_uek == null)
				throw(new GArgumentNullException ("a_uek"));
			if (a_uel == null)
				throw(new GArgumentNullException ("a_uel"));
			if (a_uem == null)
				throw(new GArgumentNullException ("a_uem"));
			if (a_uen == null)
				throw(new GArgumentNullException ("a_uen"));
			if (a_te5 == null)
				throw(new GArgumentNullException ("a_te5"));
			if (a_te6 == null)
				throw(new GArgumentNullException ("a_te6"));
			if (a_te7 == null)
				throw(new GArgumentNullException ("a_te7"));
			if (a_te8 == null)
				throw(new GArgumentNullException ("a_te8"));
			if (a_te9 == null)
				throw(new GArgumentNullException ("a_te9"));
			if (ixs_esu_p == null)
				throw(new GArgumentNullException ("ixs_esu_p"));
			if (por_cislo_nab_p == null)
				throw(new GArgumentNullException ("por_cislo_nab_p"));
			if (ixp_nab_p == null)
				throw(new GArgumentNullException ("ixp_nab_p"));
			if (cis_pol_pla_p == null)
				throw(new GArgumentNullException ("cis_pol_pla_p"));
			if (uea_uc_p == null)
				throw(new GArgumentNullException ("uea_uc_p"));
			if (ueb_uc_p == null)
				throw(new GArgumentNullException ("ueb_uc_p"));
			if (sk_vl_p == null)
				throw(new GArgumentNullException ("sk_vl_p"));
			if (bu_vl_p == null)
				throw(new GArgumentNullException ("bu_vl_p"));
			if (c_poz_p == null)
				throw(new GArgumentNullException ("c_poz_p"));
			if (c_vaz_p == null)
				throw(new GArgumentNullException ("c_vaz_p"));
			if (c_fak_p == null)
				throw(new GArgumentNullException ("c_fak_p"));
			if (flag_p == null)
				throw(new GArgumentNullException ("flag_p"));
			if (lic_p83 == null)
				throw(new GArgumentNullException ("lic_p83"));
			if (ikc_p83 == null)
				throw(new GArgumentNullException ("ikc_p83"));
			if (ixs_lpc_p83 == null)
				throw(new GArgumentNullException ("ixs_lpc_p83"));
			if (ixs_zmp_p83 == null)
				throw(new GArgumentNullException ("ixs_zmp_p83"));

			// Assignment is by name, so the order of these lines does not matter. What matters is
			// the positional order in Execute and DbExecute. A new input still has to be added to
			// both overloads as well as to those two lists.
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
			m_oa_uek.DbValue = a_uek.DbValue;
			m_oa_uel.DbValue = a_uel.DbValue;
			m_oa_uem.DbValue = a_uem.DbValue;
			m_oa_uen.DbValue = a_uen.DbValue;
			m_oa_te5.DbValue = a_te5.DbValue;
			m_oa_te6.DbValue = a_te6.DbValue;
			m_oa_te7.DbValue = a_te7.DbValue;
			m_oa_te8.DbValue = a_te8.DbValue;
			m_oa_te9.DbValue = a_te9.DbValue;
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
		#endregion


		/// <summary>
		/// Runs the call as five steps in order: prepare, bind the 52 inputs, bind the five error
		/// outputs, execute, then check the result. Inputs are read through their getters, which is
		/// where a_log_por_cislo and a_com_mode receive their defaults.
		/// </summary>
		public void Execute()
		{
			// Comes first, so the owner, package and procedure names are given before any
			// parameter is defined.
			SpPrepare (OwnerName, PackageName, ProcedureName);

			// Inputs are passed by position, so this order must match the procedure's parameter
			// list and the DbExecute input array. For example, moving c_p ahead of pra_zad_p would
			// send each value to the other's slot. Inserting a value in the middle shifts every
			// later one.
			SpDefineInParams (
				a_log_por_cislo,
				a_com_mode,
				ixs_pri_p,
				por_cis_p,
				up_stav_p,
				popis_p,
				pra_zad_p,
				c_p,
				rok_p,
				ico_p,
				ucs_p,
				nks_p,
				uea_p,
				ueb_p,
				uec_p,
				ued_p,
				uee_p,
				uef_p,
				ueg_p,
				ueh_p,
				uei_p,
				uej_p,
				te0_p,
				te1_p,
				te2_p,
				te3_p,
				te4_p,
				a_uek,
				a_uel,
				a_uem,
				a_uen,
				a_te5,
				a_te6,
				a_te7,
				a_te8,
				a_te9,
				ixs_esu_p,
				por_cislo_nab_p,
				ixp_nab_p,
				cis_pol_pla_p,
				uea_uc_p,
				ueb_uc_p,
				sk_vl_p,
				bu_vl_p,
				c_poz_p,
				c_vaz_p,
				c_fak_p,
				flag_p,
				lic_p83,
				ikc_p83,
				ixs_lpc_p83,
				ixs_zmp_p83
				);

			// Outputs are defined after all inputs, in the order err_code, sql_err, isam_err,
			// txt_err, lok_err. This is the same order as the second DbExecute array.
			SpDefineOutParams (
				err_code,
				sql_err,
				isam_err,
				txt_err,
				lok_err
				);

			// Runs only after both parameter sets are defined.
			SpExecute ();

			// Runs last. If SpExecute throws, this check is skipped and the exception propagates
			// to the caller.
			CheckSpResult ();
		}

		/// <summary>
		/// An alternative to Execute that passes everything to one base-class DbExecute overload,
		/// together with a caller-chosen location code. It makes no separate prepare, define,
		/// execute and check calls.
		/// </summary>
		public void DbExecute(int a_error_location_code)
		{
			// The arrays are built from the property getters at this point, so the defaults for
			// a_log_por_cislo and a_com_mode are applied before the call. The int argument is
			// passed through unchanged as the first argument. Both arrays must keep the same order
			// as in Execute.
			DbExecute (a_error_location_code,
				OwnerName,
				PackageName,
				ProcedureName,
				new IGDbType[] {
				a_log_por_cislo,
				a_com_mode,
				ixs_pri_p,
				por_cis_p,
				up_stav_p,
				popis_p,
				pra_zad_p,
				c_p,
				rok_p,
				ico_p,
				ucs_p,
				nks_p,
				uea_p,
				ueb_p,
				uec_p,
				ued_p,
				uee_p,
				uef_p,
				ueg_p,
				ueh_p,
				uei_p,
				uej_p,
				te0_p,
				te1_p,
				te2_p,
				te3_p,
				te4_p,
				a_uek,
				a_uel,
				a_uem,
				a_uen,
				a_te5,
				a_te6,
				a_te7,
				a_te8,
				a_te9,
				ixs_esu_p,
				por_cislo_nab_p,
				ixp_nab_p,
				cis_pol_pla_p,
				uea_uc_p,
				ueb_uc_p,
				sk_vl_p,
				bu_vl_p,
				c_poz_p,
				c_vaz_p,
				c_fak_p,
				flag_p,
				lic_p83,
				ikc_p83,
				ixs_lpc_p83,
				ixs_zmp_p83
				},
				new IGDbType[] {
				err_code,
				sql_err,
				isam_err,
				txt_err,
				lok_err
				}
				);
		}

		/// <summary>
		/// Runs the same sequence as Execute, so its results and exceptions are those of Execute.
		/// Callers get an Obsolete warning when they build.
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
		#endregion
	}
}
