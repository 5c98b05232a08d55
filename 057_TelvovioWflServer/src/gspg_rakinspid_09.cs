/*
 * Wraps one call of the stored procedure SPG_RAKINSPID_09 under owner VAS. Each parameter lives in
 * a typed wrapper object tagged with its column name: inputs are in m_oa_ fields, four outputs are
 * in m_oo_ fields, and the five error outputs are base-class members. A caller fills the inputs
 * through the a_ properties or one of the two SetInParams overloads, then calls Execute, which
 * prepares the procedure, hands over 48 inputs and 9 outputs in a fixed order, runs it and checks
 * the result. The o_ properties then expose the outputs. All state is per instance, and Execute
 * resets nothing, so a reused object sends its previous inputs again unless they are changed.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Gets its call machinery from GSpgLogicGinBase: SpPrepare, SpDefineInParams,
	/// SpDefineOutParams, SpExecute, CheckSpResult, SessionInfo and the Gin error members. This
	/// class only declares the parameters, their defaults and the order in which they are handed
	/// over.
	/// </summary>
	[System.Security.SecurityCritical]
	public class gspg_rakinspid_09 : GSpgLogicGinBase, Telvovio.General.GeneratedBy.GSPGenerator470
	{
		/// <summary>
		/// Holds the log number sent as the first input. Its property getter fills it from
		/// SessionInfo.LogPorCislo, but only while IsNull is true. Together with a_com_mode, it is
		/// one of only two inputs that get a default value.
		/// </summary>
		private GInt32		m_oa_log_por_cislo	= new GInt32() { SourceColumn = "a_log_por_cislo" };
		private GInt16		m_oa_com_mode		= new GInt16() { SourceColumn = "a_com_mode" };
		/// <summary>
		/// Each input field carries its parameter name in SourceColumn, which is the same as the a_
		/// property that exposes it. Setters and SetInParams copy DbValue into these same objects,
		/// so the tag survives every assignment.
		/// </summary>
		private GString		m_oa_ixp_rak		= new GString((ushort)12) { SourceColumn = "a_ixp_rak" };
		private GInt16		m_oa_typ_ak		= new GInt16() { SourceColumn = "a_typ_ak" };
		private GInt32		m_oa_por_cislo		= new GInt32() { SourceColumn = "a_por_cislo" };
		private GString		m_oa_cis_kon		= new GString((ushort)50) { SourceColumn = "a_cis_kon" };
		private GDateTime		m_oa_dat_kon		= new GDateTime() { SourceColumn = "a_dat_kon" };
		private GString		m_oa_ixs_zmp_kon		= new GString((ushort)12) { SourceColumn = "a_ixs_zmp_kon" };
		private GString		m_oa_oznaceni_vstupu		= new GString((ushort)254) { SourceColumn = "a_oznaceni_vstupu" };
		/// <summary>
		/// The inputs mix GDate (a_dat_sepsani, a_dat_dolozky) and GDateTime (a_dat_kon,
		/// a_dat_kv_raz). Setters and SetInParams take the exact wrapper type declared for each
		/// one.
		/// </summary>
		private GDate		m_oa_dat_sepsani		= new GDate() { SourceColumn = "a_dat_sepsani" };
		private GDecimal		m_oa_c_popl		= new GDecimal() { SourceColumn = "a_c_popl" };
		private GString		m_oa_cis_dok_popl		= new GString((ushort)50) { SourceColumn = "a_cis_dok_popl" };
		private GString		m_oa_ixp_dok_popl		= new GString((ushort)12) { SourceColumn = "a_ixp_dok_popl" };
		private GInt16		m_oa_s_bez_popl		= new GInt16() { SourceColumn = "a_s_bez_popl" };
		private GString		m_oa_duv_osv_popl		= new GString((ushort)254) { SourceColumn = "a_duv_osv_popl" };
		private GInt16		m_oa_s_shoda		= new GInt16() { SourceColumn = "a_s_shoda" };
		private GInt16		m_oa_pocet_listu		= new GInt16() { SourceColumn = "a_pocet_listu" };
		private GInt16		m_oa_s_vodoznak		= new GInt16() { SourceColumn = "a_s_vodoznak" };
		private GInt16		m_oa_s_relief_tisk		= new GInt16() { SourceColumn = "a_s_relief_tisk" };
		private GInt16		m_oa_s_emboss		= new GInt16() { SourceColumn = "a_s_emboss" };
		private GInt16		m_oa_s_sucha_pecet		= new GInt16() { SourceColumn = "a_s_sucha_pecet" };
		private GInt16		m_oa_s_relief_razba		= new GInt16() { SourceColumn = "a_s_relief_razba" };
		private GInt16		m_oa_s_opt_var_prv		= new GInt16() { SourceColumn = "a_s_opt_var_prv" };
		private GInt16		m_oa_s_jine		= new GInt16() { SourceColumn = "a_s_jine" };
		private GString		m_oa_popis_ochrany		= new GString((ushort)254) { SourceColumn = "a_popis_ochrany" };
		private GDate		m_oa_dat_dolozky		= new GDate() { SourceColumn = "a_dat_dolozky" };
		private GInt16		m_oa_s_el_sign		= new GInt16() { SourceColumn = "a_s_el_sign" };
		private GString		m_oa_cis_cert_sign		= new GString((ushort)254) { SourceColumn = "a_cis_cert_sign" };
		private GInt16		m_oa_s_el_zn		= new GInt16() { SourceColumn = "a_s_el_zn" };
		private GString		m_oa_cis_cert_zn		= new GString((ushort)254) { SourceColumn = "a_cis_cert_zn" };
		private GString		m_oa_vydavatel_cert		= new GString((ushort)254) { SourceColumn = "a_vydavatel_cert" };
		private GDateTime		m_oa_dat_kv_raz		= new GDateTime() { SourceColumn = "a_dat_kv_raz" };
		private GString		m_oa_cislo_raz		= new GString((ushort)254) { SourceColumn = "a_cislo_raz" };
		private GString		m_oa_vydavatel_raz		= new GString((ushort)254) { SourceColumn = "a_vydavatel_raz" };
		private GString		m_oa_poznamka		= new GString((ushort)254) { SourceColumn = "a_poznamka" };
		private GString		m_oa_ixp_vstup		= new GString((ushort)12) { SourceColumn = "a_ixp_vstup" };
		private GString		m_oa_ixp_vystup		= new GString((ushort)12) { SourceColumn = "a_ixp_vystup" };
		private GInt16		m_oa_cp_vec		= new GInt16() { SourceColumn = "a_cp_vec" };
		private GInt16		m_oa_cp_dotc_subj		= new GInt16() { SourceColumn = "a_cp_dotc_subj" };
		private GInt16		m_oa_cp_odeslani		= new GInt16() { SourceColumn = "a_cp_odeslani" };
		private GInt16		m_oa_cp_kl_slova		= new GInt16() { SourceColumn = "a_cp_kl_slova" };
		private GInt16		m_oa_predat		= new GInt16() { SourceColumn = "a_predat" };
		private GInt16		m_oa_s_npj_na_vstup		= new GInt16() { SourceColumn = "a_s_npj_na_vstup" };
		private GInt16		m_oa_s_priloha		= new GInt16() { SourceColumn = "a_s_priloha" };
		private GInt32		m_oa_por_cislo_pri		= new GInt32() { SourceColumn = "a_por_cislo_pri" };
		private GInt16		m_oa_s_dorucenka		= new GInt16() { SourceColumn = "a_s_dorucenka" };
		private GString		m_oa_ixb		= new GString((ushort)12) { SourceColumn = "a_ixb" };
		private GString		m_oa_ixp_rak_zadanka		= new GString((ushort)12) { SourceColumn = "a_ixp_rak_zadanka" };

		/// <summary>
		/// These four output fields are exposed only through the o_ properties and are listed in
		/// SpDefineOutParams. Within this class, only those properties' setters write them. Unlike
		/// the base-class error outputs, whose column names the constructor sets, they are tagged
		/// here in their initializers.
		/// </summary>
		private GString		m_oo_ixp_rak		= new GString((ushort)12) { SourceColumn = "o_ixp_rak" };
		private GInt32		m_oo_por_cislo		= new GInt32() { SourceColumn = "o_por_cislo" };
		private GString		m_oo_cis_kon		= new GString((ushort)50) { SourceColumn = "o_cis_kon" };
		private GDateTime		m_oo_dat_zmena		= new GDateTime() { SourceColumn = "o_dat_zmena" };


		/// <summary>
		/// Stores the procedure's owner, package and procedure names in the base-class name fields
		/// and tags the five base-class error members with their output column names. The database
		/// handle goes straight to the base constructor. No parameter values are set here, so every
		/// input starts in whatever state its field initializer leaves it.
		/// </summary>
		public gspg_rakinspid_09(GDatabase db)
			: base(db)
		{
			csOwnerName = "VAS";
			csPackageName = "";
			csProcedureName = "SPG_RAKINSPID_09";

			// The error members belong to the base class, so their SourceColumn has to be set here
			// rather than in a field initializer. These names match the first five entries of the
			// SpDefineOutParams array in Execute.
			o_err_code.SourceColumn		= "o_err_code";
			o_sql_err.SourceColumn		= "o_sql_err";
			o_isam_err.SourceColumn		= "o_isam_err";
			o_err_txt.SourceColumn		= "o_err_txt";
			o_lok_err.SourceColumn		= "o_lok_err";
		}

		/// <summary>
		/// Passes a null database to the main constructor. The name and column setup still runs,
		/// because it lives in that constructor.
		/// </summary>
		public gspg_rakinspid_09()
			: this(null) {}

		
		/// <summary>
		/// Marked obsolete. AutoLog, AutoEndTrans and LogPorCislo are all ignored, so the call
		/// behaves exactly like Execute. To send a specific log number, assign a_log_por_cislo
		/// before calling.
		/// </summary>
		[System.Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			Execute();
		}
		
		/// <summary>
		/// Execute reads this property while building its input array, so an unassigned log number
		/// becomes the session's number at execution time. Example: with SessionInfo.LogPorCislo at
		/// 42 and nothing assigned, Execute sends 42. If the session later reports 43, a second
		/// Execute on the same object still sends 42, because the field is no longer null.
		/// </summary>
		public GInt32					a_log_por_cislo
		{
			get
			{
				// The session default is taken only while the field is null. An explicit non-null
				// value, set through the setter or the longer SetInParams overload, is never
				// replaced.
				if (m_oa_log_por_cislo.IsNull)
				{
					// If the session's own log number is null, the field stays null, and the next
					// read tries the session again.
					m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue;
				}
				return (GInt32)m_oa_log_por_cislo;
			}
			// Copies DbValue into the existing field instead of replacing the field object, which
			// keeps its SourceColumn. Every setter in this class follows this pattern, and each
			// needs a non-null wrapper, because value.DbValue is read without a check.
			set
			{
				m_oa_log_por_cislo.DbValue = value.DbValue;
			}
		}
		
		
		/// <summary>
		/// Uses the same lazy default as a_log_por_cislo, but with the constant 0. Example: a
		/// caller that used the shorter SetInParams overload gets 0 sent by Execute, while one that
		/// set 2 beforehand gets 2.
		/// </summary>
		public GInt16					a_com_mode
		{
			get
			{
				if (m_oa_com_mode.IsNull)
				{
					// The 0 is stored rather than just returned, so later reads, including the one
					// inside Execute, see a non-null value and skip this branch.
					m_oa_com_mode.DbValue = 0;
				}
				return (GInt16)m_oa_com_mode;
			}
			set
			{
				m_oa_com_mode.DbValue = value.DbValue;
			}
		}
		
		
		/// <summary>
		/// From here on, getters return the field with no default. An input that was never assigned
		/// reaches Execute in its initial state.
		/// </summary>
		public GString					a_ixp_rak
		{
			get
			{
				return (GString)m_oa_ixp_rak;
			}
			set
			{
				m_oa_ixp_rak.DbValue = value.DbValue;
			}
		}
		
		
		public GInt16					a_typ_ak
		{
			get
			{
				return (GInt16)m_oa_typ_ak;
			}
			set
			{
				m_oa_typ_ak.DbValue = value.DbValue;
			}
		}
		
		
		public GInt32					a_por_cislo
		{
			get
			{
				return (GInt32)m_oa_por_cislo;
			}
			set
			{
				m_oa_por_cislo.DbValue = value.DbValue;
			}
		}
		
		
		public GString					a_cis_kon
		{
			get
			{
				return (GString)m_oa_cis_kon;
			}
			set
			{
				m_oa_cis_kon.DbValue = value.DbValue;
			}
		}
		
		
		public GDateTime					a_dat_kon
		{
			get
			{
				return (GDateTime)m_oa_dat_kon;
			}
			set
			{
				m_oa_dat_kon.DbValue = value.DbValue;
			}
		}
		
		
		public GString					a_ixs_zmp_kon
		{
			get
			{
				return (GString)m_oa_ixs_zmp_kon;
			}
			set
			{
				m_oa_ixs_zmp_kon.DbValue = value.DbValue;
			}
		}
		
		
		public GString					a_oznaceni_vstupu
		{
			get
			{
				return (GString)m_oa_oznaceni_vstupu;
			}
			set
			{
				m_oa_oznaceni_vstupu.DbValue = value.DbValue;
			}
		}
		
		
		public GDate					a_dat_sepsani
		{
			get
			{
				return (GDate)m_oa_dat_sepsani;
			}
			set
			{
				m_oa_dat_sepsani.DbValue = value.DbValue;
			}
		}
		
		
		public GDecimal					a_c_popl
		{
			get
			{
				return (GDecimal)m_oa_c_popl;
			}
			set
			{
				m_oa_c_popl.DbValue = value.DbValue;
			}
		}
		
		
		public GString					a_cis_dok_popl
		{
			get
			{
				return (GString)m_oa_cis_dok_popl;
			}
			set
			{
				m_oa_cis_dok_popl.DbValue = value.DbValue;
			}
		}
		
		
		public GString					a_ixp_dok_popl
		{
			get
			{
				return (GString)m_oa_ixp_dok_popl;
			}
			set
			{
				m_oa_ixp_dok_popl.DbValue = value.DbValue;
			}
		}
		
		
		/// <summary>
		/// This and the other a_s_ inputs are GInt16 values passed through as given. This class
		/// checks no range or combination; for example, a_s_bez_popl is never compared with
		/// a_c_popl or a_duv_osv_popl.
		/// </summary>
		public GInt16					a_s_bez_popl
		{
			get
			{
				return (GInt16)m_oa_s_bez_popl;
			}
			set
			{
				m_oa_s_bez_popl.DbValue = value.DbValue;
			}
		}
		
		
		public GString					a_duv_osv_popl
		{
			get
			{
				return (GString)m_oa_duv_osv_popl;
			}
			set
			{
				m_oa_duv_osv_popl.DbValue = value.DbValue;
			}
		}
		
		
		public GInt16					a_s_shoda
		{
			get
			{
				return (GInt16)m_oa_s_shoda;
			}
			set
			{
				m_oa_s_shoda.DbValue = value.DbValue;
			}
		}
		
		
		public GInt16					a_pocet_listu
		{
			get
			{
				return (GInt16)m_oa_pocet_listu;
			}
			set
			{
				m_oa_pocet_listu.DbValue = value.DbValue;
			}
		}
		
		
		public GInt16					a_s_vodoznak
		{
			get
			{
				return (GInt16)m_oa_s_vodoznak;
			}
			set
			{
				m_oa_s_vodoznak.DbValue = value.DbValue;
			}
		}
		
		
		public GInt16					a_s_relief_tisk
		{
			get
			{
				return (GInt16)m_oa_s_relief_tisk;
			}
			set
			{
				m_oa_s_relief_tisk.DbValue = value.DbValue;
			}
		}
		
		
		public GInt16					a_s_emboss
		{
			get
			{
				return (GInt16)m_oa_s_emboss;
			}
			set
			{
				m_oa_s_emboss.DbValue = value.DbValue;
			}
		}
		
		
		public GInt16					a_s_sucha_pecet
		{
			get
			{
				return (GInt16)m_oa_s_sucha_pecet;
			}
			set
			{
				m_oa_s_sucha_pecet.DbValue = value.DbValue;
			}
		}
		
		
		public GInt16					a_s_relief_razba
		{
			get
			{
				return (GInt16)m_oa_s_relief_razba;
			}
			set
			{
				m_oa_s_relief_razba.DbValue = value.DbValue;
			}
		}
		
		
		public GInt16					a_s_opt_var_prv
		{
			get
			{
				return (GInt16)m_oa_s_opt_var_prv;
			}
			set
			{
				m_oa_s_opt_var_prv.DbValue = value.DbValue;
			}
		}
		
		
		public GInt16					a_s_jine
		{
			get
			{
				return (GInt16)m_oa_s_jine;
			}
			set
			{
				m_oa_s_jine.DbValue = value.DbValue;
			}
		}
		
		
		public GString					a_popis_ochrany
		{
			get
			{
				return (GString)m_oa_popis_ochrany;
			}
			set
			{
				m_oa_popis_ochrany.DbValue = value.DbValue;
			}
		}
		
		
		public GDate					a_dat_dolozky
		{
			get
			{
				return (GDate)m_oa_dat_dolozky;
			}
			set
			{
				m_oa_dat_dolozky.DbValue = value.DbValue;
			}
		}
		
		
		public GInt16					a_s_el_sign
		{
			get
			{
				return (GInt16)m_oa_s_el_sign;
			}
			set
			{
				m_oa_s_el_sign.DbValue = value.DbValue;
			}
		}
		
		
		public GString					a_cis_cert_sign
		{
			get
			{
				return (GString)m_oa_cis_cert_sign;
			}
			set
			{
				m_oa_cis_cert_sign.DbValue = value.DbValue;
			}
		}
		
		
		public GInt16					a_s_el_zn
		{
			get
			{
				return (GInt16)m_oa_s_el_zn;
			}
			set
			{
				m_oa_s_el_zn.DbValue = value.DbValue;
			}
		}
		
		
		public GString					a_cis_cert_zn
		{
			get
			{
				return (GString)m_oa_cis_cert_zn;
			}
			set
			{
				m_oa_cis_cert_zn.DbValue = value.DbValue;
			}
		}
		
		
		public GString					a_vydavatel_cert
		{
			get
			{
				return (GString)m_oa_vydavatel_cert;
			}
			set
			{
				m_oa_vydavatel_cert.DbValue = value.DbValue;
			}
		}
		
		
		public GDateTime					a_dat_kv_raz
		{
			get
			{
				return (GDateTime)m_oa_dat_kv_raz;
			}
			set
			{
				m_oa_dat_kv_raz.DbValue = value.DbValue;
			}
		}
		
		
		public GString					a_cislo_raz
		{
			get
			{
				return (GString)m_oa_cislo_raz;
			}
			set
			{
				m_oa_cislo_raz.DbValue = value.DbValue;
			}
		}
		
		
		public GString					a_vydavatel_raz
		{
			get
			{
				return (GString)m_oa_vydavatel_raz;
			}
			set
			{
				m_oa_vydavatel_raz.DbValue = value.DbValue;
			}
		}
		
		
		public GString					a_poznamka
		{
			get
			{
				return (GString)m_oa_poznamka;
			}
			set
			{
				m_oa_poznamka.DbValue = value.DbValue;
			}
		}
		
		
		public GString					a_ixp_vstup
		{
			get
			{
				return (GString)m_oa_ixp_vstup;
			}
			set
			{
				m_oa_ixp_vstup.DbValue = value.DbValue;
			}
		}
		
		
		public GString					a_ixp_vystup
		{
			get
			{
				return (GString)m_oa_ixp_vystup;
			}
			set
			{
				m_oa_ixp_vystup.DbValue = value.DbValue;
			}
		}
		
		
		/// <summary>
		/// The four a_cp_ inputs, like a_predat, are passed through unchanged with no value check
		/// in this class.
		/// </summary>
		public GInt16					a_cp_vec
		{
			get
			{
				return (GInt16)m_oa_cp_vec;
			}
			set
			{
				m_oa_cp_vec.DbValue = value.DbValue;
			}
		}
		
		
		public GInt16					a_cp_dotc_subj
		{
			get
			{
				return (GInt16)m_oa_cp_dotc_subj;
			}
			set
			{
				m_oa_cp_dotc_subj.DbValue = value.DbValue;
			}
		}
		
		
		public GInt16					a_cp_odeslani
		{
			get
			{
				return (GInt16)m_oa_cp_odeslani;
			}
			set
			{
				m_oa_cp_odeslani.DbValue = value.DbValue;
			}
		}
		
		
		public GInt16					a_cp_kl_slova
		{
			get
			{
				return (GInt16)m_oa_cp_kl_slova;
			}
			set
			{
				m_oa_cp_kl_slova.DbValue = value.DbValue;
			}
		}
		
		
		public GInt16					a_predat
		{
			get
			{
				return (GInt16)m_oa_predat;
			}
			set
			{
				m_oa_predat.DbValue = value.DbValue;
			}
		}
		
		
		public GInt16					a_s_npj_na_vstup
		{
			get
			{
				return (GInt16)m_oa_s_npj_na_vstup;
			}
			set
			{
				m_oa_s_npj_na_vstup.DbValue = value.DbValue;
			}
		}
		
		
		public GInt16					a_s_priloha
		{
			get
			{
				return (GInt16)m_oa_s_priloha;
			}
			set
			{
				m_oa_s_priloha.DbValue = value.DbValue;
			}
		}
		
		
		/// <summary>
		/// a_por_cislo_pri is a GInt32 like a_por_cislo, while most other numeric inputs are
		/// GInt16, so callers must pass the matching wrapper type.
		/// </summary>
		public GInt32					a_por_cislo_pri
		{
			get
			{
				return (GInt32)m_oa_por_cislo_pri;
			}
			set
			{
				m_oa_por_cislo_pri.DbValue = value.DbValue;
			}
		}
		
		
		public GInt16					a_s_dorucenka
		{
			get
			{
				return (GInt16)m_oa_s_dorucenka;
			}
			set
			{
				m_oa_s_dorucenka.DbValue = value.DbValue;
			}
		}
		
		
		public GString					a_ixb
		{
			get
			{
				return (GString)m_oa_ixb;
			}
			set
			{
				m_oa_ixb.DbValue = value.DbValue;
			}
		}
		
		
		/// <summary>
		/// This is the last input. Its position matches the last parameter of both SetInParams
		/// overloads and the last entry of the SpDefineInParams array. Any new parameter needs a
		/// field, a property, an entry in both overloads and an entry in that array.
		/// </summary>
		public GString					a_ixp_rak_zadanka
		{
			get
			{
				return (GString)m_oa_ixp_rak_zadanka;
			}
			set
			{
				m_oa_ixp_rak_zadanka.DbValue = value.DbValue;
			}
		}
		
		
		
		/// <summary>
		/// Sets the 46 inputs other than a_log_por_cislo and a_com_mode and leaves those two as
		/// they are. If they were never assigned, their getters supply the session log number and 0
		/// when Execute runs. Every null check runs before any field is written, so a call that
		/// throws leaves every field unchanged.
		/// </summary>
		public void SetInParams(GString a_ixp_rak, GInt16 a_typ_ak, GInt32 a_por_cislo, GString a_cis_kon, GDateTime a_dat_kon, GString a_ixs_zmp_kon, GString a_oznaceni_vstupu, GDate a_dat_sepsani, GDecimal a_c_popl, GString a_cis_dok_popl, GString a_ixp_dok_popl, GInt16 a_s_bez_popl, GString a_duv_osv_popl, GInt16 a_s_shoda, GInt16 a_pocet_listu, GInt16 a_s_vodoznak, GInt16 a_s_relief_tisk, GInt16 a_s_emboss, GInt16 a_s_sucha_pecet, GInt16 a_s_relief_razba, GInt16 a_s_opt_var_prv, GInt16 a_s_jine, GString a_popis_ochrany, GDate a_dat_dolozky, GInt16 a_s_el_sign, GString a_cis_cert_sign, GInt16 a_s_el_zn, GString a_cis_cert_zn, GString a_vydavatel_cert, GDateTime a_dat_kv_raz, GString a_cislo_raz, GString a_vydavatel_raz, GString a_poznamka, GString a_ixp_vstup, GString a_ixp_vystup, GInt16 a_cp_vec, GInt16 a_cp_dotc_subj, GInt16 a_cp_odeslani, GInt16 a_cp_kl_slova, GInt16 a_predat, GInt16 a_s_npj_na_vstup, GInt16 a_s_priloha, GInt32 a_por_cislo_pri, GInt16 a_s_dorucenka, GString a_ixb, GString a_ixp_rak_zadanka)
		{
			
			// Only the wrapper reference is tested. A wrapper whose own value is null passes the
			// check and is copied as it is. The exception names the offending parameter.
			if (a_ixp_rak == null)
			{
				throw new GArgumentNullException("a_ixp_rak");
			}
			if (a_typ_ak == null)
			{
				throw new GArgumentNullException("a_typ_ak");
			}
			if (a_por_cislo == null)
			{
				throw new GArgumentNullException("a_por_cislo");
			}
			if (a_cis_kon == null)
			{
				throw new GArgumentNullException("a_cis_kon");
			}
			if (a_dat_kon == null)
			{
				throw new GArgumentNullException("a_dat_kon");
			}
			if (a_ixs_zmp_kon == null)
			{
				throw new GArgumentNullException("a_ixs_zmp_kon");
			}
			if (a_oznaceni_vstupu == null)
			{
				throw new GArgumentNullException("a_oznaceni_vstupu");
			}
			if (a_dat_sepsani == null)
			{
				throw new GArgumentNullException("a_dat_sepsani");
			}
			if (a_c_popl == null)
			{
				throw new GArgumentNullException("a_c_popl");
			}
			if (a_cis_dok_popl == null)
			{
				throw new GArgumentNullException("a_cis_dok_popl");
			}
			if (a_ixp_dok_popl == null)
			{
				throw new GArgumentNullException("a_ixp_dok_popl");
			}
			if (a_s_bez_popl == null)
			{
				throw new GArgumentNullException("a_s_bez_popl");
			}
			if (a_duv_osv_popl == null)
			{
				throw new GArgumentNullException("a_duv_osv_popl");
			}
			if (a_s_shoda == null)
			{
				throw new GArgumentNullException("a_s_shoda");
			}
			if (a_pocet_listu == null)
			{
				throw new GArgumentNullException("a_pocet_listu");
			}
			if (a_s_vodoznak == null)
			{
				throw new GArgumentNullException("a_s_vodoznak");
			}
			if (a_s_relief_tisk == null)
			{
				throw new GArgumentNullException("a_s_relief_tisk");
			}
			if (a_s_emboss == null)
			{
				throw new GArgumentNullException("a_s_emboss");
			}
			if (a_s_sucha_pecet == null)
			{
				throw new GArgumentNullException("a_s_sucha_pecet");
			}
			if (a_s_relief_razba == null)
			{
				throw new GArgumentNullException("a_s_relief_razba");
			}
			if (a_s_opt_var_prv == null)
			{
				throw new GArgumentNullException("a_s_opt_var_prv");
			}
			if (a_s_jine == null)
			{
				throw new GArgumentNullException("a_s_jine");
			}
			if (a_popis_ochrany == null)
			{
				throw new GArgumentNullException("a_popis_ochrany");
			}
			if (a_dat_dolozky == null)
			{
				throw new GArgumentNullException("a_dat_dolozky");
			}
			if (a_s_el_sign == null)
			{
				throw new GArgumentNullException("a_s_el_sign");
			}
			if (a_cis_cert_sign == null)
			{
				throw new GArgumentNullException("a_cis_cert_sign");
			}
			if (a_s_el_zn == null)
			{
				throw new GArgumentNullException("a_s_el_zn");
			}
			if (a_cis_cert_zn == null)
			{
				throw new GArgumentNullException("a_cis_cert_zn");
			}
			if (a_vydavatel_cert == null)
			{
				throw new GArgumentNullException("a_vydavatel_cert");
			}
			if (a_dat_kv_raz == null)
			{
				throw new GArgumentNullException("a_dat_kv_raz");
			}
			if (a_cislo_raz == null)
			{
				throw new GArgumentNullException("a_cislo_raz");
			}
			if (a_vydavatel_raz == null)
			{
				throw new GArgumentNullException("a_vydavatel_raz");
			}
			if (a_poznamka == null)
			{
				throw new GArgumentNullException("a_poznamka");
			}
			if (a_ixp_vstup == null)
			{
				throw new GArgumentNullException("a_ixp_vstup");
			}
			if (a_ixp_vystup == null)
			{
				throw new GArgumentNullException("a_ixp_vystup");
			}
			if (a_cp_vec == null)
			{
				throw new GArgumentNullException("a_cp_vec");
			}
			if (a_cp_dotc_subj == null)
			{
				throw new GArgumentNullException("a_cp_dotc_subj");
			}
			if (a_cp_odeslani == null)
			{
				throw new GArgumentNullException("a_cp_odeslani");
			}
			if (a_cp_kl_slova == null)
			{
				throw new GArgumentNullException("a_cp_kl_slova");
			}
			if (a_predat == null)
			{
				throw new GArgumentNullException("a_predat");
			}
			if (a_s_npj_na_vstup == null)
			{
				throw new GArgumentNullException("a_s_npj_na_vstup");
			}
			if (a_s_priloha == null)
			{
				throw new GArgumentNullException("a_s_priloha");
			}
			if (a_por_cislo_pri == null)
			{
				throw new GArgumentNullException("a_por_cislo_pri");
			}
			if (a_s_dorucenka == null)
			{
				throw new GArgumentNullException("a_s_dorucenka");
			}
			if (a_ixb == null)
			{
				throw new GArgumentNullException("a_ixb");
			}
			if (a_ixp_rak_zadanka == null)
			{
				throw new GArgumentNullException("a_ixp_rak_zadanka");
			}
			
			
			// Only DbValue is taken from each argument; the arguments' SourceColumn values are
			// ignored. The field objects stay in place, so their own tags are what Execute hands
			// over.
			this.m_oa_ixp_rak.DbValue = a_ixp_rak.DbValue;
			
			this.m_oa_typ_ak.DbValue = a_typ_ak.DbValue;
			
			this.m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			
			this.m_oa_cis_kon.DbValue = a_cis_kon.DbValue;
			
			this.m_oa_dat_kon.DbValue = a_dat_kon.DbValue;
			
			this.m_oa_ixs_zmp_kon.DbValue = a_ixs_zmp_kon.DbValue;
			
			this.m_oa_oznaceni_vstupu.DbValue = a_oznaceni_vstupu.DbValue;
			
			this.m_oa_dat_sepsani.DbValue = a_dat_sepsani.DbValue;
			
			this.m_oa_c_popl.DbValue = a_c_popl.DbValue;
			
			this.m_oa_cis_dok_popl.DbValue = a_cis_dok_popl.DbValue;
			
			this.m_oa_ixp_dok_popl.DbValue = a_ixp_dok_popl.DbValue;
			
			this.m_oa_s_bez_popl.DbValue = a_s_bez_popl.DbValue;
			
			this.m_oa_duv_osv_popl.DbValue = a_duv_osv_popl.DbValue;
			
			this.m_oa_s_shoda.DbValue = a_s_shoda.DbValue;
			
			this.m_oa_pocet_listu.DbValue = a_pocet_listu.DbValue;
			
			this.m_oa_s_vodoznak.DbValue = a_s_vodoznak.DbValue;
			
			this.m_oa_s_relief_tisk.DbValue = a_s_relief_tisk.DbValue;
			
			this.m_oa_s_emboss.DbValue = a_s_emboss.DbValue;
			
			this.m_oa_s_sucha_pecet.DbValue = a_s_sucha_pecet.DbValue;
			
			this.m_oa_s_relief_razba.DbValue = a_s_relief_razba.DbValue;
			
			this.m_oa_s_opt_var_prv.DbValue = a_s_opt_var_prv.DbValue;
			
			this.m_oa_s_jine.DbValue = a_s_jine.DbValue;
			
			this.m_oa_popis_ochrany.DbValue = a_popis_ochrany.DbValue;
			
			this.m_oa_dat_dolozky.DbValue = a_dat_dolozky.DbValue;
			
			this.m_oa_s_el_sign.DbValue = a_s_el_sign.DbValue;
			
			this.m_oa_cis_cert_sign.DbValue = a_cis_cert_sign.DbValue;
			
			this.m_oa_s_el_zn.DbValue = a_s_el_zn.DbValue;
			
			this.m_oa_cis_cert_zn.DbValue = a_cis_cert_zn.DbValue;
			
			this.m_oa_vydavatel_cert.DbValue = a_vydavatel_cert.DbValue;
			
			this.m_oa_dat_kv_raz.DbValue = a_dat_kv_raz.DbValue;
			
			this.m_oa_cislo_raz.DbValue = a_cislo_raz.DbValue;
			
			this.m_oa_vydavatel_raz.DbValue = a_vydavatel_raz.DbValue;
			
			this.m_oa_poznamka.DbValue = a_poznamka.DbValue;
			
			this.m_oa_ixp_vstup.DbValue = a_ixp_vstup.DbValue;
			
			this.m_oa_ixp_vystup.DbValue = a_ixp_vystup.DbValue;
			
			this.m_oa_cp_vec.DbValue = a_cp_vec.DbValue;
			
			this.m_oa_cp_dotc_subj.DbValue = a_cp_dotc_subj.DbValue;
			
			this.m_oa_cp_odeslani.DbValue = a_cp_odeslani.DbValue;
			
			this.m_oa_cp_kl_slova.DbValue = a_cp_kl_slova.DbValue;
			
			this.m_oa_predat.DbValue = a_predat.DbValue;
			
			this.m_oa_s_npj_na_vstup.DbValue = a_s_npj_na_vstup.DbValue;
			
			this.m_oa_s_priloha.DbValue = a_s_priloha.DbValue;
			
			this.m_oa_por_cislo_pri.DbValue = a_por_cislo_pri.DbValue;
			
			this.m_oa_s_dorucenka.DbValue = a_s_dorucenka.DbValue;
			
			this.m_oa_ixb.DbValue = a_ixb.DbValue;
			
			this.m_oa_ixp_rak_zadanka.DbValue = a_ixp_rak_zadanka.DbValue;
			
		}
		
		
		/// <summary>
		/// Sets all 48 inputs, including a_log_por_cislo and a_com_mode. A getter default then
		/// applies only if one of those two wrappers holds a null value. Like the shorter overload,
		/// it checks every argument before writing any field.
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp_rak, GInt16 a_typ_ak, GInt32 a_por_cislo, GString a_cis_kon, GDateTime a_dat_kon, GString a_ixs_zmp_kon, GString a_oznaceni_vstupu, GDate a_dat_sepsani, GDecimal a_c_popl, GString a_cis_dok_popl, GString a_ixp_dok_popl, GInt16 a_s_bez_popl, GString a_duv_osv_popl, GInt16 a_s_shoda, GInt16 a_pocet_listu, GInt16 a_s_vodoznak, GInt16 a_s_relief_tisk, GInt16 a_s_emboss, GInt16 a_s_sucha_pecet, GInt16 a_s_relief_razba, GInt16 a_s_opt_var_prv, GInt16 a_s_jine, GString a_popis_ochrany, GDate a_dat_dolozky, GInt16 a_s_el_sign, GString a_cis_cert_sign, GInt16 a_s_el_zn, GString a_cis_cert_zn, GString a_vydavatel_cert, GDateTime a_dat_kv_raz, GString a_cislo_raz, GString a_vydavatel_raz, GString a_poznamka, GString a_ixp_vstup, GString a_ixp_vystup, GInt16 a_cp_vec, GInt16 a_cp_dotc_subj, GInt16 a_cp_odeslani, GInt16 a_cp_kl_slova, GInt16 a_predat, GInt16 a_s_npj_na_vstup, GInt16 a_s_priloha, GInt32 a_por_cislo_pri, GInt16 a_s_dorucenka, GString a_ixb, GString a_ixp_rak_zadanka)
		{
			
			// These two checks are the only ones the shorter overload lacks. The remaining 46
			// checks match it one for one, in the same order.
			if (a_log_por_cislo == null)
			{
				throw new GArgumentNullException("a_log_por_cislo");
			}
			if (a_com_mode == null)
			{
				throw new GArgumentNullException("a_com_mode");
			}
			if (a_ixp_rak == null)
			{
				throw new GArgumentNullException("a_ixp_rak");
			}
			if (a_typ_ak == null)
			{
				throw new GArgumentNullException("a_typ_ak");
			}
			if (a_por_cislo == null)
			{
				throw new GArgumentNullException("a_por_cislo");
			}
			if (a_cis_kon == null)
			{
				throw new GArgumentNullException("a_cis_kon");
			}
			if (a_dat_kon == null)
			{
				throw new GArgumentNullException("a_dat_kon");
			}
			if (a_ixs_zmp_kon == null)
			{
				throw new GArgumentNullException("a_ixs_zmp_kon");
			}
			if (a_oznaceni_vstupu == null)
			{
				throw new GArgumentNullException("a_oznaceni_vstupu");
			}
			if (a_dat_sepsani == null)
			{
				throw new GArgumentNullException("a_dat_sepsani");
			}
			if (a_c_popl == null)
			{
				throw new GArgumentNullException("a_c_popl");
			}
			if (a_cis_dok_popl == null)
			{
				throw new GArgumentNullException("a_cis_dok_popl");
			}
			if (a_ixp_dok_popl == null)
			{
				throw new GArgumentNullException("a_ixp_dok_popl");
			}
			if (a_s_bez_popl == null)
			{
				throw new GArgumentNullException("a_s_bez_popl");
			}
			if (a_duv_osv_popl == null)
			{
				throw new GArgumentNullException("a_duv_osv_popl");
			}
			if (a_s_shoda == null)
			{
				throw new GArgumentNullException("a_s_shoda");
			}
			if (a_pocet_listu == null)
			{
				throw new GArgumentNullException("a_pocet_listu");
			}
			if (a_s_vodoznak == null)
			{
				throw new GArgumentNullException("a_s_vodoznak");
			}
			if (a_s_relief_tisk == null)
			{
				throw new GArgumentNullException("a_s_relief_tisk");
			}
			if (a_s_emboss == null)
			{
				throw new GArgumentNullException("a_s_emboss");
			}
			if (a_s_sucha_pecet == null)
			{
				throw new GArgumentNullException("a_s_sucha_pecet");
			}
			if (a_s_relief_razba == null)
			{
				throw new GArgumentNullException("a_s_relief_razba");
			}
			if (a_s_opt_var_prv == null)
			{
				throw new GArgumentNullException("a_s_opt_var_prv");
			}
			if (a_s_jine == null)
			{
				throw new GArgumentNullException("a_s_jine");
			}
			if (a_popis_ochrany == null)
			{
				throw new GArgumentNullException("a_popis_ochrany");
			}
			if (a_dat_dolozky == null)
			{
				throw new GArgumentNullException("a_dat_dolozky");
			}
			if (a_s_el_sign == null)
			{
				throw new GArgumentNullException("a_s_el_sign");
			}
			if (a_cis_cert_sign == null)
			{
				throw new GArgumentNullException("a_cis_cert_sign");
			}
			if (a_s_el_zn == null)
			{
				throw new GArgumentNullException("a_s_el_zn");
			}
			if (a_cis_cert_zn == null)
			{
				throw new GArgumentNullException("a_cis_cert_zn");
			}
			if (a_vydavatel_cert == null)
			{
				throw new GArgumentNullException("a_vydavatel_cert");
			}
			if (a_dat_kv_raz == null)
			{
				throw new GArgumentNullException("a_dat_kv_raz");
			}
			if (a_cislo_raz == null)
			{
				throw new GArgumentNullException("a_cislo_raz");
			}
			if (a_vydavatel_raz == null)
			{
				throw new GArgumentNullException("a_vydavatel_raz");
			}
			if (a_poznamka == null)
			{
				throw new GArgumentNullException("a_poznamka");
			}
			if (a_ixp_vstup == null)
			{
				throw new GArgumentNullException("a_ixp_vstup");
			}
			if (a_ixp_vystup == null)
			{
				throw new GArgumentNullException("a_ixp_vystup");
			}
			if (a_cp_vec == null)
			{
				throw new GArgumentNullException("a_cp_vec");
			}
			if (a_cp_dotc_subj == null)
			{
				throw new GArgumentNullException("a_cp_dotc_subj");
			}
			if (a_cp_odeslani == null)
			{
				throw new GArgumentNullException("a_cp_odeslani");
			}
			if (a_cp_kl_slova == null)
			{
				throw new GArgumentNullException("a_cp_kl_slova");
			}
			if (a_predat == null)
			{
				throw new GArgumentNullException("a_predat");
			}
			if (a_s_npj_na_vstup == null)
			{
				throw new GArgumentNullException("a_s_npj_na_vstup");
			}
			if (a_s_priloha == null)
			{
				throw new GArgumentNullException("a_s_priloha");
			}
			if (a_por_cislo_pri == null)
			{
				throw new GArgumentNullException("a_por_cislo_pri");
			}
			if (a_s_dorucenka == null)
			{
				throw new GArgumentNullException("a_s_dorucenka");
			}
			if (a_ixb == null)
			{
				throw new GArgumentNullException("a_ixb");
			}
			if (a_ixp_rak_zadanka == null)
			{
				throw new GArgumentNullException("a_ixp_rak_zadanka");
			}
			
			
			// Writing these two inputs is the only difference from the shorter overload. A
			// non-null value stored here keeps the getters from using the session log number or
			// the 0 default.
			this.m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			
			this.m_oa_com_mode.DbValue = a_com_mode.DbValue;
			
			this.m_oa_ixp_rak.DbValue = a_ixp_rak.DbValue;
			
			this.m_oa_typ_ak.DbValue = a_typ_ak.DbValue;
			
			this.m_oa_por_cislo.DbValue = a_por_cislo.DbValue;
			
			this.m_oa_cis_kon.DbValue = a_cis_kon.DbValue;
			
			this.m_oa_dat_kon.DbValue = a_dat_kon.DbValue;
			
			this.m_oa_ixs_zmp_kon.DbValue = a_ixs_zmp_kon.DbValue;
			
			this.m_oa_oznaceni_vstupu.DbValue = a_oznaceni_vstupu.DbValue;
			
			this.m_oa_dat_sepsani.DbValue = a_dat_sepsani.DbValue;
			
			this.m_oa_c_popl.DbValue = a_c_popl.DbValue;
			
			this.m_oa_cis_dok_popl.DbValue = a_cis_dok_popl.DbValue;
			
			this.m_oa_ixp_dok_popl.DbValue = a_ixp_dok_popl.DbValue;
			
			this.m_oa_s_bez_popl.DbValue = a_s_bez_popl.DbValue;
			
			this.m_oa_duv_osv_popl.DbValue = a_duv_osv_popl.DbValue;
			
			this.m_oa_s_shoda.DbValue = a_s_shoda.DbValue;
			
			this.m_oa_pocet_listu.DbValue = a_pocet_listu.DbValue;
			
			this.m_oa_s_vodoznak.DbValue = a_s_vodoznak.DbValue;
			
			this.m_oa_s_relief_tisk.DbValue = a_s_relief_tisk.DbValue;
			
			this.m_oa_s_emboss.DbValue = a_s_emboss.DbValue;
			
			this.m_oa_s_sucha_pecet.DbValue = a_s_sucha_pecet.DbValue;
			
			this.m_oa_s_relief_razba.DbValue = a_s_relief_razba.DbValue;
			
			this.m_oa_s_opt_var_prv.DbValue = a_s_opt_var_prv.DbValue;
			
			this.m_oa_s_jine.DbValue = a_s_jine.DbValue;
			
			this.m_oa_popis_ochrany.DbValue = a_popis_ochrany.DbValue;
			
			this.m_oa_dat_dolozky.DbValue = a_dat_dolozky.DbValue;
			
			this.m_oa_s_el_sign.DbValue = a_s_el_sign.DbValue;
			
			this.m_oa_cis_cert_sign.DbValue = a_cis_cert_sign.DbValue;
			
			this.m_oa_s_el_zn.DbValue = a_s_el_zn.DbValue;
			
			this.m_oa_cis_cert_zn.DbValue = a_cis_cert_zn.DbValue;
			
			this.m_oa_vydavatel_cert.DbValue = a_vydavatel_cert.DbValue;
			
			this.m_oa_dat_kv_raz.DbValue = a_dat_kv_raz.DbValue;
			
			this.m_oa_cislo_raz.DbValue = a_cislo_raz.DbValue;
			
			this.m_oa_vydavatel_raz.DbValue = a_vydavatel_raz.DbValue;
			
			this.m_oa_poznamka.DbValue = a_poznamka.DbValue;
			
			this.m_oa_ixp_vstup.DbValue = a_ixp_vstup.DbValue;
			
			this.m_oa_ixp_vystup.DbValue = a_ixp_vystup.DbValue;
			
			this.m_oa_cp_vec.DbValue = a_cp_vec.DbValue;
			
			this.m_oa_cp_dotc_subj.DbValue = a_cp_dotc_subj.DbValue;
			
			this.m_oa_cp_odeslani.DbValue = a_cp_odeslani.DbValue;
			
			this.m_oa_cp_kl_slova.DbValue = a_cp_kl_slova.DbValue;
			
			this.m_oa_predat.DbValue = a_predat.DbValue;
			
			this.m_oa_s_npj_na_vstup.DbValue = a_s_npj_na_vstup.DbValue;
			
			this.m_oa_s_priloha.DbValue = a_s_priloha.DbValue;
			
			this.m_oa_por_cislo_pri.DbValue = a_por_cislo_pri.DbValue;
			
			this.m_oa_s_dorucenka.DbValue = a_s_dorucenka.DbValue;
			
			this.m_oa_ixb.DbValue = a_ixb.DbValue;
			
			this.m_oa_ixp_rak_zadanka.DbValue = a_ixp_rak_zadanka.DbValue;
			
		}
		
		
		
		
		/// <summary>
		/// Runs the procedure with whatever the fields hold at this moment: it prepares, defines 48
		/// inputs and 9 outputs, executes, then checks. Because it reads the a_ properties rather
		/// than the fields, the two defaults are applied here. Since nothing is reset, calling it
		/// again resends the same inputs unless they were changed in between.
		/// </summary>
		public void Execute()
		{
			SpPrepare(OwnerName, PackageName, ProcedureName);
			
			// Inputs are listed in the declaration order of their fields, starting with the two
			// defaulted ones. The array is fully built from property reads before SpDefineInParams
			// is called, so the lazy defaults of a_log_por_cislo and a_com_mode are already stored
			// by then.
			SpDefineInParams(new IGDbType[]
                {
                	 a_log_por_cislo
                	,a_com_mode
                	,a_ixp_rak
                	,a_typ_ak
                	,a_por_cislo
                	,a_cis_kon
                	,a_dat_kon
                	,a_ixs_zmp_kon
                	,a_oznaceni_vstupu
                	,a_dat_sepsani
                	,a_c_popl
                	,a_cis_dok_popl
                	,a_ixp_dok_popl
                	,a_s_bez_popl
                	,a_duv_osv_popl
                	,a_s_shoda
                	,a_pocet_listu
                	,a_s_vodoznak
                	,a_s_relief_tisk
                	,a_s_emboss
                	,a_s_sucha_pecet
                	,a_s_relief_razba
                	,a_s_opt_var_prv
                	,a_s_jine
                	,a_popis_ochrany
                	,a_dat_dolozky
                	,a_s_el_sign
                	,a_cis_cert_sign
                	,a_s_el_zn
                	,a_cis_cert_zn
                	,a_vydavatel_cert
                	,a_dat_kv_raz
                	,a_cislo_raz
                	,a_vydavatel_raz
                	,a_poznamka
                	,a_ixp_vstup
                	,a_ixp_vystup
                	,a_cp_vec
                	,a_cp_dotc_subj
                	,a_cp_odeslani
                	,a_cp_kl_slova
                	,a_predat
                	,a_s_npj_na_vstup
                	,a_s_priloha
                	,a_por_cislo_pri
                	,a_s_dorucenka
                	,a_ixb
                	,a_ixp_rak_zadanka
                });
			// The outputs begin with the five base-class error members, whose column names the
			// constructor set, followed by the four m_oo_ outputs in the order their fields are
			// declared.
			SpDefineOutParams(new IGDbType[]
				{
					 o_err_code
					,o_sql_err
					,o_isam_err
					,o_err_txt
					,o_lok_err
					,o_ixp_rak
					,o_por_cislo
					,o_cis_kon
					,o_dat_zmena
				});
			
			SpExecute();
			
			// Runs only after SpExecute returns; if SpExecute throws, the result check is never
			// reached.
			CheckSpResult();
		}
		
		/// <summary>
		/// o_err_code and the next four outputs read and write the base-class members GinErrCode,
		/// GinSqlErr, GinIsamErr, GinTxtErr and GinLokErr instead of fields of this class. Note
		/// that o_err_txt maps to GinTxtErr. Their setters copy DbValue like the input setters do.
		/// </summary>
		public GInt32					o_err_code
		{
			get
			{
				return (GInt32)base.GinErrCode;
			}
			set
			{
				base.GinErrCode.DbValue = value.DbValue;
			}
		}
		
		
		public GInt32					o_sql_err
		{
			get
			{
				return (GInt32)base.GinSqlErr;
			}
			set
			{
				base.GinSqlErr.DbValue = value.DbValue;
			}
		}
		
		
		public GInt32					o_isam_err
		{
			get
			{
				return (GInt32)base.GinIsamErr;
			}
			set
			{
				base.GinIsamErr.DbValue = value.DbValue;
			}
		}
		
		
		public GString					o_err_txt
		{
			get
			{
				return (GString)base.GinTxtErr;
			}
			set
			{
				base.GinTxtErr.DbValue = value.DbValue;
			}
		}
		
		
		public GString					o_lok_err
		{
			get
			{
				return (GString)base.GinLokErr;
			}
			set
			{
				base.GinLokErr.DbValue = value.DbValue;
			}
		}
		
		
		/// <summary>
		/// o_ixp_rak, o_por_cislo and o_cis_kon share names with the inputs a_ixp_rak, a_por_cislo
		/// and a_cis_kon, but they are separate fields. Reading one of these outputs never reads
		/// the matching input field.
		/// </summary>
		public GString					o_ixp_rak
		{
			get
			{
				return (GString)m_oo_ixp_rak;
			}
			set
			{
				m_oo_ixp_rak.DbValue = value.DbValue;
			}
		}
		
		
		public GInt32					o_por_cislo
		{
			get
			{
				return (GInt32)m_oo_por_cislo;
			}
			set
			{
				m_oo_por_cislo.DbValue = value.DbValue;
			}
		}
		
		
		public GString					o_cis_kon
		{
			get
			{
				return (GString)m_oo_cis_kon;
			}
			set
			{
				m_oo_cis_kon.DbValue = value.DbValue;
			}
		}
		
		
		/// <summary>
		/// o_dat_zmena has no matching input. Like the other outputs, Execute does not clear it, so
		/// on a reused object it keeps its earlier value until something writes to it.
		/// </summary>
		public GDateTime					o_dat_zmena
		{
			get
			{
				return (GDateTime)m_oo_dat_zmena;
			}
			set
			{
				m_oo_dat_zmena.DbValue = value.DbValue;
			}
		}
		
		
	}
}
