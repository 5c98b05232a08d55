/*
 * Runs one database stored procedure with 52 input values and five error outputs, holding each
 * value in a typed field that keeps the column name it binds to. Callers fill the inputs either
 * through the properties or through one of the two SetInParams overloads, then call Execute or
 * DbExecute. Both hand every input and output to base-class routines that prepare, bind, run and
 * check the call. The fields live as long as the instance, so a value set for one call stays for
 * the next unless it is overwritten. Two inputs take defaults when read while still null: the
 * sequence number from the session and the mode 0.
 */
#region Generated Code

namespace Telvovio.Pap.Server
{
	using System;
	using Telvovio.General.GeneratedBy;
	using Telvovio.General.ApplicationServer;
	using Telvovio.General;
	using Telvovio.Support.Database;

	/// <summary>
	/// Members used below without a local declaration come from GSpgLogicGinBase, including
	/// SpPrepare, SpExecute, CheckSpResult, DbExecute, SessionInfo and the GinErrCode family that
	/// backs the five error outputs.
	/// </summary>
	[System.Security.SecurityCritical]
	public class PolicyUpdateProcedure : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Each field is created once with its wrapper object and SourceColumn. Every setter and
		/// both SetInParams overloads assign only DbValue into this same object, so the
		/// SourceColumn tag stays attached. This field is the one input whose getter can fill
		/// itself from the session.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn = "a_log_por_cislo" };
		/// <summary>
		/// The getter turns a null value into 0, so a caller that never sets it passes mode 0.
		/// </summary>
		private GInt16 m_oa_com_mode = new GInt16() { SourceColumn = "a_com_mode" };
		/// <summary>
		/// The SourceColumn strings match the parameter names in SetInParams one for one. Keep them
		/// in step if a parameter is renamed.
		/// </summary>
		private GString m_oixs_pri_p = new GString(12) { SourceColumn = "ixs_pri_p" };
		private GInt32 m_opor_cis_p = new GInt32() { SourceColumn = "por_cis_p" };
		private GInt16 m_oup_stav_p = new GInt16() { SourceColumn = "up_stav_p" };
		private GString m_opopis_p = new GString(50) { SourceColumn = "popis_p" };
		private GString m_opra_zad_p = new GString(30) { SourceColumn = "pra_zad_p" };
		/// <summary>
		/// Decimal amount input. The three later GDecimal fields (c_poz_p, c_vaz_p, c_fak_p) follow
		/// the same pattern.
		/// </summary>
		private GDecimal m_oc_p = new GDecimal() { SourceColumn = "c_p" };
		private GInt16 m_orok_p = new GInt16() { SourceColumn = "rok_p" };
		private GString m_oico_p = new GString(10) { SourceColumn = "ico_p" };
		private GString m_oucs_p = new GString(10) { SourceColumn = "ucs_p" };
		private GString m_onks_p = new GString(12) { SourceColumn = "nks_p" };
		private GString m_ouea_p = new GString(3) { SourceColumn = "uea_p" };
		private GString m_oueb_p = new GString(4) { SourceColumn = "ueb_p" };
		private GString m_ouec_p = new GString(12) { SourceColumn = "uec_p" };
		private GString m_oued_p = new GString(12) { SourceColumn = "ued_p" };
		private GString m_ouee_p = new GString(12) { SourceColumn = "uee_p" };
		private GString m_ouef_p = new GString(3) { SourceColumn = "uef_p" };
		private GString m_oueg_p = new GString(16) { SourceColumn = "ueg_p" };
		private GString m_oueh_p = new GString(4) { SourceColumn = "ueh_p" };
		private GString m_ouei_p = new GString(4) { SourceColumn = "uei_p" };
		private GString m_ouej_p = new GString(16) { SourceColumn = "uej_p" };
		private GString m_ote0_p = new GString(20) { SourceColumn = "te0_p" };
		private GString m_ote1_p = new GString(16) { SourceColumn = "te1_p" };
		private GString m_ote2_p = new GString(20) { SourceColumn = "te2_p" };
		private GString m_ote3_p = new GString(6) { SourceColumn = "te3_p" };
		private GString m_ote4_p = new GString(12) { SourceColumn = "te4_p" };
		private GString m_oa_uek = new GString(6) { SourceColumn = "a_uek" };
		private GString m_oa_uel = new GString(10) { SourceColumn = "a_uel" };
		private GString m_oa_uem = new GString(10) { SourceColumn = "a_uem" };
		private GString m_oa_uen = new GString(6) { SourceColumn = "a_uen" };
		private GString m_oa_te5 = new GString(30) { SourceColumn = "a_te5" };
		private GString m_oa_te6 = new GString(12) { SourceColumn = "a_te6" };
		private GString m_oa_te7 = new GString(20) { SourceColumn = "a_te7" };
		private GString m_oa_te8 = new GString(12) { SourceColumn = "a_te8" };
		private GString m_oa_te9 = new GString(20) { SourceColumn = "a_te9" };
		/// <summary>
		/// From here to the end of the list, the fields keep the same order as the argument lists
		/// in SetInParams, Execute and DbExecute. Adding a parameter means touching all of those
		/// places.
		/// </summary>
		private GString m_oixs_esu_p = new GString(12) { SourceColumn = "ixs_esu_p" };
		private GInt16 m_opor_cislo_nab_p = new GInt16() { SourceColumn = "por_cislo_nab_p" };
		private GString m_oixp_nab_p = new GString(12) { SourceColumn = "ixp_nab_p" };
		private GString m_ocis_pol_pla_p = new GString(16) { SourceColumn = "cis_pol_pla_p" };
		private GString m_ouea_uc_p = new GString(3) { SourceColumn = "uea_uc_p" };
		private GString m_oueb_uc_p = new GString(4) { SourceColumn = "ueb_uc_p" };
		private GString m_osk_vl_p = new GString(11) { SourceColumn = "sk_vl_p" };
		private GString m_obu_vl_p = new GString(34) { SourceColumn = "bu_vl_p" };
		private GDecimal m_oc_poz_p = new GDecimal() { SourceColumn = "c_poz_p" };
		private GDecimal m_oc_vaz_p = new GDecimal() { SourceColumn = "c_vaz_p" };
		private GDecimal m_oc_fak_p = new GDecimal() { SourceColumn = "c_fak_p" };
		private GInt16 m_oflag_p = new GInt16() { SourceColumn = "flag_p" };
		private GString m_olic_p83 = new GString(4) { SourceColumn = "lic_p83" };
		/// <summary>
		/// This is the only 64-bit integer input. Its setter and SetInParams take a GInt64, not a
		/// GInt32.
		/// </summary>
		private GInt64 m_oikc_p83 = new GInt64() { SourceColumn = "ikc_p83" };
		private GString m_oixs_lpc_p83 = new GString(12) { SourceColumn = "ixs_lpc_p83" };
		private GString m_oixs_zmp_p83 = new GString(12) { SourceColumn = "ixs_zmp_p83" };

		/// <summary>
		/// The database handle goes straight to the base class. The body only fixes which procedure
		/// to call and tags the error outputs.
		/// </summary>
		public PolicyUpdateProcedure(GDatabase db)
			: base(db)
		{
			// Sets the owner and procedure names used for the call. The package name is set to an
			// empty string.
			csOwnerName = "vas";
			csPackageName = "";
			csProcedureName = "spg_evzupdpol02";
			// err_code and the next four properties return the base-class objects GinErrCode,
			// GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr. These lines therefore set
			// SourceColumn on those shared base objects, not on any field of this class.
			this.err_code.SourceColumn = "err_code";
			this.sql_err.SourceColumn = "sql_err";
			this.isam_err.SourceColumn = "isam_err";
			this.txt_err.SourceColumn = "txt_err";
			this.lok_err.SourceColumn = "lok_err";
		}

		/// <summary>
		/// Chains to the main constructor with a null GDatabase.
		/// </summary>
		public PolicyUpdateProcedure() : this(null) { }

		#region Parameter definitions

		/// <summary>
		/// Unlike most inputs, reading this property can change it. See the getter below.
		/// </summary>
		public GInt32 a_log_por_cislo
		{
			get
			{
				// A read while the value is null copies SessionInfo.LogPorCislo into the field.
				// Later reads return that stored value even if the session value changes, until a
				// setter or the 52-argument SetInParams replaces it. Execute and DbExecute read it
				// through this getter, so the session value is taken at call time if nothing else
				// was set.
				if (m_oa_log_por_cislo.IsNull) m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				return m_oa_log_por_cislo;
			}
			set
			{
				// The setter copies only DbValue, so a value set here wins over the session
				// default on later reads.
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Same pattern as a_log_por_cislo, but the fallback is the constant 0 rather than a
		/// session value.
		/// </summary>
		public GInt16 a_com_mode
		{
			get
			{
				// Once a read stores 0, the field is no longer null. Later reads skip this branch
				// until a setter writes another value.
				if (m_oa_com_mode.IsNull) m_oa_com_mode.DbValue = 0;
				return m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Plain input property, the template for all those that follow up to err_code. The getter
		/// returns the field object itself, so changing that object changes what gets sent. The
		/// setter copies DbValue into the existing object, which keeps its SourceColumn.
		/// </summary>
		public GString PrimaryIndex
		{
			get
			{
				return m_oixs_pri_p;
			}
			set
			{
				m_oixs_pri_p.DbValue = value.DbValue;
			}
		}

		public GInt32 OrderNumber
		{
			get
			{
				return m_opor_cis_p;
			}
			set
			{
				m_opor_cis_p.DbValue = value.DbValue;
			}
		}

		public GInt16 up_stav_p
		{
			get
			{
				return m_oup_stav_p;
			}
			set
			{
				m_oup_stav_p.DbValue = value.DbValue;
			}
		}

		public GString popis_p
		{
			get
			{
				return m_opopis_p;
			}
			set
			{
				m_opopis_p.DbValue = value.DbValue;
			}
		}

		public GString WorkOrder
		{
			get
			{
				return m_opra_zad_p;
			}
			set
			{
				m_opra_zad_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Decimal input. Like every setter here, it reads value.DbValue, so the wrapper passed in
		/// must itself be non-null.
		/// </summary>
		public GDecimal Amount
		{
			get
			{
				return m_oc_p;
			}
			set
			{
				m_oc_p.DbValue = value.DbValue;
			}
		}

		public GInt16 Year
		{
			get
			{
				return m_orok_p;
			}
			set
			{
				m_orok_p.DbValue = value.DbValue;
			}
		}

		public GString ico_p
		{
			get
			{
				return m_oico_p;
			}
			set
			{
				m_oico_p.DbValue = value.DbValue;
			}
		}

		public GString UcsCode
		{
			get
			{
				return m_oucs_p;
			}
			set
			{
				m_oucs_p.DbValue = value.DbValue;
			}
		}

		public GString NksCode
		{
			get
			{
				return m_onks_p;
			}
			set
			{
				m_onks_p.DbValue = value.DbValue;
			}
		}

		public GString UserCodeA
		{
			get
			{
				return m_ouea_p;
			}
			set
			{
				m_ouea_p.DbValue = value.DbValue;
			}
		}

		public GString UserCodeB
		{
			get
			{
				return m_oueb_p;
			}
			set
			{
				m_oueb_p.DbValue = value.DbValue;
			}
		}

		public GString UserCodeC
		{
			get
			{
				return m_ouec_p;
			}
			set
			{
				m_ouec_p.DbValue = value.DbValue;
			}
		}

		public GString UserCodeD
		{
			get
			{
				return m_oued_p;
			}
			set
			{
				m_oued_p.DbValue = value.DbValue;
			}
		}

		public GString UserCodeE
		{
			get
			{
				return m_ouee_p;
			}
			set
			{
				m_ouee_p.DbValue = value.DbValue;
			}
		}

		public GString UserCodeF
		{
			get
			{
				return m_ouef_p;
			}
			set
			{
				m_ouef_p.DbValue = value.DbValue;
			}
		}

		public GString UserCodeG
		{
			get
			{
				return m_oueg_p;
			}
			set
			{
				m_oueg_p.DbValue = value.DbValue;
			}
		}

		public GString UserCodeH
		{
			get
			{
				return m_oueh_p;
			}
			set
			{
				m_oueh_p.DbValue = value.DbValue;
			}
		}

		public GString UserCodeI
		{
			get
			{
				return m_ouei_p;
			}
			set
			{
				m_ouei_p.DbValue = value.DbValue;
			}
		}

		public GString UserCodeJ
		{
			get
			{
				return m_ouej_p;
			}
			set
			{
				m_ouej_p.DbValue = value.DbValue;
			}
		}

		public GString TextValue0
		{
			get
			{
				return m_ote0_p;
			}
			set
			{
				m_ote0_p.DbValue = value.DbValue;
			}
		}

		public GString TextValue1
		{
			get
			{
				return m_ote1_p;
			}
			set
			{
				m_ote1_p.DbValue = value.DbValue;
			}
		}

		public GString TextValue2
		{
			get
			{
				return m_ote2_p;
			}
			set
			{
				m_ote2_p.DbValue = value.DbValue;
			}
		}

		public GString TextValue3
		{
			get
			{
				return m_ote3_p;
			}
			set
			{
				m_ote3_p.DbValue = value.DbValue;
			}
		}

		public GString TextValue4
		{
			get
			{
				return m_ote4_p;
			}
			set
			{
				m_ote4_p.DbValue = value.DbValue;
			}
		}

		public GString AltUserCodeK
		{
			get
			{
				return m_oa_uek;
			}
			set
			{
				m_oa_uek.DbValue = value.DbValue;
			}
		}

		public GString AltUserCodeL
		{
			get
			{
				return m_oa_uel;
			}
			set
			{
				m_oa_uel.DbValue = value.DbValue;
			}
		}

		public GString AltUserCodeM
		{
			get
			{
				return m_oa_uem;
			}
			set
			{
				m_oa_uem.DbValue = value.DbValue;
			}
		}

		public GString AltUserCodeN
		{
			get
			{
				return m_oa_uen;
			}
			set
			{
				m_oa_uen.DbValue = value.DbValue;
			}
		}

		public GString AltTextValue5
		{
			get
			{
				return m_oa_te5;
			}
			set
			{
				m_oa_te5.DbValue = value.DbValue;
			}
		}

		public GString AltTextValue6
		{
			get
			{
				return m_oa_te6;
			}
			set
			{
				m_oa_te6.DbValue = value.DbValue;
			}
		}

		public GString AltTextValue7
		{
			get
			{
				return m_oa_te7;
			}
			set
			{
				m_oa_te7.DbValue = value.DbValue;
			}
		}

		public GString AltTextValue8
		{
			get
			{
				return m_oa_te8;
			}
			set
			{
				m_oa_te8.DbValue = value.DbValue;
			}
		}

		public GString AltTextValue9
		{
			get
			{
				return m_oa_te9;
			}
			set
			{
				m_oa_te9.DbValue = value.DbValue;
			}
		}

		public GString EsuIndex
		{
			get
			{
				return m_oixs_esu_p;
			}
			set
			{
				m_oixs_esu_p.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// A 16-bit integer input placed among string inputs. Its place in the argument lists
		/// follows the field order.
		/// </summary>
		public GInt16 por_cislo_nab_p
		{
			get
			{
				return m_opor_cislo_nab_p;
			}
			set
			{
				m_opor_cislo_nab_p.DbValue = value.DbValue;
			}
		}

		public GString OfferIndex
		{
			get
			{
				return m_oixp_nab_p;
			}
			set
			{
				m_oixp_nab_p.DbValue = value.DbValue;
			}
		}

		public GString PaymentPolicyNumber
		{
			get
			{
				return m_ocis_pol_pla_p;
			}
			set
			{
				m_ocis_pol_pla_p.DbValue = value.DbValue;
			}
		}

		public GString UcCodeA
		{
			get
			{
				return m_ouea_uc_p;
			}
			set
			{
				m_ouea_uc_p.DbValue = value.DbValue;
			}
		}

		public GString UcCodeB
		{
			get
			{
				return m_oueb_uc_p;
			}
			set
			{
				m_oueb_uc_p.DbValue = value.DbValue;
			}
		}

		public GString SkValue
		{
			get
			{
				return m_osk_vl_p;
			}
			set
			{
				m_osk_vl_p.DbValue = value.DbValue;
			}
		}

		public GString BuValue
		{
			get
			{
				return m_obu_vl_p;
			}
			set
			{
				m_obu_vl_p.DbValue = value.DbValue;
			}
		}

		public GDecimal PendingAmount
		{
			get
			{
				return m_oc_poz_p;
			}
			set
			{
				m_oc_poz_p.DbValue = value.DbValue;
			}
		}

		public GDecimal ObligationAmount
		{
			get
			{
				return m_oc_vaz_p;
			}
			set
			{
				m_oc_vaz_p.DbValue = value.DbValue;
			}
		}

		public GDecimal InvoiceAmount
		{
			get
			{
				return m_oc_fak_p;
			}
			set
			{
				m_oc_fak_p.DbValue = value.DbValue;
			}
		}

		public GInt16 flag_p
		{
			get
			{
				return m_oflag_p;
			}
			set
			{
				m_oflag_p.DbValue = value.DbValue;
			}
		}

		public GString LicenseCode
		{
			get
			{
				return m_olic_p83;
			}
			set
			{
				m_olic_p83.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// The 64-bit identifier input. It is exposed under a name different from its ikc_p83
		/// column name.
		/// </summary>
		public GInt64 IkcId
		{
			get
			{
				return m_oikc_p83;
			}
			set
			{
				m_oikc_p83.DbValue = value.DbValue;
			}
		}

		public GString LpcIndex
		{
			get
			{
				return m_oixs_lpc_p83;
			}
			set
			{
				m_oixs_lpc_p83.DbValue = value.DbValue;
			}
		}

		public GString ZmpIndex
		{
			get
			{
				return m_oixs_zmp_p83;
			}
			set
			{
				m_oixs_zmp_p83.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Error code output. There is no backing field in this class: get returns the base object
		/// GinErrCode, and set copies into that object's DbValue. The same goes for sql_err,
		/// isam_err, txt_err and lok_err below.
		/// </summary>
		public GInt32 err_code
		{
			get
			{
				return GinErrCode;
			}
			set
			{
				GinErrCode.DbValue = value.DbValue;
			}
		}

		public GInt32 sql_err
		{
			get
			{
				return GinSqlErr;
			}
			set
			{
				GinSqlErr.DbValue = value.DbValue;
			}
		}

		public GInt32 isam_err
		{
			get
			{
				return GinIsamErr;
			}
			set
			{
				GinIsamErr.DbValue = value.DbValue;
			}
		}

		/// <summary>
		/// Text error output, backed by the base object GinTxtErr rather than a local field.
		/// </summary>
		public GString txt_err
		{
			get
			{
				return GinTxtErr;
			}
			set
			{
				GinTxtErr.DbValue = value.DbValue;
			}
		}

		public GString lok_err
		{
			get
			{
				return GinLokErr;
			}
			set
			{
				GinLokErr.DbValue = value.DbValue;
			}
		}
	#endregion
	#region Initialize methods
		/// <summary>
		/// Sets the 50 inputs other than a_log_por_cislo and a_com_mode. Those two keep their
		/// current values, or get their defaults when Execute reads them while still null. Example:
		/// after calling only this overload, Execute sends the session's LogPorCislo and mode 0.
		/// </summary>
		public void SetInParams(GString ixs_pri_p, GInt32 por_cis_p, GInt16 up_stav_p, GString popis_p
			, GString pra_zad_p, GDecimal c_p, GInt16 rok_p, GString ico_p, GString ucs_p, GString nks_p
			, GString uea_p, GString ueb_p, GString uec_p, GString ued_p, GString uee_p, GString uef_p
			, GString ueg_p, GString ueh_p, GString uei_p, GString uej_p, GString te0_p, GString te1_p
			, GString te2_p, GString te3_p, GString te4_p, GString a_uek, GString a_uel, GString a_uem
			, GString a_uen, GString a_te5, GString a_te6, GString a_te7, GString a_te8, GString a_te9
			, GString ixs_esu_p, GInt16 por_cislo_nab_p, GString ixp_nab_p, GString cis_pol_pla_p, GString uea_uc_p
			, GString ueb_uc_p, GString sk_vl_p, GString bu_vl_p, GDecimal c_poz_p, GDecimal c_vaz_p
			, GDecimal c_fak_p, GInt16 flag_p, GString lic_p83, GInt64 ikc_p83, GString ixs_lpc_p83, GString ixs_zmp_p83)
		{
			// Every argument is null-checked before any field is touched. If one argument is null,
			// the GArgumentNullException (naming that parameter) leaves the object in its previous
			// state rather than half filled.
			if (ixs_pri_p == null) throw new GArgumentNullException("ixs_pri_p"); if (por_cis_p == null) throw new GArgumentNullException("por_cis_p"); if (up_stav_p == null) throw new GArgumentNullException("up_stav_p"); if (popis_p == null) throw new GArgumentNullException("popis_p"); if (pra_zad_p == null) throw new GArgumentNullException("pra_zad_p"); if (c_p == null) throw new GArgumentNullException("c_p"); if (rok_p == null) throw new GArgumentNullException("rok_p"); if (ico_p == null) throw new GArgumentNullException("ico_p"); if (ucs_p == null) throw new GArgumentNullException("ucs_p"); if (nks_p == null) throw new GArgumentNullException("nks_p"); if (uea_p == null) throw new GArgumentNullException("uea_p"); if (ueb_p == null) throw new GArgumentNullException("ueb_p"); if (uec_p == null) throw new GArgumentNullException("uec_p"); if (ued_p == null) throw new GArgumentNullException("ued_p"); if (uee_p == null) throw new GArgumentNullException("uee_p"); if (uef_p == null) throw new GArgumentNullException("uef_p"); if (ueg_p == null) throw new GArgumentNullException("ueg_p"); if (ueh_p == null) throw new GArgumentNullException("ueh_p"); if (uei_p == null) throw new GArgumentNullException("uei_p"); if (uej_p == null) throw new GArgumentNullException("uej_p"); if (te0_p == null) throw new GArgumentNullException("te0_p"); if (te1_p == null) throw new GArgumentNullException("te1_p"); if (te2_p == null) throw new GArgumentNullException("te2_p"); if (te3_p == null) throw new GArgumentNullException("te3_p"); if (te4_p == null) throw new GArgumentNullException("te4_p"); if (a_uek == null) throw new GArgumentNullException("a_uek"); if (a_uel == null) throw new GArgumentNullException("a_uel"); if (a_uem == null) throw new GArgumentNullException("a_uem"); if (a_uen == null) throw new GArgumentNullException("a_uen"); if (a_te5 == null) throw new GArgumentNullException("a_te5"); if (a_te6 == null) throw new GArgumentNullException("a_te6"); if (a_te7 == null) throw new GArgumentNullException("a_te7"); if (a_te8 == null) throw new GArgumentNullException("a_te8"); if (a_te9 == null) throw new GArgumentNullException("a_te9"); if (ixs_esu_p == null) throw new GArgumentNullException("ixs_esu_p"); if (por_cislo_nab_p == null) throw new GArgumentNullException("por_cislo_nab_p"); if (ixp_nab_p == null) throw new GArgumentNullException("ixp_nab_p"); if (cis_pol_pla_p == null) throw new GArgumentNullException("cis_pol_pla_p"); if (uea_uc_p == null) throw new GArgumentNullException("uea_uc_p"); if (ueb_uc_p == null) throw new GArgumentNullException("ueb_uc_p"); if (sk_vl_p == null) throw new GArgumentNullException("sk_vl_p"); if (bu_vl_p == null) throw new GArgumentNullException("bu_vl_p"); if (c_poz_p == null) throw new GArgumentNullException("c_poz_p"); if (c_vaz_p == null) throw new GArgumentNullException("c_vaz_p"); if (c_fak_p == null) throw new GArgumentNullException("c_fak_p"); if (flag_p == null) throw new GArgumentNullException("flag_p"); if (lic_p83 == null) throw new GArgumentNullException("lic_p83"); if (ikc_p83 == null) throw new GArgumentNullException("ikc_p83"); if (ixs_lpc_p83 == null) throw new GArgumentNullException("ixs_lpc_p83"); if (ixs_zmp_p83 == null) throw new GArgumentNullException("ixs_zmp_p83");
			// Copies DbValue into the existing field rather than storing the caller's wrapper.
			// This keeps the field's SourceColumn, and the caller's object is not held by this
			// instance.
			this.m_oixs_pri_p.DbValue = ixs_pri_p.DbValue;
			this.m_opor_cis_p.DbValue = por_cis_p.DbValue;
			this.m_oup_stav_p.DbValue = up_stav_p.DbValue;
			this.m_opopis_p.DbValue = popis_p.DbValue;
			this.m_opra_zad_p.DbValue = pra_zad_p.DbValue;
			this.m_oc_p.DbValue = c_p.DbValue;
			this.m_orok_p.DbValue = rok_p.DbValue;
			this.m_oico_p.DbValue = ico_p.DbValue;
			this.m_oucs_p.DbValue = ucs_p.DbValue;
			this.m_onks_p.DbValue = nks_p.DbValue;
			this.m_ouea_p.DbValue = uea_p.DbValue;
			this.m_oueb_p.DbValue = ueb_p.DbValue;
			this.m_ouec_p.DbValue = uec_p.DbValue;
			this.m_oued_p.DbValue = ued_p.DbValue;
			this.m_ouee_p.DbValue = uee_p.DbValue;
			this.m_ouef_p.DbValue = uef_p.DbValue;
			this.m_oueg_p.DbValue = ueg_p.DbValue;
			this.m_oueh_p.DbValue = ueh_p.DbValue;
			this.m_ouei_p.DbValue = uei_p.DbValue;
			this.m_ouej_p.DbValue = uej_p.DbValue;
			this.m_ote0_p.DbValue = te0_p.DbValue;
			this.m_ote1_p.DbValue = te1_p.DbValue;
			this.m_ote2_p.DbValue = te2_p.DbValue;
			this.m_ote3_p.DbValue = te3_p.DbValue;
			this.m_ote4_p.DbValue = te4_p.DbValue;
			this.m_oa_uek.DbValue = a_uek.DbValue;
			this.m_oa_uel.DbValue = a_uel.DbValue;
			this.m_oa_uem.DbValue = a_uem.DbValue;
			this.m_oa_uen.DbValue = a_uen.DbValue;
			this.m_oa_te5.DbValue = a_te5.DbValue;
			this.m_oa_te6.DbValue = a_te6.DbValue;
			this.m_oa_te7.DbValue = a_te7.DbValue;
			this.m_oa_te8.DbValue = a_te8.DbValue;
			this.m_oa_te9.DbValue = a_te9.DbValue;
			this.m_oixs_esu_p.DbValue = ixs_esu_p.DbValue;
			this.m_opor_cislo_nab_p.DbValue = por_cislo_nab_p.DbValue;
			this.m_oixp_nab_p.DbValue = ixp_nab_p.DbValue;
			this.m_ocis_pol_pla_p.DbValue = cis_pol_pla_p.DbValue;
			this.m_ouea_uc_p.DbValue = uea_uc_p.DbValue;
			this.m_oueb_uc_p.DbValue = ueb_uc_p.DbValue;
			this.m_osk_vl_p.DbValue = sk_vl_p.DbValue;
			this.m_obu_vl_p.DbValue = bu_vl_p.DbValue;
			this.m_oc_poz_p.DbValue = c_poz_p.DbValue;
			this.m_oc_vaz_p.DbValue = c_vaz_p.DbValue;
			this.m_oc_fak_p.DbValue = c_fak_p.DbValue;
			this.m_oflag_p.DbValue = flag_p.DbValue;
			this.m_olic_p83.DbValue = lic_p83.DbValue;
			this.m_oikc_p83.DbValue = ikc_p83.DbValue;
			this.m_oixs_lpc_p83.DbValue = ixs_lpc_p83.DbValue;
			this.m_oixs_zmp_p83.DbValue = ixs_zmp_p83.DbValue;
		}

		/// <summary>
		/// Same as the other overload, but it also takes the sequence number and mode explicitly.
		/// These replace the session and zero defaults, as long as the values given are non-null.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString ixs_pri_p, GInt32 por_cis_p, GInt16 up_stav_p, GString popis_p
			, GString pra_zad_p, GDecimal c_p, GInt16 rok_p, GString ico_p, GString ucs_p, GString nks_p
			, GString uea_p, GString ueb_p, GString uec_p, GString ued_p, GString uee_p, GString uef_p
			, GString ueg_p, GString ueh_p, GString uei_p, GString uej_p, GString te0_p, GString te1_p
			, GString te2_p, GString te3_p, GString te4_p, GString a_uek, GString a_uel, GString a_uem
			, GString a_uen, GString a_te5, GString a_te6, GString a_te7, GString a_te8, GString a_te9
			, GString ixs_esu_p, GInt16 por_cislo_nab_p, GString ixp_nab_p, GString cis_pol_pla_p, GString uea_uc_p
			, GString ueb_uc_p, GString sk_vl_p, GString bu_vl_p, GDecimal c_poz_p, GDecimal c_vaz_p
			, GDecimal c_fak_p, GInt16 flag_p, GString lic_p83, GInt64 ikc_p83, GString ixs_lpc_p83, GString ixs_zmp_p83)
		{
			// All 52 arguments are checked up front, in parameter order. The first null one is
			// named in the exception, and no field has been written at that point.
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo"); if (a_com_mode == null) throw new GArgumentNullException("a_com_mode"); if (ixs_pri_p == null) throw new GArgumentNullException("ixs_pri_p"); if (por_cis_p == null) throw new GArgumentNullException("por_cis_p"); if (up_stav_p == null) throw new GArgumentNullException("up_stav_p"); if (popis_p == null) throw new GArgumentNullException("popis_p"); if (pra_zad_p == null) throw new GArgumentNullException("pra_zad_p"); if (c_p == null) throw new GArgumentNullException("c_p"); if (rok_p == null) throw new GArgumentNullException("rok_p"); if (ico_p == null) throw new GArgumentNullException("ico_p"); if (ucs_p == null) throw new GArgumentNullException("ucs_p"); if (nks_p == null) throw new GArgumentNullException("nks_p"); if (uea_p == null) throw new GArgumentNullException("uea_p"); if (ueb_p == null) throw new GArgumentNullException("ueb_p"); if (uec_p == null) throw new GArgumentNullException("uec_p"); if (ued_p == null) throw new GArgumentNullException("ued_p"); if (uee_p == null) throw new GArgumentNullException("uee_p"); if (uef_p == null) throw new GArgumentNullException("uef_p"); if (ueg_p == null) throw new GArgumentNullException("ueg_p"); if (ueh_p == null) throw new GArgumentNullException("ueh_p"); if (uei_p == null) throw new GArgumentNullException("uei_p"); if (uej_p == null) throw new GArgumentNullException("uej_p"); if (te0_p == null) throw new GArgumentNullException("te0_p"); if (te1_p == null) throw new GArgumentNullException("te1_p"); if (te2_p == null) throw new GArgumentNullException("te2_p"); if (te3_p == null) throw new GArgumentNullException("te3_p"); if (te4_p == null) throw new GArgumentNullException("te4_p"); if (a_uek == null) throw new GArgumentNullException("a_uek"); if (a_uel == null) throw new GArgumentNullException("a_uel"); if (a_uem == null) throw new GArgumentNullException("a_uem"); if (a_uen == null) throw new GArgumentNullException("a_uen"); if (a_te5 == null) throw new GArgumentNullException("a_te5"); if (a_te6 == null) throw new GArgumentNullException("a_te6"); if (a_te7 == null) throw new GArgumentNullException("a_te7"); if (a_te8 == null) throw new GArgumentNullException("a_te8"); if (a_te9 == null) throw new GArgumentNullException("a_te9"); if (ixs_esu_p == null) throw new GArgumentNullException("ixs_esu_p"); if (por_cislo_nab_p == null) throw new GArgumentNullException("por_cislo_nab_p"); if (ixp_nab_p == null) throw new GArgumentNullException("ixp_nab_p"); if (cis_pol_pla_p == null) throw new GArgumentNullException("cis_pol_pla_p"); if (uea_uc_p == null) throw new GArgumentNullException("uea_uc_p"); if (ueb_uc_p == null) throw new GArgumentNullException("ueb_uc_p"); if (sk_vl_p == null) throw new GArgumentNullException("sk_vl_p"); if (bu_vl_p == null) throw new GArgumentNullException("bu_vl_p"); if (c_poz_p == null) throw new GArgumentNullException("c_poz_p"); if (c_vaz_p == null) throw new GArgumentNullException("c_vaz_p"); if (c_fak_p == null) throw new GArgumentNullException("c_fak_p"); if (flag_p == null) throw new GArgumentNullException("flag_p"); if (lic_p83 == null) throw new GArgumentNullException("lic_p83"); if (ikc_p83 == null) throw new GArgumentNullException("ikc_p83"); if (ixs_lpc_p83 == null) throw new GArgumentNullException("ixs_lpc_p83"); if (ixs_zmp_p83 == null) throw new GArgumentNullException("ixs_zmp_p83");
			// Written before the other inputs. Once these hold non-null values, the defaulting
			// getters return them unchanged.
			this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
			this.m_oixs_pri_p.DbValue = ixs_pri_p.DbValue;
			this.m_opor_cis_p.DbValue = por_cis_p.DbValue;
			this.m_oup_stav_p.DbValue = up_stav_p.DbValue;
			this.m_opopis_p.DbValue = popis_p.DbValue;
			this.m_opra_zad_p.DbValue = pra_zad_p.DbValue;
			this.m_oc_p.DbValue = c_p.DbValue;
			this.m_orok_p.DbValue = rok_p.DbValue;
			this.m_oico_p.DbValue = ico_p.DbValue;
			this.m_oucs_p.DbValue = ucs_p.DbValue;
			this.m_onks_p.DbValue = nks_p.DbValue;
			this.m_ouea_p.DbValue = uea_p.DbValue;
			this.m_oueb_p.DbValue = ueb_p.DbValue;
			this.m_ouec_p.DbValue = uec_p.DbValue;
			this.m_oued_p.DbValue = ued_p.DbValue;
			this.m_ouee_p.DbValue = uee_p.DbValue;
			this.m_ouef_p.DbValue = uef_p.DbValue;
			this.m_oueg_p.DbValue = ueg_p.DbValue;
			this.m_oueh_p.DbValue = ueh_p.DbValue;
			this.m_ouei_p.DbValue = uei_p.DbValue;
			this.m_ouej_p.DbValue = uej_p.DbValue;
			this.m_ote0_p.DbValue = te0_p.DbValue;
			this.m_ote1_p.DbValue = te1_p.DbValue;
			this.m_ote2_p.DbValue = te2_p.DbValue;
			this.m_ote3_p.DbValue = te3_p.DbValue;
			this.m_ote4_p.DbValue = te4_p.DbValue;
			this.m_oa_uek.DbValue = a_uek.DbValue;
			this.m_oa_uel.DbValue = a_uel.DbValue;
			this.m_oa_uem.DbValue = a_uem.DbValue;
			this.m_oa_uen.DbValue = a_uen.DbValue;
			this.m_oa_te5.DbValue = a_te5.DbValue;
			this.m_oa_te6.DbValue = a_te6.DbValue;
			this.m_oa_te7.DbValue = a_te7.DbValue;
			this.m_oa_te8.DbValue = a_te8.DbValue;
			this.m_oa_te9.DbValue = a_te9.DbValue;
			this.m_oixs_esu_p.DbValue = ixs_esu_p.DbValue;
			this.m_opor_cislo_nab_p.DbValue = por_cislo_nab_p.DbValue;
			this.m_oixp_nab_p.DbValue = ixp_nab_p.DbValue;
			this.m_ocis_pol_pla_p.DbValue = cis_pol_pla_p.DbValue;
			this.m_ouea_uc_p.DbValue = uea_uc_p.DbValue;
			this.m_oueb_uc_p.DbValue = ueb_uc_p.DbValue;
			this.m_osk_vl_p.DbValue = sk_vl_p.DbValue;
			this.m_obu_vl_p.DbValue = bu_vl_p.DbValue;
			this.m_oc_poz_p.DbValue = c_poz_p.DbValue;
			this.m_oc_vaz_p.DbValue = c_vaz_p.DbValue;
			this.m_oc_fak_p.DbValue = c_fak_p.DbValue;
			this.m_oflag_p.DbValue = flag_p.DbValue;
			this.m_olic_p83.DbValue = lic_p83.DbValue;
			this.m_oikc_p83.DbValue = ikc_p83.DbValue;
			this.m_oixs_lpc_p83.DbValue = ixs_lpc_p83.DbValue;
			this.m_oixs_zmp_p83.DbValue = ixs_zmp_p83.DbValue;
		}
	#endregion

	#region Execution methods
		
		/// <summary>
		/// Runs the procedure in four steps whose order matters: prepare by name, bind inputs, bind
		/// outputs, execute, then check the result. After it returns, the error properties hold
		/// what the base-class objects received.
		/// </summary>
		public void Execute()
		{
			// OwnerName, PackageName and ProcedureName are read from the base class. The
			// constructor assigned the names the call uses.
			SpPrepare(OwnerName, PackageName, ProcedureName);
			// Inputs are passed through the properties, not the fields, so the getters of
			// a_log_por_cislo and a_com_mode fill any null value at this point. The argument order
			// is the same as in DbExecute and SetInParams.
			SpDefineInParams(a_log_por_cislo, a_com_mode, PrimaryIndex, OrderNumber, up_stav_p, popis_p, WorkOrder, Amount, Year, ico_p, UcsCode, NksCode, UserCodeA, UserCodeB, UserCodeC, UserCodeD, UserCodeE, UserCodeF, UserCodeG, UserCodeH, UserCodeI, UserCodeJ, TextValue0, TextValue1, TextValue2, TextValue3, TextValue4, AltUserCodeK, AltUserCodeL, AltUserCodeM, AltUserCodeN, AltTextValue5, AltTextValue6, AltTextValue7, AltTextValue8, AltTextValue9, EsuIndex, por_cislo_nab_p, OfferIndex, PaymentPolicyNumber, UcCodeA, UcCodeB, SkValue, BuValue, PendingAmount, ObligationAmount, InvoiceAmount, flag_p, LicenseCode, IkcId, LpcIndex, ZmpIndex);
			// Passes the five base-class error objects, through the properties that return them,
			// as outputs.
			SpDefineOutParams(err_code, sql_err, isam_err, txt_err, lok_err);
			SpExecute();
			// Comes last, after the outputs are bound and the call has run.
			CheckSpResult();
		}

		/// <summary>
		/// Alternative to Execute. It makes one base-class call that also takes a caller-supplied
		/// location code. It passes the same 52 inputs through their getters, so the same defaults
		/// apply, followed by the five error outputs.
		/// </summary>
		public void DbExecute(int a_error_location_code)
		{
			// The argument order must stay identical to Execute's input list, with the five
			// outputs after it.
			base.DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, a_log_por_cislo, a_com_mode, PrimaryIndex, OrderNumber, up_stav_p, popis_p, WorkOrder, Amount, Year, ico_p, UcsCode, NksCode, UserCodeA, UserCodeB, UserCodeC, UserCodeD, UserCodeE, UserCodeF, UserCodeG, UserCodeH, UserCodeI, UserCodeJ, TextValue0, TextValue1, TextValue2, TextValue3, TextValue4, AltUserCodeK, AltUserCodeL, AltUserCodeM, AltUserCodeN, AltTextValue5, AltTextValue6, AltTextValue7, AltTextValue8, AltTextValue9, EsuIndex, por_cislo_nab_p, OfferIndex, PaymentPolicyNumber, UcCodeA, UcCodeB, SkValue, BuValue, PendingAmount, ObligationAmount, InvoiceAmount, flag_p, LicenseCode, IkcId, LpcIndex, ZmpIndex
				, err_code, sql_err, isam_err, txt_err, lok_err);
		}

		/// <summary>
		/// Kept for older callers. All three arguments are ignored, and the method simply runs
		/// Execute with whatever inputs are currently set.
		/// </summary>
		[System.Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			this.Execute();
		}
#endregion
	}
}

#endregion
