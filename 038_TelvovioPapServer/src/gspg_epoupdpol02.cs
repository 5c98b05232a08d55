using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Support.Database;
using System.Security;
namespace Telvovio.Pap.Server
{
#region class gspg_epoupdpol02	
/// <summary>
/// STORED PROCEDURE CLASS - Implementation of the SPG procedure
/// </summary>	
	[System.Security.SecurityCritical]
	public class gspg_epoupdpol02 : GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Each field is bound to the procedure parameter of the same name through SourceColumn.
		/// The properties only ever replace the value and never the object, so this binding stays
		/// fixed for the life of the instance.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32() { SourceColumn="a_log_por_cislo" };
				private GInt16 m_oa_com_mode = new GInt16() { SourceColumn="a_com_mode" };
						/// <summary>
						/// The number given to GString is the declared length for that parameter,
						/// for example 12 here and 50 for popis_p. It should match the column width
						/// of the procedure parameter.
						/// </summary>
						private GString m_oixs_pri_p = new GString(12) { SourceColumn="ixs_pri_p" };
				private GInt32 m_opor_cis_p = new GInt32() { SourceColumn="por_cis_p" };
				private GInt16 m_oup_stav_p = new GInt16() { SourceColumn="up_stav_p" };
				private GString m_opopis_p = new GString(50) { SourceColumn="popis_p" };
				private GString m_opra_zad_p = new GString(30) { SourceColumn="pra_zad_p" };
				/// <summary>
				/// The amount fields c_p, c_poz_p, c_vaz_p and c_fak_p use GDecimal. Exact decimal
				/// values are passed through unchanged.
				/// </summary>
				private GDecimal m_oc_p = new GDecimal() { SourceColumn="c_p" };
				private GInt16 m_orok_p = new GInt16() { SourceColumn="rok_p" };
				private GString m_oico_p = new GString(10) { SourceColumn="ico_p" };
				private GString m_oucs_p = new GString(10) { SourceColumn="ucs_p" };
				private GString m_onks_p = new GString(12) { SourceColumn="nks_p" };
				private GString m_ouea_p = new GString(3) { SourceColumn="uea_p" };
				private GString m_oueb_p = new GString(4) { SourceColumn="ueb_p" };
				private GString m_ouec_p = new GString(12) { SourceColumn="uec_p" };
				private GString m_oued_p = new GString(12) { SourceColumn="ued_p" };
				private GString m_ouee_p = new GString(12) { SourceColumn="uee_p" };
				private GString m_ouef_p = new GString(3) { SourceColumn="uef_p" };
				private GString m_oueg_p = new GString(16) { SourceColumn="ueg_p" };
				private GString m_oueh_p = new GString(4) { SourceColumn="ueh_p" };
				private GString m_ouei_p = new GString(4) { SourceColumn="uei_p" };
				private GString m_ouej_p = new GString(16) { SourceColumn="uej_p" };
				private GString m_ote0_p = new GString(20) { SourceColumn="te0_p" };
				private GString m_ote1_p = new GString(16) { SourceColumn="te1_p" };
				private GString m_ote2_p = new GString(20) { SourceColumn="te2_p" };
				private GString m_ote3_p = new GString(6) { SourceColumn="te3_p" };
				private GString m_ote4_p = new GString(12) { SourceColumn="te4_p" };
				private GString m_oa_uek = new GString(6) { SourceColumn="a_uek" };
				private GString m_oa_uel = new GString(10) { SourceColumn="a_uel" };
				private GString m_oa_uem = new GString(10) { SourceColumn="a_uem" };
				private GString m_oa_uen = new GString(6) { SourceColumn="a_uen" };
				private GString m_oa_te5 = new GString(30) { SourceColumn="a_te5" };
				private GString m_oa_te6 = new GString(12) { SourceColumn="a_te6" };
				private GString m_oa_te7 = new GString(20) { SourceColumn="a_te7" };
				private GString m_oa_te8 = new GString(12) { SourceColumn="a_te8" };
				private GString m_oa_te9 = new GString(20) { SourceColumn="a_te9" };
				private GString m_oixs_esu_p = new GString(12) { SourceColumn="ixs_esu_p" };
				private GInt16 m_opor_cislo_nab_p = new GInt16() { SourceColumn="por_cislo_nab_p" };
				private GString m_oixp_nab_p = new GString(12) { SourceColumn="ixp_nab_p" };
				private GString m_ocis_pol_pla_p = new GString(16) { SourceColumn="cis_pol_pla_p" };
				private GString m_ouea_uc_p = new GString(3) { SourceColumn="uea_uc_p" };
				private GString m_oueb_uc_p = new GString(4) { SourceColumn="ueb_uc_p" };
				private GString m_osk_vl_p = new GString(11) { SourceColumn="sk_vl_p" };
				private GString m_obu_vl_p = new GString(34) { SourceColumn="bu_vl_p" };
				private GDecimal m_oc_poz_p = new GDecimal() { SourceColumn="c_poz_p" };
				private GDecimal m_oc_vaz_p = new GDecimal() { SourceColumn="c_vaz_p" };
				private GDecimal m_oc_fak_p = new GDecimal() { SourceColumn="c_fak_p" };
				private GInt16 m_oflag_p = new GInt16() { SourceColumn="flag_p" };
				private GString m_olic_p83 = new GString(4) { SourceColumn="lic_p83" };
				/// <summary>
				/// ikc_p83 is the only 64-bit input, and it should stay GInt64 to match its
				/// procedure parameter.
				/// </summary>
				private GInt64 m_oikc_p83 = new GInt64() { SourceColumn="ikc_p83" };
				private GString m_oixs_lpc_p83 = new GString(12) { SourceColumn="ixs_lpc_p83" };
				private GString m_oixs_zmp_p83 = new GString(12) { SourceColumn="ixs_zmp_p83" };
								
		#region Constructor
		/// <summary> Constructor </summary>
		public gspg_epoupdpol02(GDatabase db) : base(db)
		{
			// The owner, package and procedure names are combined by the base class to address the
			// stored procedure. The package name is left empty here.
			this.csOwnerName = "vas";
			this.csPackageName = "";
			this.csProcedureName = "spg_epoupdpol02";
			// These SourceColumn names bind the base class's error slots to the procedure's output
			// columns. Changing one breaks the mapping of that error value back from the database.
			this.err_code.SourceColumn = "err_code";
			this.sql_err.SourceColumn = "sql_err";
			this.isam_err.SourceColumn = "isam_err";
			this.txt_err.SourceColumn = "txt_err";
			this.lok_err.SourceColumn = "lok_err";
		}
		/// <summary> Constructor </summary>
		public gspg_epoupdpol02() : this((GDatabase)null)
		{
		}
		#endregion
				/// <summary> Input parameter Log_por_cislo
		/// <para>Původne se jednalo o parametr "a_log_por" okalyen znaky 0 aby mohl název sloupce mít nejméně 3 znaky</para>
		/// Po doplnění aplikace o metodu Execute() je nutné správně nastavit hodnotu a_log_en na NULL. Pokud by tak nebylo učinno, získal by \n
		/// tento atribut vždy hodnotu aktuálně nastaveného ukazatele na entitu aktivní uživatelské session. 
		/// </summary>
		public GInt32 a_log_por_cislo
		{ 
			// On first read while the value is null, this getter writes the current session's log
			// number into the backing field and keeps it. Later reads return that stored number,
			// even if the session's value changes before the next call. To have the getter take
			// the session value again, the field has to be set back to null.
			get 
			{
				if (m_oa_log_por_cislo.IsNull)
				{
					// Only the DbValue is copied, so the field object keeps its SourceColumn
					// binding. If SessionInfo.LogPorCislo is itself null, the field stays null and
					// this branch runs again on every read.
					this.m_oa_log_por_cislo.DbValue = SessionInfo.LogPorCislo.DbValue;
				}
				return this.m_oa_log_por_cislo; 
				}
			// The setter copies only the value. It does not set the default, so writing null here
			// makes the getter fetch the session log number again.
			set { this.m_oa_log_por_cislo.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Com_mode
		/// <para>Při přenosu serveru =1 při generování GINu v propojení na ekonomiku =0(Viz. atribut a_com v sp_eggingenpapmdt)</para>
		/// </summary>
		public GInt16 a_com_mode
		{ 
			get 
			{
				// A missing mode is sent to the procedure as 0, not as NULL. Per the property's
				// own note, 1 is used for server transfer and 0 when generating a GIN linked to
				// the economics module. The 0 is written into the field, so it persists for later
				// calls on this instance.
				if (m_oa_com_mode.IsNull)
				{
					this.m_oa_com_mode.DbValue = 0;
				}
				return this.m_oa_com_mode; 
				}
			// Writing null here makes the next read of a_com_mode return 0 again.
			set { this.m_oa_com_mode.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Ixs_pri_p
		/// <para>Index primarni =VPBG</para>
		/// </summary>
		public GString ixs_pri_p
		{ 
			get { return this.m_oixs_pri_p; }
			// The field object is kept and only its value is replaced, so the SourceColumn binding
			// survives. A null argument reference would fail in this setter, because it reads
			// value.DbValue.
			set { this.m_oixs_pri_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Por_cis_p
		/// <para>Pořadové číslo položky </para>
		/// </summary>
		public GInt32 por_cis_p
		{ 
			get { return this.m_opor_cis_p; }
			set { this.m_opor_cis_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Up_stav_p
		/// <para>Uživatelský stav účetního pohybu ekonomiky </para>
		/// </summary>
		public GInt16 up_stav_p
		{ 
			get { return this.m_oup_stav_p; }
			set { this.m_oup_stav_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Popis_p
		/// <para>Popis </para>
		/// </summary>
		public GString popis_p
		{ 
			get { return this.m_opopis_p; }
			set { this.m_opopis_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Pra_zad_p
		/// <para>Práce, záměr</para>
		/// </summary>
		public GString pra_zad_p
		{ 
			get { return this.m_opra_zad_p; }
			set { this.m_opra_zad_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter C_p
		/// <para>Výše peněžní kursu podniku (i zahraničí) </para>
		/// </summary>
		public GDecimal c_p
		{ 
			get { return this.m_oc_p; }
			set { this.m_oc_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Rok_p
		/// <para>Rok pohybu</para>
		/// </summary>
		public GInt16 rok_p
		{ 
			get { return this.m_orok_p; }
			set { this.m_orok_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Ico_p
		/// <para>IČO </para>
		/// </summary>
		public GString ico_p
		{ 
			get { return this.m_oico_p; }
			set { this.m_oico_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Ucs_p
		/// <para>Útvar cost centra </para>
		/// </summary>
		public GString ucs_p
		{ 
			get { return this.m_oucs_p; }
			set { this.m_oucs_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Nks_p
		/// <para>Náklad, výnos, stát</para>
		/// </summary>
		public GString nks_p
		{ 
			get { return this.m_onks_p; }
			set { this.m_onks_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Uea_p
		/// <para>Oddíl účtu analytiky </para>
		/// </summary>
		public GString uea_p
		{ 
			get { return this.m_ouea_p; }
			set { this.m_ouea_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Ueb_p
		/// <para>Oddíl účtu analytiky </para>
		/// </summary>
		public GString ueb_p
		{ 
			get { return this.m_oueb_p; }
			set { this.m_oueb_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Uec_p
		/// <para>Oddíl účtu analytiky </para>
		/// </summary>
		public GString uec_p
		{ 
			get { return this.m_ouec_p; }
			set { this.m_ouec_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Ued_p
		/// <para>Oddíl účtu analytiky </para>
		/// </summary>
		public GString ued_p
		{ 
			get { return this.m_oued_p; }
			set { this.m_oued_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Uee_p
		/// <para>Oddíl účtu analytiky </para>
		/// </summary>
		public GString uee_p
		{ 
			get { return this.m_ouee_p; }
			set { this.m_ouee_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Uef_p
		/// <para>Oddíl účtu analytiky </para>
		/// </summary>
		public GString uef_p
		{ 
			get { return this.m_ouef_p; }
			set { this.m_ouef_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Ueg_p
		/// <para>Oddíl účtu analytiky </para>
		/// </summary>
		public GString ueg_p
		{ 
			get { return this.m_oueg_p; }
			set { this.m_oueg_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Ueh_p
		/// <para>Oddíl účtu analytiky </para>
		/// </summary>
		public GString ueh_p
		{ 
			get { return this.m_oueh_p; }
			set { this.m_oueh_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Uei_p
		/// <para>Oddíl účtu analytiky </para>
		/// </summary>
		public GString uei_p
		{ 
			get { return this.m_ouei_p; }
			set { this.m_ouei_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Uej_p
		/// <para>Oddíl účtu analytiky </para>
		/// </summary>
		public GString uej_p
		{ 
			get { return this.m_ouej_p; }
			set { this.m_ouej_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Te0_p
		/// <para>Pomocný text </para>
		/// </summary>
		public GString te0_p
		{ 
			get { return this.m_ote0_p; }
			set { this.m_ote0_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Te1_p
		/// <para>Pomocný text </para>
		/// </summary>
		public GString te1_p
		{ 
			get { return this.m_ote1_p; }
			set { this.m_ote1_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Te2_p
		/// <para>Pomocný text </para>
		/// </summary>
		public GString te2_p
		{ 
			get { return this.m_ote2_p; }
			set { this.m_ote2_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Te3_p
		/// <para>Pomocný text </para>
		/// </summary>
		public GString te3_p
		{ 
			get { return this.m_ote3_p; }
			set { this.m_ote3_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Te4_p
		/// <para>Pomocný text </para>
		/// </summary>
		public GString te4_p
		{ 
			get { return this.m_ote4_p; }
			set { this.m_ote4_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter A_uek
		/// <para>Prázdné pole oddílu účtu </para>
		/// </summary>
		public GString a_uek
		{ 
			get { return this.m_oa_uek; }
			set { this.m_oa_uek.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter A_uel
		/// <para>Prázdné pole oddílu účtu </para>
		/// </summary>
		public GString a_uel
		{ 
			get { return this.m_oa_uel; }
			set { this.m_oa_uel.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter A_uem
		/// <para>Prázdné pole oddílu účtu </para>
		/// </summary>
		public GString a_uem
		{ 
			get { return this.m_oa_uem; }
			set { this.m_oa_uem.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter A_uen
		/// <para>Prázdné pole oddílu účtu </para>
		/// </summary>
		public GString a_uen
		{ 
			get { return this.m_oa_uen; }
			set { this.m_oa_uen.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter A_te5
		/// <para>Prázdná pole pom. textu </para>
		/// </summary>
		public GString a_te5
		{ 
			get { return this.m_oa_te5; }
			set { this.m_oa_te5.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter A_te6
		/// <para>Prázdná pole pom. textu </para>
		/// </summary>
		public GString a_te6
		{ 
			get { return this.m_oa_te6; }
			set { this.m_oa_te6.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter A_te7
		/// <para>Prázdná pole pom. textu </para>
		/// </summary>
		public GString a_te7
		{ 
			get { return this.m_oa_te7; }
			set { this.m_oa_te7.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter A_te8
		/// <para>Prázdná pole pom. textu </para>
		/// </summary>
		public GString a_te8
		{ 
			get { return this.m_oa_te8; }
			set { this.m_oa_te8.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter A_te9
		/// <para>Prázdná pole pom. textu</para>
		/// </summary>
		public GString a_te9
		{ 
			get { return this.m_oa_te9; }
			set { this.m_oa_te9.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Ixs_esu_p
		/// <para>Index sekundarni =VUG</para>
		/// </summary>
		public GString ixs_esu_p
		{ 
			get { return this.m_oixs_esu_p; }
			set { this.m_oixs_esu_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Por_cislo_nab_p
		/// <para>Pořadové číslo nabídky</para>
		/// </summary>
		public GInt16 por_cislo_nab_p
		{ 
			get { return this.m_opor_cislo_nab_p; }
			set { this.m_opor_cislo_nab_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Ixp_nab_p
		/// <para>Index primarni =VPBG</para>
		/// </summary>
		public GString ixp_nab_p
		{ 
			get { return this.m_oixp_nab_p; }
			set { this.m_oixp_nab_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Cis_pol_pla_p
		/// <para>Číslo položky plánu</para>
		/// </summary>
		public GString cis_pol_pla_p
		{ 
			get { return this.m_ocis_pol_pla_p; }
			set { this.m_ocis_pol_pla_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Uea_uc_p
		/// <para>Oddíl uživatelského cíle </para>
		/// </summary>
		public GString uea_uc_p
		{ 
			get { return this.m_ouea_uc_p; }
			set { this.m_ouea_uc_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Ueb_uc_p
		/// <para>Oddíl uživatelského cíle </para>
		/// </summary>
		public GString ueb_uc_p
		{ 
			get { return this.m_oueb_uc_p; }
			set { this.m_oueb_uc_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Sk_vl_p
		/// <para>Skupina variability </para>
		/// </summary>
		public GString sk_vl_p
		{ 
			get { return this.m_osk_vl_p; }
			set { this.m_osk_vl_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Bu_vl_p
		/// <para>Budova,výrobní série </para>
		/// </summary>
		public GString bu_vl_p
		{ 
			get { return this.m_obu_vl_p; }
			set { this.m_obu_vl_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter C_poz_p
		/// <para>Částka pohledávky </para>
		/// </summary>
		public GDecimal c_poz_p
		{ 
			get { return this.m_oc_poz_p; }
			set { this.m_oc_poz_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter C_vaz_p
		/// <para>Částka závazku </para>
		/// </summary>
		public GDecimal c_vaz_p
		{ 
			get { return this.m_oc_vaz_p; }
			set { this.m_oc_vaz_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter C_fak_p
		/// <para>Výše fakturace v pohybu </para>
		/// </summary>
		public GDecimal c_fak_p
		{ 
			get { return this.m_oc_fak_p; }
			set { this.m_oc_fak_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Flag_p
		/// <para>Flagy </para>
		/// </summary>
		public GInt16 flag_p
		{ 
			get { return this.m_oflag_p; }
			set { this.m_oflag_p.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Lic_p83
		/// <para>Licence </para>
		/// </summary>
		public GString lic_p83
		{ 
			get { return this.m_olic_p83; }
			set { this.m_olic_p83.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Ikc_p83
		/// <para>Interní klíč pohybu </para>
		/// </summary>
		public GInt64 ikc_p83
		{ 
			get { return this.m_oikc_p83; }
			set { this.m_oikc_p83.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Ixs_lpc_p83
		/// <para>Index sekundární Licence per cislo</para>
		/// </summary>
		public GString ixs_lpc_p83
		{ 
			get { return this.m_oixs_lpc_p83; }
			set { this.m_oixs_lpc_p83.DbValue = value.DbValue; }
		}
				/// <summary> Input parameter Ixs_zmp_p83
		/// <para>Index sekundarni =VMP</para>
		/// </summary>
		public GString ixs_zmp_p83
		{ 
			get { return this.m_oixs_zmp_p83; }
			set { this.m_oixs_zmp_p83.DbValue = value.DbValue; }
		}
		/// <summary> Error code </summary>
		public GInt32 err_code { get { return GinErrCode; } set { GinErrCode.DbValue = value.DbValue; } }
		/// <summary> SQL error code </summary>
		public GInt32 sql_err { get { return GinSqlErr; } set { GinSqlErr.DbValue = value.DbValue; } }
		/// <summary> ISAM error code </summary>
		public GInt32 isam_err { get { return GinIsamErr; } set { GinIsamErr.DbValue = value.DbValue; } }
		/// <summary> Error message </summary>
		public GString txt_err { get { return GinTxtErr; } set { GinTxtErr.DbValue = value.DbValue; } }
		/// <summary> Locked table name </summary>
		public GString lok_err { get { return GinLokErr; } set { GinLokErr.DbValue = value.DbValue; } }
				#region SetInParams
		/// <summary> Set input parameters </summary>
		/// <param name="ixs_pri_p">Index primarni =VPBG</param>

		/// <param name="por_cis_p">Pořadové číslo položky </param>

		/// <param name="up_stav_p">Uživatelský stav účetního pohybu ekonomiky </param>

		/// <param name="popis_p">Popis </param>

		/// <param name="pra_zad_p">Práce, záměr</param>

		/// <param name="c_p">Výše peněžní kursu podniku (i zahraničí) </param>

		/// <param name="rok_p">Rok pohybu</param>

		/// <param name="ico_p">IČO </param>

		/// <param name="ucs_p">Útvar cost centra </param>

		/// <param name="nks_p">Náklad, výnos, stát</param>

		/// <param name="uea_p">Oddíl účtu analytiky </param>

		/// <param name="ueb_p">Oddíl účtu analytiky </param>

		/// <param name="uec_p">Oddíl účtu analytiky </param>

		/// <param name="ued_p">Oddíl účtu analytiky </param>

		/// <param name="uee_p">Oddíl účtu analytiky </param>

		/// <param name="uef_p">Oddíl účtu analytiky </param>

		/// <param name="ueg_p">Oddíl účtu analytiky </param>

		/// <param name="ueh_p">Oddíl účtu analytiky </param>

		/// <param name="uei_p">Oddíl účtu analytiky </param>

		/// <param name="uej_p">Oddíl účtu analytiky </param>

		/// <param name="te0_p">Pomocný text </param>

		/// <param name="te1_p">Pomocný text </param>

		/// <param name="te2_p">Pomocný text </param>

		/// <param name="te3_p">Pomocný text </param>

		/// <param name="te4_p">Pomocný text </param>

		/// <param name="a_uek">Prázdné pole oddílu účtu </param>

		/// <param name="a_uel">Prázdné pole oddílu účtu </param>

		/// <param name="a_uem">Prázdné pole oddílu účtu </param>

		/// <param name="a_uen">Prázdné pole oddílu účtu </param>

		/// <param name="a_te5">Prázdná pole pom. textu </param>

		/// <param name="a_te6">Prázdná pole pom. textu </param>

		/// <param name="a_te7">Prázdná pole pom. textu </param>

		/// <param name="a_te8">Prázdná pole pom. textu </param>

		/// <param name="a_te9">Prázdná pole pom. textu</param>

		/// <param name="ixs_esu_p">Index sekundarni =VUG</param>

		/// <param name="por_cislo_nab_p">Pořadové číslo nabídky</param>

		/// <param name="ixp_nab_p">Index primarni =VPBG</param>

		/// <param name="cis_pol_pla_p">Číslo položky plánu</param>

		/// <param name="uea_uc_p">Oddíl uživatelského cíle </param>

		/// <param name="ueb_uc_p">Oddíl uživatelského cíle </param>

		/// <param name="sk_vl_p">Skupina variability </param>

		/// <param name="bu_vl_p">Budova,výrobní série </param>

		/// <param name="c_poz_p">Částka pohledávky </param>

		/// <param name="c_vaz_p">Částka závazku </param>

		/// <param name="c_fak_p">Výše fakturace v pohybu </param>

		/// <param name="flag_p">Flagy </param>

		/// <param name="lic_p83">Licence </param>

		/// <param name="ikc_p83">Interní klíč pohybu </param>

		/// <param name="ixs_lpc_p83">Index sekundární Licence per cislo</param>

		/// <param name="ixs_zmp_p83">Index sekundarni =VMP</param>

		public void SetInParams( 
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
			GString ixs_zmp_p83)
		{
		
		    // All null checks run before any field is assigned. A missing argument therefore
		    // throws GArgumentNullException and leaves every field holding its earlier value, with
		    // nothing updated partially.
		    if (ixs_pri_p == null) { throw new GArgumentNullException("ixs_pri_p"); }
		    if (por_cis_p == null) { throw new GArgumentNullException("por_cis_p"); }
		    if (up_stav_p == null) { throw new GArgumentNullException("up_stav_p"); }
		    if (popis_p == null) { throw new GArgumentNullException("popis_p"); }
		    if (pra_zad_p == null) { throw new GArgumentNullException("pra_zad_p"); }
		    if (c_p == null) { throw new GArgumentNullException("c_p"); }
		    if (rok_p == null) { throw new GArgumentNullException("rok_p"); }
		    if (ico_p == null) { throw new GArgumentNullException("ico_p"); }
		    if (ucs_p == null) { throw new GArgumentNullException("ucs_p"); }
		    if (nks_p == null) { throw new GArgumentNullException("nks_p"); }
		    if (uea_p == null) { throw new GArgumentNullException("uea_p"); }
		    if (ueb_p == null) { throw new GArgumentNullException("ueb_p"); }
		    if (uec_p == null) { throw new GArgumentNullException("uec_p"); }
		    if (ued_p == null) { throw new GArgumentNullException("ued_p"); }
		    if (uee_p == null) { throw new GArgumentNullException("uee_p"); }
		    if (uef_p == null) { throw new GArgumentNullException("uef_p"); }
		    if (ueg_p == null) { throw new GArgumentNullException("ueg_p"); }
		    if (ueh_p == null) { throw new GArgumentNullException("ueh_p"); }
		    if (uei_p == null) { throw new GArgumentNullException("uei_p"); }
		    if (uej_p == null) { throw new GArgumentNullException("uej_p"); }
		    if (te0_p == null) { throw new GArgumentNullException("te0_p"); }
		    if (te1_p == null) { throw new GArgumentNullException("te1_p"); }
		    if (te2_p == null) { throw new GArgumentNullException("te2_p"); }
		    if (te3_p == null) { throw new GArgumentNullException("te3_p"); }
		    if (te4_p == null) { throw new GArgumentNullException("te4_p"); }
		    if (a_uek == null) { throw new GArgumentNullException("a_uek"); }
		    if (a_uel == null) { throw new GArgumentNullException("a_uel"); }
		    if (a_uem == null) { throw new GArgumentNullException("a_uem"); }
		    if (a_uen == null) { throw new GArgumentNullException("a_uen"); }
		    if (a_te5 == null) { throw new GArgumentNullException("a_te5"); }
		    if (a_te6 == null) { throw new GArgumentNullException("a_te6"); }
		    if (a_te7 == null) { throw new GArgumentNullException("a_te7"); }
		    if (a_te8 == null) { throw new GArgumentNullException("a_te8"); }
		    if (a_te9 == null) { throw new GArgumentNullException("a_te9"); }
		    if (ixs_esu_p == null) { throw new GArgumentNullException("ixs_esu_p"); }
		    if (por_cislo_nab_p == null) { throw new GArgumentNullException("por_cislo_nab_p"); }
		    if (ixp_nab_p == null) { throw new GArgumentNullException("ixp_nab_p"); }
		    if (cis_pol_pla_p == null) { throw new GArgumentNullException("cis_pol_pla_p"); }
		    if (uea_uc_p == null) { throw new GArgumentNullException("uea_uc_p"); }
		    if (ueb_uc_p == null) { throw new GArgumentNullException("ueb_uc_p"); }
		    if (sk_vl_p == null) { throw new GArgumentNullException("sk_vl_p"); }
		    if (bu_vl_p == null) { throw new GArgumentNullException("bu_vl_p"); }
		    if (c_poz_p == null) { throw new GArgumentNullException("c_poz_p"); }
		    if (c_vaz_p == null) { throw new GArgumentNullException("c_vaz_p"); }
		    if (c_fak_p == null) { throw new GArgumentNullException("c_fak_p"); }
		    if (flag_p == null) { throw new GArgumentNullException("flag_p"); }
		    if (lic_p83 == null) { throw new GArgumentNullException("lic_p83"); }
		    if (ikc_p83 == null) { throw new GArgumentNullException("ikc_p83"); }
		    if (ixs_lpc_p83 == null) { throw new GArgumentNullException("ixs_lpc_p83"); }
		    if (ixs_zmp_p83 == null) { throw new GArgumentNullException("ixs_zmp_p83"); }
		
		    // Values are copied by DbValue into the existing field objects, so each field keeps
		    // its declared length and SourceColumn. After this call, the caller's objects can
		    // change without affecting what is sent to the procedure.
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
				/// <summary> Set input parameters </summary>
		/// <param name="a_log_por_cislo">Původne se jednalo o parametr "a_log_por" okalyen znaky 0 aby mohl název sloupce mít nejméně 3 znaky</para>
		/// <para>Po doplnění aplikace o metodu Execute() je nutné správně nastavit hodnotu a_log_en na NULL. Pokud by tak nebylo učinno, získal by </param>
		/// <para>tento atribut vždy hodnotu aktuálně nastaveného ukazatele na entitu aktivní uživatelské session. </param>
		/// <param name="a_com_mode">Při přenosu serveru =1 při generování GINu v propojení na ekonomiku =0(Viz. atribut a_com v sp_eggingenpapmdt)</param>
		/// <param name="ixs_pri_p">Index primarni =VPBG</param>

		/// <param name="por_cis_p">Pořadové číslo položky </param>

		/// <param name="up_stav_p">Uživatelský stav účetního pohybu ekonomiky </param>

		/// <param name="popis_p">Popis </param>

		/// <param name="pra_zad_p">Práce, záměr</param>

		/// <param name="c_p">Výše peněžní kursu podniku (i zahraničí) </param>

		/// <param name="rok_p">Rok pohybu</param>

		/// <param name="ico_p">IČO </param>

		/// <param name="ucs_p">Útvar cost centra </param>

		/// <param name="nks_p">Náklad, výnos, stát</param>

		/// <param name="uea_p">Oddíl účtu analytiky </param>

		/// <param name="ueb_p">Oddíl účtu analytiky </param>

		/// <param name="uec_p">Oddíl účtu analytiky </param>

		/// <param name="ued_p">Oddíl účtu analytiky </param>

		/// <param name="uee_p">Oddíl účtu analytiky </param>

		/// <param name="uef_p">Oddíl účtu analytiky </param>

		/// <param name="ueg_p">Oddíl účtu analytiky </param>

		/// <param name="ueh_p">Oddíl účtu analytiky </param>

		/// <param name="uei_p">Oddíl účtu analytiky </param>

		/// <param name="uej_p">Oddíl účtu analytiky </param>

		/// <param name="te0_p">Pomocný text </param>

		/// <param name="te1_p">Pomocný text </param>

		/// <param name="te2_p">Pomocný text </param>

		/// <param name="te3_p">Pomocný text </param>

		/// <param name="te4_p">Pomocný text </param>

		/// <param name="a_uek">Prázdné pole oddílu účtu </param>

		/// <param name="a_uel">Prázdné pole oddílu účtu </param>

		/// <param name="a_uem">Prázdné pole oddílu účtu </param>

		/// <param name="a_uen">Prázdné pole oddílu účtu </param>

		/// <param name="a_te5">Prázdná pole pom. textu </param>

		/// <param name="a_te6">Prázdná pole pom. textu </param>

		/// <param name="a_te7">Prázdná pole pom. textu </param>

		/// <param name="a_te8">Prázdná pole pom. textu </param>

		/// <param name="a_te9">Prázdná pole pom. textu</param>

		/// <param name="ixs_esu_p">Index sekundarni =VUG</param>

		/// <param name="por_cislo_nab_p">Pořadové číslo nabídky</param>

		/// <param name="ixp_nab_p">Index primarni =VPBG</param>

		/// <param name="cis_pol_pla_p">Číslo položky plánu</param>

		/// <param name="uea_uc_p">Oddíl uživatelského cíle </param>

		/// <param name="ueb_uc_p">Oddíl uživatelského cíle </param>

		/// <param name="sk_vl_p">Skupina variability </param>

		/// <param name="bu_vl_p">Budova,výrobní série </param>

		/// <param name="c_poz_p">Částka pohledávky </param>

		/// <param name="c_vaz_p">Částka závazku </param>

		/// <param name="c_fak_p">Výše fakturace v pohybu </param>

		/// <param name="flag_p">Flagy </param>

		/// <param name="lic_p83">Licence </param>

		/// <param name="ikc_p83">Interní klíč pohybu </param>

		/// <param name="ixs_lpc_p83">Index sekundární Licence per cislo</param>

		/// <param name="ixs_zmp_p83">Index sekundarni =VMP</param>

		public void SetInParams( 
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
			GString ixs_zmp_p83)
		{
		
		    // This overload also takes the log number and mode. A non-null object whose value is
		    // null still passes this check, and the getter then falls back to the session log
		    // number.
		    if (a_log_por_cislo == null) { throw new GArgumentNullException("a_log_por_cislo"); }
		    if (a_com_mode == null) { throw new GArgumentNullException("a_com_mode"); }
		    if (ixs_pri_p == null) { throw new GArgumentNullException("ixs_pri_p"); }
		    if (por_cis_p == null) { throw new GArgumentNullException("por_cis_p"); }
		    if (up_stav_p == null) { throw new GArgumentNullException("up_stav_p"); }
		    if (popis_p == null) { throw new GArgumentNullException("popis_p"); }
		    if (pra_zad_p == null) { throw new GArgumentNullException("pra_zad_p"); }
		    if (c_p == null) { throw new GArgumentNullException("c_p"); }
		    if (rok_p == null) { throw new GArgumentNullException("rok_p"); }
		    if (ico_p == null) { throw new GArgumentNullException("ico_p"); }
		    if (ucs_p == null) { throw new GArgumentNullException("ucs_p"); }
		    if (nks_p == null) { throw new GArgumentNullException("nks_p"); }
		    if (uea_p == null) { throw new GArgumentNullException("uea_p"); }
		    if (ueb_p == null) { throw new GArgumentNullException("ueb_p"); }
		    if (uec_p == null) { throw new GArgumentNullException("uec_p"); }
		    if (ued_p == null) { throw new GArgumentNullException("ued_p"); }
		    if (uee_p == null) { throw new GArgumentNullException("uee_p"); }
		    if (uef_p == null) { throw new GArgumentNullException("uef_p"); }
		    if (ueg_p == null) { throw new GArgumentNullException("ueg_p"); }
		    if (ueh_p == null) { throw new GArgumentNullException("ueh_p"); }
		    if (uei_p == null) { throw new GArgumentNullException("uei_p"); }
		    if (uej_p == null) { throw new GArgumentNullException("uej_p"); }
		    if (te0_p == null) { throw new GArgumentNullException("te0_p"); }
		    if (te1_p == null) { throw new GArgumentNullException("te1_p"); }
		    if (te2_p == null) { throw new GArgumentNullException("te2_p"); }
		    if (te3_p == null) { throw new GArgumentNullException("te3_p"); }
		    if (te4_p == null) { throw new GArgumentNullException("te4_p"); }
		    if (a_uek == null) { throw new GArgumentNullException("a_uek"); }
		    if (a_uel == null) { throw new GArgumentNullException("a_uel"); }
		    if (a_uem == null) { throw new GArgumentNullException("a_uem"); }
		    if (a_uen == null) { throw new GArgumentNullException("a_uen"); }
		    if (a_te5 == null) { throw new GArgumentNullException("a_te5"); }
		    if (a_te6 == null) { throw new GArgumentNullException("a_te6"); }
		    if (a_te7 == null) { throw new GArgumentNullException("a_te7"); }
		    if (a_te8 == null) { throw new GArgumentNullException("a_te8"); }
		    if (a_te9 == null) { throw new GArgumentNullException("a_te9"); }
		    if (ixs_esu_p == null) { throw new GArgumentNullException("ixs_esu_p"); }
		    if (por_cislo_nab_p == null) { throw new GArgumentNullException("por_cislo_nab_p"); }
		    if (ixp_nab_p == null) { throw new GArgumentNullException("ixp_nab_p"); }
		    if (cis_pol_pla_p == null) { throw new GArgumentNullException("cis_pol_pla_p"); }
		    if (uea_uc_p == null) { throw new GArgumentNullException("uea_uc_p"); }
		    if (ueb_uc_p == null) { throw new GArgumentNullException("ueb_uc_p"); }
		    if (sk_vl_p == null) { throw new GArgumentNullException("sk_vl_p"); }
		    if (bu_vl_p == null) { throw new GArgumentNullException("bu_vl_p"); }
		    if (c_poz_p == null) { throw new GArgumentNullException("c_poz_p"); }
		    if (c_vaz_p == null) { throw new GArgumentNullException("c_vaz_p"); }
		    if (c_fak_p == null) { throw new GArgumentNullException("c_fak_p"); }
		    if (flag_p == null) { throw new GArgumentNullException("flag_p"); }
		    if (lic_p83 == null) { throw new GArgumentNullException("lic_p83"); }
		    if (ikc_p83 == null) { throw new GArgumentNullException("ikc_p83"); }
		    if (ixs_lpc_p83 == null) { throw new GArgumentNullException("ixs_lpc_p83"); }
		    if (ixs_zmp_p83 == null) { throw new GArgumentNullException("ixs_zmp_p83"); }
		
		    // Copying a null log number value here leaves the field null, so the next read of
		    // a_log_por_cislo fills it from the session.
		    m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
		    // As with the log number, a null mode copied here becomes 0 on the next read of
		    // a_com_mode.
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
	    /// This method prepares the procedure by owner, package and name, binds all inputs and
	    /// outputs, executes it, and then checks the returned error values. Unset inputs are sent
	    /// as they stand; only a_log_por_cislo and a_com_mode get defaults.
	    /// </summary>
	    public void Execute()
	    {
			SpPrepare(OwnerName, PackageName, ProcedureName);		
			// This array's order is the positional order of the procedure's input parameters, so
			// it must match the procedure signature exactly. The list in DbExecute repeats the
			// same order and must be kept identical to this one. Reordering, adding or dropping an
			// entry here without doing the same in DbExecute and in the procedure would send
			// values to the wrong parameters.
			SpDefineInParams(new IGDbType[] { a_log_por_cislo, a_com_mode, ixs_pri_p, por_cis_p, up_stav_p, popis_p, pra_zad_p, c_p, rok_p, ico_p, ucs_p, nks_p, uea_p, ueb_p, uec_p, ued_p, uee_p, uef_p, ueg_p, ueh_p, uei_p, uej_p, te0_p, te1_p, te2_p, te3_p, te4_p, a_uek, a_uel, a_uem, a_uen, a_te5, a_te6, a_te7, a_te8, a_te9, ixs_esu_p, por_cislo_nab_p, ixp_nab_p, cis_pol_pla_p, uea_uc_p, ueb_uc_p, sk_vl_p, bu_vl_p, c_poz_p, c_vaz_p, c_fak_p, flag_p, lic_p83, ikc_p83, ixs_lpc_p83, ixs_zmp_p83 });
			// The five outputs are the shared error slots from the base class, and the constructor
			// names their result columns. CheckSpResult after SpExecute relies on these slots
			// being filled by this call.
			SpDefineOutParams(new IGDbType[] { err_code, sql_err, isam_err, txt_err, lok_err });
			// Parameters must be prepared and both parameter lists defined before SpExecute runs.
			// Moving this call earlier would execute the procedure without its bound parameters.
			SpExecute();
			// This check runs only after execution, so it sees the error code and message the
			// procedure has just returned.
			CheckSpResult();
			
		}
		/// <summary> Executes stored procedure on database</summary>
		/// <remarks>For use on database server (in SPG procedures)</remarks>
		/// <param name="a_error_location_code"><para>Error queue writing</para><para>0-don't write, 1-write with SPG log, 2-write with $GALIAS, 3-back compatibility error mode</para></param>		
	    public void DbExecute(int a_error_location_code)
	    {
			// This is the same call as Execute, but it is made through the base DbExecute overload
			// that takes the error-queue mode. The input and output lists must stay in the same
			// order as in Execute.
			DbExecute(a_error_location_code, OwnerName, PackageName, ProcedureName, new IGDbType[] { a_log_por_cislo, a_com_mode, ixs_pri_p, por_cis_p, up_stav_p, popis_p, pra_zad_p, c_p, rok_p, ico_p, ucs_p, nks_p, uea_p, ueb_p, uec_p, ued_p, uee_p, uef_p, ueg_p, ueh_p, uei_p, uej_p, te0_p, te1_p, te2_p, te3_p, te4_p, a_uek, a_uel, a_uem, a_uen, a_te5, a_te6, a_te7, a_te8, a_te9, ixs_esu_p, por_cislo_nab_p, ixp_nab_p, cis_pol_pla_p, uea_uc_p, ueb_uc_p, sk_vl_p, bu_vl_p, c_poz_p, c_vaz_p, c_fak_p, flag_p, lic_p83, ikc_p83, ixs_lpc_p83, ixs_zmp_p83 }, new IGDbType[] { err_code, sql_err, isam_err, txt_err, lok_err });

		}
		/// <summary> Executes Ginful stored procedure </summary>
		[System.Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo) 
		{
			// The three arguments are ignored, and the call behaves exactly like Execute. The log
			// number comes from a_log_por_cislo, not from LogPorCislo.
			Execute();
		}
	}
#endregion
	
	
	
}
