/*
 * Wraps one call of the database procedure spg_wfl_pio_pod_07, owned by vas, as an object whose
 * properties are the procedure's 46 input and 6 output parameters. A caller fills the inputs
 * through the properties or through one of the two SetInParams overloads, then runs Execute or
 * DbExecute. Both hand the inputs and outputs to the base class as positional arrays. Every
 * parameter object is created once and kept for the life of the instance; setters copy only
 * DbValue into it, so the objects in those arrays are the ones the properties return. Two inputs,
 * a_log_por_cislo and a_com_mode, fill in defaults when read while still null, and the five error
 * outputs are views onto error holders kept by the base class.
 */
using System;
using System.Security;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Gin.Server;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Server generovane procedury logickeho providera
	/// </summary>
 	[SecurityCritical]
	public class gspg_wfl_pio_pod_07: GSpgLogicGinBase, GSPGenerator470
	{
		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="db">databaze</param>
		public gspg_wfl_pio_pod_07(GDatabase db): base(db)
		{
			// Owner vas and procedure spg_wfl_pio_pod_07 name the database procedure this object
			// calls. The parameterless constructor runs this one with a null database, so both
			// ways of creating the object set the same names and the same SourceColumn values.
			csOwnerName = "vas";
			csPackageName = "";//can not be, it is from pl/sql only
			csProcedureName = "spg_wfl_pio_pod_07";
			// The five error outputs are objects held by the base class (GinErrCode, GinSqlErr,
			// GinIsamErr, GinTxtErr and GinLokErr, returned by the o_ properties). Their
			// SourceColumn is therefore set here, after the base constructor has run, and not in a
			// field initializer as for the class's own parameters. Each one gets the name of its
			// output parameter.
			o_gor_err.SourceColumn = "o_gor_err";
            o_sql_err.SourceColumn = "o_sql_err";
            o_isam_err.SourceColumn = "o_isam_err";
            o_txt_err.SourceColumn = "o_txt_err";
            o_lok_err.SourceColumn = "o_lok_err";
		}

		/// <summary>
		/// Defaultni konstruktor
		/// </summary>
		public gspg_wfl_pio_pod_07() : this (null)
		{}

		/// <summary>
		/// Sequence number, passed first to the procedure. On a read, the getter fills a null value
		/// from SessionInfo.LogPorCislo, so a caller that never sets it sends the session's number.
		/// The default is written into the field, so a number taken from the session stays for
		/// later calls on the same instance even if the session number changes. Execute and
		/// DbExecute read it through the getter, so the default is applied when the call is built.
		/// </summary>
		private GInt32 m_oa_log_por_cislo = new GInt32 {SourceColumn = "a_log_por_cislo"};
		/// <summary>
		/// InParam: provadeji-li se vice operaci v jedne transakci - da se do a_a_log_por_cislo dat 1, po skonceni transakce je nutne vzdy dat 0
		/// </summary>
		public GInt32 a_log_por_cislo { get { if (m_oa_log_por_cislo.IsNull) { m_oa_log_por_cislo.DbValue = this.SessionInfo.LogPorCislo.DbValue; } return m_oa_log_por_cislo;} set {m_oa_log_por_cislo.DbValue = value.DbValue;} }
		/// <summary>
		/// Commit mode, passed second. A null value becomes 0 on the first read, which is the
		/// documented commit-all mode. As with a_log_por_cislo, the default is stored in the field,
		/// so it stays after that read until a setter or the longer SetInParams overload replaces
		/// it.
		/// </summary>
		private GInt16 m_oa_com_mode = new GInt16 {SourceColumn = "a_com_mode"};
		/// <summary>
		/// InParam: 0 commituje vse
		/// </summary>
		public GInt16 a_com_mode { get { if (m_oa_com_mode.IsNull) { m_oa_com_mode.DbValue = 0; } return m_oa_com_mode;} set {m_oa_com_mode.DbValue = value.DbValue;} }
		/// <summary>
		/// Like every plain input below, the field is one fixed object and the setter copies only
		/// DbValue into it, so assigning the property never swaps out the object that Execute
		/// passes. The getter returns that object itself, so setting DbValue on the returned value
		/// changes the parameter as well. There is no default here: an unset input is passed with
		/// whatever a newly created GString holds.
		/// </summary>
		private GString m_oa_ixp = new GString(12) {SourceColumn = "a_ixp"};
		/// <summary>
		/// InParam: Jednoznačný identifikátor příjemce
		/// </summary>
		public GString a_ixp { get { return m_oa_ixp;} set {m_oa_ixp.DbValue = value.DbValue;} }
		private GInt16 m_oa_stat = new GInt16 {SourceColumn = "a_stat"};
		/// <summary>
		/// a_stat has no summary of its own; it is the fourth input, right after a_ixp, in both
		/// SetInParams overloads and in the execution arrays.
		/// </summary>
		public GInt16 a_stat { get { return m_oa_stat;} set {m_oa_stat.DbValue = value.DbValue;} }
		private GString m_oa_psc = new GString(12) {SourceColumn = "a_psc"};
		/// <summary>
		/// InParam: Poštovní směrovací číslo
		/// </summary>
		public GString a_psc { get { return m_oa_psc;} set {m_oa_psc.DbValue = value.DbValue;} }
		/// <summary>
		/// The date inputs here and below are GDateTime objects passed on as they are; this class
		/// makes no conversion and no range check of any date.
		/// </summary>
		private GDateTime m_oa_dat_odes = new GDateTime {SourceColumn = "a_dat_odes"};
		/// <summary>
		/// InParam: Datum odeslání
		/// </summary>
		public GDateTime a_dat_odes { get { return m_oa_dat_odes;} set {m_oa_dat_odes.DbValue = value.DbValue;} }
		private GString m_oa_znacka_odes = new GString(50) {SourceColumn = "a_znacka_odes"};
		/// <summary>
		/// InParam: Jednací znak odesilatele
		/// </summary>
		public GString a_znacka_odes { get { return m_oa_znacka_odes;} set {m_oa_znacka_odes.DbValue = value.DbValue;} }
		private GString m_oa_sp_zn_odes = new GString(50) {SourceColumn = "a_sp_zn_odes"};
		/// <summary>
		/// InParam: Spisová značka odesilatele
		/// </summary>
		public GString a_sp_zn_odes { get { return m_oa_sp_zn_odes;} set {m_oa_sp_zn_odes.DbValue = value.DbValue;} }
		/// <summary>
		/// a_dat_ze_dne is a separate input from a_dat_odes above; both are passed and neither is
		/// derived from the other in this class.
		/// </summary>
		private GDateTime m_oa_dat_ze_dne = new GDateTime {SourceColumn = "a_dat_ze_dne"};
		/// <summary>
		/// InParam: Datum vyhotovení
		/// </summary>
		public GDateTime a_dat_ze_dne { get { return m_oa_dat_ze_dne;} set {m_oa_dat_ze_dne.DbValue = value.DbValue;} }
		/// <summary>
		/// a_pod_cis is a text value and the tenth input in the execution arrays; it is not checked
		/// for format here.
		/// </summary>
		private GString m_oa_pod_cis = new GString(30) {SourceColumn = "a_pod_cis"};
		/// <summary>
		/// InParam: Číslo podání podateľne
		/// </summary>
		public GString a_pod_cis { get { return m_oa_pod_cis;} set {m_oa_pod_cis.DbValue = value.DbValue;} }
		private GInt16 m_oa_zpusob_dor = new GInt16 {SourceColumn = "a_zpusob_dor"};
		/// <summary>
		/// InParam: Způsob doručení
		/// </summary>
		public GInt16 a_zpusob_dor { get { return m_oa_zpusob_dor;} set {m_oa_zpusob_dor.DbValue = value.DbValue;} }
		/// <summary>
		/// a_druh_zas and a_druh_zas_zach are distinct 16-bit codes passed side by side as the 12th
		/// and 13th inputs; no relation between them is enforced here.
		/// </summary>
		private GInt16 m_oa_druh_zas = new GInt16 {SourceColumn = "a_druh_zas"};
		/// <summary>
		/// InParam: Kód druhu zásilky
		/// </summary>
		public GInt16 a_druh_zas { get { return m_oa_druh_zas;} set {m_oa_druh_zas.DbValue = value.DbValue;} }
		private GInt16 m_oa_druh_zas_zach = new GInt16 {SourceColumn = "a_druh_zas_zach"};
		/// <summary>
		/// InParam: Druh písemnosti zachráněné
		/// </summary>
		public GInt16 a_druh_zas_zach { get { return m_oa_druh_zas_zach;} set {m_oa_druh_zas_zach.DbValue = value.DbValue;} }
		/// <summary>
		/// a_poc_listu is a string, while a_poc_priloh, a_poc_stran and a_poc_kop below are 32-bit
		/// integers. The text is passed as given and no numeric check is made in this class. The
		/// same holds for a_poc_l_priloh.
		/// </summary>
		private GString m_oa_poc_listu = new GString(4) {SourceColumn = "a_poc_listu"};
		/// <summary>
		/// InParam: Počet listů
		/// </summary>
		public GString a_poc_listu { get { return m_oa_poc_listu;} set {m_oa_poc_listu.DbValue = value.DbValue;} }
		private GInt32 m_oa_poc_priloh = new GInt32 {SourceColumn = "a_poc_priloh"};
		/// <summary>
		/// InParam: Počet příloh
		/// </summary>
		public GInt32 a_poc_priloh { get { return m_oa_poc_priloh;} set {m_oa_poc_priloh.DbValue = value.DbValue;} }
		private GInt32 m_oa_poc_stran = new GInt32 {SourceColumn = "a_poc_stran"};
		/// <summary>
		/// InParam: Celkový počet stran
		/// </summary>
		public GInt32 a_poc_stran { get { return m_oa_poc_stran;} set {m_oa_poc_stran.DbValue = value.DbValue;} }
		private GInt32 m_oa_poc_kop = new GInt32 {SourceColumn = "a_poc_kop"};
		/// <summary>
		/// InParam: Počet kopií
		/// </summary>
		public GInt32 a_poc_kop { get { return m_oa_poc_kop;} set {m_oa_poc_kop.DbValue = value.DbValue;} }
		private GString m_oa_poc_l_priloh = new GString(5) {SourceColumn = "a_poc_l_priloh"};
		/// <summary>
		/// InParam: Počet listů příloh
		/// </summary>
		public GString a_poc_l_priloh { get { return m_oa_poc_l_priloh;} set {m_oa_poc_l_priloh.DbValue = value.DbValue;} }
		/// <summary>
		/// a_poznamka and a_nazev are free text passed as given; this class neither trims nor
		/// shortens them.
		/// </summary>
		private GString m_oa_poznamka = new GString(50) {SourceColumn = "a_poznamka"};
		/// <summary>
		/// InParam: Veřejná poznámka
		/// </summary>
		public GString a_poznamka { get { return m_oa_poznamka;} set {m_oa_poznamka.DbValue = value.DbValue;} }
		private GString m_oa_nazev = new GString(100) {SourceColumn = "a_nazev"};
		/// <summary>
		/// InParam: Věc dle podání
		/// </summary>
		public GString a_nazev { get { return m_oa_nazev;} set {m_oa_nazev.DbValue = value.DbValue;} }
		/// <summary>
		/// The four a_ixs_ inputs are string identifiers passed unchanged as the 21st to 24th
		/// inputs. Nothing in this class checks that they are filled or that they refer to
		/// anything.
		/// </summary>
		private GString m_oa_ixs_typ = new GString(12) {SourceColumn = "a_ixs_typ"};
		/// <summary>
		/// InParam: IXS úřadu typu zastupovaného subjektu
		/// </summary>
		public GString a_ixs_typ { get { return m_oa_ixs_typ;} set {m_oa_ixs_typ.DbValue = value.DbValue;} }
		private GString m_oa_ixs_su_cil = new GString(12) {SourceColumn = "a_ixs_su_cil"};
		/// <summary>
		/// InParam: IXS místně příslušného úřadu obce s rozšířenou působností
		/// </summary>
		public GString a_ixs_su_cil { get { return m_oa_ixs_su_cil;} set {m_oa_ixs_su_cil.DbValue = value.DbValue;} }
		private GString m_oa_ixs_fun_cil = new GString(12) {SourceColumn = "a_ixs_fun_cil"};
		/// <summary>
		/// InParam: IXS místně příslušného obecního/městského úřadu
		/// </summary>
		public GString a_ixs_fun_cil { get { return m_oa_ixs_fun_cil;} set {m_oa_ixs_fun_cil.DbValue = value.DbValue;} }
		private GString m_oa_ixs_esu = new GString(12) {SourceColumn = "a_ixs_esu"};
		/// <summary>
		/// InParam: IXS příslušného ESÚ
		/// </summary>
		public GString a_ixs_esu { get { return m_oa_ixs_esu;} set {m_oa_ixs_esu.DbValue = value.DbValue;} }
		/// <summary>
		/// a_por_zast is a 32-bit integer, while a_lic_zast right after it is a string; they are
		/// separate inputs and neither is computed from the other here.
		/// </summary>
		private GInt32 m_oa_por_zast = new GInt32 {SourceColumn = "a_por_zast"};
		/// <summary>
		/// InParam: Pořadové číslo zastoupeného subjektu
		/// </summary>
		public GInt32 a_por_zast { get { return m_oa_por_zast;} set {m_oa_por_zast.DbValue = value.DbValue;} }
		private GString m_oa_lic_zast = new GString(4) {SourceColumn = "a_lic_zast"};
		/// <summary>
		/// InParam: Počet stanovených zástupců
		/// </summary>
		public GString a_lic_zast { get { return m_oa_lic_zast;} set {m_oa_lic_zast.DbValue = value.DbValue;} }
		private GString m_oa_zast_txt = new GString(25) {SourceColumn = "a_zast_txt"};
		/// <summary>
		/// InParam: Za koho podání vytvořeno
		/// </summary>
		public GString a_zast_txt { get { return m_oa_zast_txt;} set {m_oa_zast_txt.DbValue = value.DbValue;} }
		/// <summary>
		/// a_dat_prij_pod and a_dat_doruc further down are two distinct date-time inputs; nothing
		/// here compares or orders them.
		/// </summary>
		private GDateTime m_oa_dat_prij_pod = new GDateTime {SourceColumn = "a_dat_prij_pod"};
		/// <summary>
		/// InParam: Datum a čas převzetí podání
		/// </summary>
		public GDateTime a_dat_prij_pod { get { return m_oa_dat_prij_pod;} set {m_oa_dat_prij_pod.DbValue = value.DbValue;} }
		/// <summary>
		/// a_spis_pl and a_spis_znak are passed as two separate strings; no check in this class
		/// ties one to the other.
		/// </summary>
		private GString m_oa_spis_pl = new GString(5) {SourceColumn = "a_spis_pl"};
		/// <summary>
		/// InParam: Spisový plán - ID
		/// </summary>
		public GString a_spis_pl { get { return m_oa_spis_pl;} set {m_oa_spis_pl.DbValue = value.DbValue;} }
		private GString m_oa_spis_znak = new GString(50) {SourceColumn = "a_spis_znak"};
		/// <summary>
		/// InParam: Spisový znak
		/// </summary>
		public GString a_spis_znak { get { return m_oa_spis_znak;} set {m_oa_spis_znak.DbValue = value.DbValue;} }
		/// <summary>
		/// a_s_fyz and a_s_ele are separate 16-bit values, so both can be set at the same time;
		/// this class does not check how they combine.
		/// </summary>
		private GInt16 m_oa_s_fyz = new GInt16 {SourceColumn = "a_s_fyz"};
		/// <summary>
		/// InParam: Předáno i podatelnou jako fyzická zásilka
		/// </summary>
		public GInt16 a_s_fyz { get { return m_oa_s_fyz;} set {m_oa_s_fyz.DbValue = value.DbValue;} }
		private GInt16 m_oa_s_ele = new GInt16 {SourceColumn = "a_s_ele"};
		/// <summary>
		/// InParam: Předáno i podatelnou jako elektronická zásilka
		/// </summary>
		public GInt16 a_s_ele { get { return m_oa_s_ele;} set {m_oa_s_ele.DbValue = value.DbValue;} }
		/// <summary>
		/// a_puvod has no summary; it is the 33rd input, between a_s_ele and a_st_utaj_id, in every
		/// parameter list of this class.
		/// </summary>
		private GInt16 m_oa_puvod = new GInt16 {SourceColumn = "a_puvod"};
		public GInt16 a_puvod { get { return m_oa_puvod;} set {m_oa_puvod.DbValue = value.DbValue;} }
		private GInt16 m_oa_st_utaj_id = new GInt16 {SourceColumn = "a_st_utaj_id"};
		/// <summary>
		/// InParam: Stupeň utajení dokumentu
		/// </summary>
		public GInt16 a_st_utaj_id { get { return m_oa_st_utaj_id;} set {m_oa_st_utaj_id.DbValue = value.DbValue;} }
		private GString m_oa_umisteni = new GString(20) {SourceColumn = "a_umisteni"};
		/// <summary>
		/// InParam: Umístění dokumentu
		/// </summary>
		public GString a_umisteni { get { return m_oa_umisteni;} set {m_oa_umisteni.DbValue = value.DbValue;} }
		/// <summary>
		/// Stored as a string although the summary calls it a number. The summary links it to a
		/// column of another table, but this class only passes the value on; it is the 36th input.
		/// </summary>
		private GString m_oa_id_vnitr_adr = new GString(100) {SourceColumn = "a_id_vnitr_adr"};
		/// <summary>
		/// InParam: Číslo konečného zpracovatele doručeného podání - odpovídá i2_hlavicka.C_VNITR_ADR
		/// </summary>
		public GString a_id_vnitr_adr { get { return m_oa_id_vnitr_adr;} set {m_oa_id_vnitr_adr.DbValue = value.DbValue;} }
		/// <summary>
		/// Passed as text, like a_id_vnitr_adr before it. The two are the 36th and 37th inputs and
		/// are set independently.
		/// </summary>
		private GString m_oa_utvar = new GString(100) {SourceColumn = "a_utvar"};
		/// <summary>
		/// InParam: Označení útvaru konečného zpracovatele doručeného podání - odpovídá i2_hlavicka.UTVAR_CIL
		/// </summary>
		public GString a_utvar { get { return m_oa_utvar;} set {m_oa_utvar.DbValue = value.DbValue;} }
		/// <summary>
		/// Year and number of the law are 16-bit integers, while paragraph, subsection and letter
		/// below are strings; all five are separate inputs passed as given.
		/// </summary>
		private GInt16 m_oa_zakon_rok = new GInt16 {SourceColumn = "a_zakon_rok"};
		/// <summary>
		/// InParam: Rok zákona
		/// </summary>
		public GInt16 a_zakon_rok { get { return m_oa_zakon_rok;} set {m_oa_zakon_rok.DbValue = value.DbValue;} }
		private GInt16 m_oa_zakon_cislo = new GInt16 {SourceColumn = "a_zakon_cislo"};
		/// <summary>
		/// InParam: Číslo zákona
		/// </summary>
		public GInt16 a_zakon_cislo { get { return m_oa_zakon_cislo;} set {m_oa_zakon_cislo.DbValue = value.DbValue;} }
		private GString m_oa_paragraf = new GString(5) {SourceColumn = "a_paragraf"};
		/// <summary>
		/// InParam: Paragraf
		/// </summary>
		public GString a_paragraf { get { return m_oa_paragraf;} set {m_oa_paragraf.DbValue = value.DbValue;} }
		private GString m_oa_odstavec = new GString(5) {SourceColumn = "a_odstavec"};
		/// <summary>
		/// InParam: Odstavec paragrafu
		/// </summary>
		public GString a_odstavec { get { return m_oa_odstavec;} set {m_oa_odstavec.DbValue = value.DbValue;} }
		private GString m_oa_pismeno = new GString(5) {SourceColumn = "a_pismeno"};
		/// <summary>
		/// InParam: Písmeno odstavce
		/// </summary>
		public GString a_pismeno { get { return m_oa_pismeno;} set {m_oa_pismeno.DbValue = value.DbValue;} }
		/// <summary>
		/// a_znacka_nase and a_sp_zn_nase are separate from the sender's a_znacka_odes and
		/// a_sp_zn_odes; all four are passed, and none is filled from another.
		/// </summary>
		private GString m_oa_znacka_nase = new GString(50) {SourceColumn = "a_znacka_nase"};
		/// <summary>
		/// InParam: Jednací znak
		/// </summary>
		public GString a_znacka_nase { get { return m_oa_znacka_nase;} set {m_oa_znacka_nase.DbValue = value.DbValue;} }
		private GString m_oa_sp_zn_nase = new GString(50) {SourceColumn = "a_sp_zn_nase"};
		/// <summary>
		/// InParam: Spisová značka
		/// </summary>
		public GString a_sp_zn_nase { get { return m_oa_sp_zn_nase;} set {m_oa_sp_zn_nase.DbValue = value.DbValue;} }
		private GDateTime m_oa_dat_doruc = new GDateTime {SourceColumn = "a_dat_doruc"};
		/// <summary>
		/// InParam: Datum a čas doručení podatelně
		/// </summary>
		public GDateTime a_dat_doruc { get { return m_oa_dat_doruc;} set {m_oa_dat_doruc.DbValue = value.DbValue;} }
		/// <summary>
		/// a_zapis_hist is the last input in both SetInParams overloads and in the arrays of
		/// Execute and DbExecute. Its value is sent without checking that it is 0 or 1.
		/// </summary>
		private GInt16 m_oa_zapis_hist = new GInt16 {SourceColumn = "a_zapis_hist"};
		/// <summary>
		/// InParam: Zapisovat do historie změnu? 1 - ano, 0 - ne
		/// </summary>
		public GInt16 a_zapis_hist { get { return m_oa_zapis_hist;} set {m_oa_zapis_hist.DbValue = value.DbValue;} }

		/// <summary>
		/// Chyba GORDICu
		/// </summary>
		public GInt32 o_gor_err { get { return this.GinErrCode; } set { this.GinErrCode.DbValue = value.DbValue; } }
		/// <summary>
		/// Chyba v SQL (SQLERRCODE)
		/// </summary>
		public GInt32 o_sql_err { get { return this.GinSqlErr; } set { this.GinSqlErr.DbValue = value.DbValue; } }
		/// <summary>
		/// Chyba v ISAM (ISAMERRCODE)
		/// </summary>
		public GInt32 o_isam_err { get { return this.GinIsamErr; } set { this.GinIsamErr.DbValue = value.DbValue; } }
		/// <summary>
		/// Chybové hlášení textové
		/// </summary>
		public GString o_txt_err { get { return this.GinTxtErr; } set { this.GinTxtErr.DbValue = value.DbValue; } }
		/// <summary>
		/// Hlášení o uzavřených tabulkach
		/// </summary>
		public GString o_lok_err { get { return this.GinLokErr; } set { this.GinLokErr.DbValue = value.DbValue; } }

		/// <summary>
		/// The only output stored in a field of this class rather than in a base error holder, and
		/// it has no summary. It is passed last in the output array, after the five error outputs.
		/// Its setter copies DbValue, so the object handed to the base class stays the one that
		/// o_dat_zmena returns afterwards.
		/// </summary>
		private GDateTime m_oo_dat_zmena = new GDateTime {SourceColumn = "o_dat_zmena"};
		public GDateTime o_dat_zmena { get { return m_oo_dat_zmena;} set {m_oo_dat_zmena.DbValue = value.DbValue;} }

		/// <summary>
		/// Nastavi vstupni parametry procedury pro spusteni, povinne parametry
		/// </summary>
		public void SetInParams(GString a_ixp, GInt16 a_stat, GString a_psc, GDateTime a_dat_odes, GString a_znacka_odes, GString a_sp_zn_odes, GDateTime a_dat_ze_dne, GString a_pod_cis, GInt16 a_zpusob_dor, GInt16 a_druh_zas, GInt16 a_druh_zas_zach, GString a_poc_listu, GInt32 a_poc_priloh, GInt32 a_poc_stran, GInt32 a_poc_kop, GString a_poc_l_priloh, GString a_poznamka, GString a_nazev, GString a_ixs_typ, GString a_ixs_su_cil, GString a_ixs_fun_cil, GString a_ixs_esu, GInt32 a_por_zast, GString a_lic_zast, GString a_zast_txt, GDateTime a_dat_prij_pod, GString a_spis_pl, GString a_spis_znak, GInt16 a_s_fyz, GInt16 a_s_ele, GInt16 a_puvod, GInt16 a_st_utaj_id, GString a_umisteni, GString a_id_vnitr_adr, GString a_utvar, GInt16 a_zakon_rok, GInt16 a_zakon_cislo, GString a_paragraf, GString a_odstavec, GString a_pismeno, GString a_znacka_nase, GString a_sp_zn_nase, GDateTime a_dat_doruc, GInt16 a_zapis_hist)
		{

			//kontrola parametru
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			// All checks run before any field is written, so a null argument throws
			// GArgumentNullException naming that argument and leaves every parameter as it was.
			// Only the wrapper object is checked: a non-null wrapper whose IsNull is true passes
			// and is stored as such.
			if (a_stat == null) throw new GArgumentNullException("a_stat");
			if (a_psc == null) throw new GArgumentNullException("a_psc");
			if (a_dat_odes == null) throw new GArgumentNullException("a_dat_odes");
			if (a_znacka_odes == null) throw new GArgumentNullException("a_znacka_odes");
			if (a_sp_zn_odes == null) throw new GArgumentNullException("a_sp_zn_odes");
			if (a_dat_ze_dne == null) throw new GArgumentNullException("a_dat_ze_dne");
			if (a_pod_cis == null) throw new GArgumentNullException("a_pod_cis");
			if (a_zpusob_dor == null) throw new GArgumentNullException("a_zpusob_dor");
			if (a_druh_zas == null) throw new GArgumentNullException("a_druh_zas");
			if (a_druh_zas_zach == null) throw new GArgumentNullException("a_druh_zas_zach");
			if (a_poc_listu == null) throw new GArgumentNullException("a_poc_listu");
			if (a_poc_priloh == null) throw new GArgumentNullException("a_poc_priloh");
			if (a_poc_stran == null) throw new GArgumentNullException("a_poc_stran");
			if (a_poc_kop == null) throw new GArgumentNullException("a_poc_kop");
			if (a_poc_l_priloh == null) throw new GArgumentNullException("a_poc_l_priloh");
			if (a_poznamka == null) throw new GArgumentNullException("a_poznamka");
			if (a_nazev == null) throw new GArgumentNullException("a_nazev");
			if (a_ixs_typ == null) throw new GArgumentNullException("a_ixs_typ");
			if (a_ixs_su_cil == null) throw new GArgumentNullException("a_ixs_su_cil");
			if (a_ixs_fun_cil == null) throw new GArgumentNullException("a_ixs_fun_cil");
			if (a_ixs_esu == null) throw new GArgumentNullException("a_ixs_esu");
			if (a_por_zast == null) throw new GArgumentNullException("a_por_zast");
			if (a_lic_zast == null) throw new GArgumentNullException("a_lic_zast");
			if (a_zast_txt == null) throw new GArgumentNullException("a_zast_txt");
			if (a_dat_prij_pod == null) throw new GArgumentNullException("a_dat_prij_pod");
			if (a_spis_pl == null) throw new GArgumentNullException("a_spis_pl");
			if (a_spis_znak == null) throw new GArgumentNullException("a_spis_znak");
			if (a_s_fyz == null) throw new GArgumentNullException("a_s_fyz");
			if (a_s_ele == null) throw new GArgumentNullException("a_s_ele");
			if (a_puvod == null) throw new GArgumentNullException("a_puvod");
			if (a_st_utaj_id == null) throw new GArgumentNullException("a_st_utaj_id");
			if (a_umisteni == null) throw new GArgumentNullException("a_umisteni");
			if (a_id_vnitr_adr == null) throw new GArgumentNullException("a_id_vnitr_adr");
			if (a_utvar == null) throw new GArgumentNullException("a_utvar");
			if (a_zakon_rok == null) throw new GArgumentNullException("a_zakon_rok");
			if (a_zakon_cislo == null) throw new GArgumentNullException("a_zakon_cislo");
			if (a_paragraf == null) throw new GArgumentNullException("a_paragraf");
			if (a_odstavec == null) throw new GArgumentNullException("a_odstavec");
			if (a_pismeno == null) throw new GArgumentNullException("a_pismeno");
			if (a_znacka_nase == null) throw new GArgumentNullException("a_znacka_nase");
			if (a_sp_zn_nase == null) throw new GArgumentNullException("a_sp_zn_nase");
			if (a_dat_doruc == null) throw new GArgumentNullException("a_dat_doruc");
			if (a_zapis_hist == null) throw new GArgumentNullException("a_zapis_hist");

			// This overload never touches m_oa_log_por_cislo or m_oa_com_mode. Those keep any
			// value set earlier on this instance, or, if still null, get the session number and 0
			// from their getters when Execute or DbExecute reads them. Calling this overload after
			// the longer one therefore keeps the two leading values the longer one set.
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_stat.DbValue = a_stat.DbValue;
			m_oa_psc.DbValue = a_psc.DbValue;
			m_oa_dat_odes.DbValue = a_dat_odes.DbValue;
			m_oa_znacka_odes.DbValue = a_znacka_odes.DbValue;
			m_oa_sp_zn_odes.DbValue = a_sp_zn_odes.DbValue;
			m_oa_dat_ze_dne.DbValue = a_dat_ze_dne.DbValue;
			m_oa_pod_cis.DbValue = a_pod_cis.DbValue;
			m_oa_zpusob_dor.DbValue = a_zpusob_dor.DbValue;
			m_oa_druh_zas.DbValue = a_druh_zas.DbValue;
			m_oa_druh_zas_zach.DbValue = a_druh_zas_zach.DbValue;
			m_oa_poc_listu.DbValue = a_poc_listu.DbValue;
			m_oa_poc_priloh.DbValue = a_poc_priloh.DbValue;
			m_oa_poc_stran.DbValue = a_poc_stran.DbValue;
			m_oa_poc_kop.DbValue = a_poc_kop.DbValue;
			m_oa_poc_l_priloh.DbValue = a_poc_l_priloh.DbValue;
			m_oa_poznamka.DbValue = a_poznamka.DbValue;
			m_oa_nazev.DbValue = a_nazev.DbValue;
			m_oa_ixs_typ.DbValue = a_ixs_typ.DbValue;
			m_oa_ixs_su_cil.DbValue = a_ixs_su_cil.DbValue;
			m_oa_ixs_fun_cil.DbValue = a_ixs_fun_cil.DbValue;
			m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
			m_oa_por_zast.DbValue = a_por_zast.DbValue;
			m_oa_lic_zast.DbValue = a_lic_zast.DbValue;
			m_oa_zast_txt.DbValue = a_zast_txt.DbValue;
			m_oa_dat_prij_pod.DbValue = a_dat_prij_pod.DbValue;
			m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
			m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
			m_oa_s_fyz.DbValue = a_s_fyz.DbValue;
			m_oa_s_ele.DbValue = a_s_ele.DbValue;
			m_oa_puvod.DbValue = a_puvod.DbValue;
			m_oa_st_utaj_id.DbValue = a_st_utaj_id.DbValue;
			m_oa_umisteni.DbValue = a_umisteni.DbValue;
			m_oa_id_vnitr_adr.DbValue = a_id_vnitr_adr.DbValue;
			m_oa_utvar.DbValue = a_utvar.DbValue;
			m_oa_zakon_rok.DbValue = a_zakon_rok.DbValue;
			m_oa_zakon_cislo.DbValue = a_zakon_cislo.DbValue;
			m_oa_paragraf.DbValue = a_paragraf.DbValue;
			m_oa_odstavec.DbValue = a_odstavec.DbValue;
			m_oa_pismeno.DbValue = a_pismeno.DbValue;
			m_oa_znacka_nase.DbValue = a_znacka_nase.DbValue;
			m_oa_sp_zn_nase.DbValue = a_sp_zn_nase.DbValue;
			m_oa_dat_doruc.DbValue = a_dat_doruc.DbValue;
			m_oa_zapis_hist.DbValue = a_zapis_hist.DbValue;
		}
		/// <summary>
		/// Nastavi vstupni parametry procedury pro spusteni, vcetne jinak nepovinnych
		/// </summary>
		public void SetInParams(GInt32 a_log_por_cislo, GInt16 a_com_mode, GString a_ixp, GInt16 a_stat, GString a_psc, GDateTime a_dat_odes, GString a_znacka_odes, GString a_sp_zn_odes, GDateTime a_dat_ze_dne, GString a_pod_cis, GInt16 a_zpusob_dor, GInt16 a_druh_zas, GInt16 a_druh_zas_zach, GString a_poc_listu, GInt32 a_poc_priloh, GInt32 a_poc_stran, GInt32 a_poc_kop, GString a_poc_l_priloh, GString a_poznamka, GString a_nazev, GString a_ixs_typ, GString a_ixs_su_cil, GString a_ixs_fun_cil, GString a_ixs_esu, GInt32 a_por_zast, GString a_lic_zast, GString a_zast_txt, GDateTime a_dat_prij_pod, GString a_spis_pl, GString a_spis_znak, GInt16 a_s_fyz, GInt16 a_s_ele, GInt16 a_puvod, GInt16 a_st_utaj_id, GString a_umisteni, GString a_id_vnitr_adr, GString a_utvar, GInt16 a_zakon_rok, GInt16 a_zakon_cislo, GString a_paragraf, GString a_odstavec, GString a_pismeno, GString a_znacka_nase, GString a_sp_zn_nase, GDateTime a_dat_doruc, GInt16 a_zapis_hist)
		{

			//kontrola parametru
			if (a_log_por_cislo == null) throw new GArgumentNullException("a_log_por_cislo");
			// These are the same checks as in the short overload, plus the two leading inputs. A
			// wrapper for a_log_por_cislo or a_com_mode whose IsNull is true still passes; the
			// stored null then gets the session number or 0 from the getter when the call is
			// built.
			if (a_com_mode == null) throw new GArgumentNullException("a_com_mode");
			if (a_ixp == null) throw new GArgumentNullException("a_ixp");
			if (a_stat == null) throw new GArgumentNullException("a_stat");
			if (a_psc == null) throw new GArgumentNullException("a_psc");
			if (a_dat_odes == null) throw new GArgumentNullException("a_dat_odes");
			if (a_znacka_odes == null) throw new GArgumentNullException("a_znacka_odes");
			if (a_sp_zn_odes == null) throw new GArgumentNullException("a_sp_zn_odes");
			if (a_dat_ze_dne == null) throw new GArgumentNullException("a_dat_ze_dne");
			if (a_pod_cis == null) throw new GArgumentNullException("a_pod_cis");
			if (a_zpusob_dor == null) throw new GArgumentNullException("a_zpusob_dor");
			if (a_druh_zas == null) throw new GArgumentNullException("a_druh_zas");
			if (a_druh_zas_zach == null) throw new GArgumentNullException("a_druh_zas_zach");
			if (a_poc_listu == null) throw new GArgumentNullException("a_poc_listu");
			if (a_poc_priloh == null) throw new GArgumentNullException("a_poc_priloh");
			if (a_poc_stran == null) throw new GArgumentNullException("a_poc_stran");
			if (a_poc_kop == null) throw new GArgumentNullException("a_poc_kop");
			if (a_poc_l_priloh == null) throw new GArgumentNullException("a_poc_l_priloh");
			if (a_poznamka == null) throw new GArgumentNullException("a_poznamka");
			if (a_nazev == null) throw new GArgumentNullException("a_nazev");
			if (a_ixs_typ == null) throw new GArgumentNullException("a_ixs_typ");
			if (a_ixs_su_cil == null) throw new GArgumentNullException("a_ixs_su_cil");
			if (a_ixs_fun_cil == null) throw new GArgumentNullException("a_ixs_fun_cil");
			if (a_ixs_esu == null) throw new GArgumentNullException("a_ixs_esu");
			if (a_por_zast == null) throw new GArgumentNullException("a_por_zast");
			if (a_lic_zast == null) throw new GArgumentNullException("a_lic_zast");
			if (a_zast_txt == null) throw new GArgumentNullException("a_zast_txt");
			if (a_dat_prij_pod == null) throw new GArgumentNullException("a_dat_prij_pod");
			if (a_spis_pl == null) throw new GArgumentNullException("a_spis_pl");
			if (a_spis_znak == null) throw new GArgumentNullException("a_spis_znak");
			if (a_s_fyz == null) throw new GArgumentNullException("a_s_fyz");
			if (a_s_ele == null) throw new GArgumentNullException("a_s_ele");
			if (a_puvod == null) throw new GArgumentNullException("a_puvod");
			if (a_st_utaj_id == null) throw new GArgumentNullException("a_st_utaj_id");
			if (a_umisteni == null) throw new GArgumentNullException("a_umisteni");
			if (a_id_vnitr_adr == null) throw new GArgumentNullException("a_id_vnitr_adr");
			if (a_utvar == null) throw new GArgumentNullException("a_utvar");
			if (a_zakon_rok == null) throw new GArgumentNullException("a_zakon_rok");
			if (a_zakon_cislo == null) throw new GArgumentNullException("a_zakon_cislo");
			if (a_paragraf == null) throw new GArgumentNullException("a_paragraf");
			if (a_odstavec == null) throw new GArgumentNullException("a_odstavec");
			if (a_pismeno == null) throw new GArgumentNullException("a_pismeno");
			if (a_znacka_nase == null) throw new GArgumentNullException("a_znacka_nase");
			if (a_sp_zn_nase == null) throw new GArgumentNullException("a_sp_zn_nase");
			if (a_dat_doruc == null) throw new GArgumentNullException("a_dat_doruc");
			if (a_zapis_hist == null) throw new GArgumentNullException("a_zapis_hist");

			// Copying a_log_por_cislo here overrides the session number the getter would otherwise
			// supply, and a_com_mode overrides the default 0. The remaining 44 assignments are the
			// same as in the short overload.
			m_oa_log_por_cislo.DbValue = a_log_por_cislo.DbValue;
			m_oa_com_mode.DbValue = a_com_mode.DbValue;
			m_oa_ixp.DbValue = a_ixp.DbValue;
			m_oa_stat.DbValue = a_stat.DbValue;
			m_oa_psc.DbValue = a_psc.DbValue;
			m_oa_dat_odes.DbValue = a_dat_odes.DbValue;
			m_oa_znacka_odes.DbValue = a_znacka_odes.DbValue;
			m_oa_sp_zn_odes.DbValue = a_sp_zn_odes.DbValue;
			m_oa_dat_ze_dne.DbValue = a_dat_ze_dne.DbValue;
			m_oa_pod_cis.DbValue = a_pod_cis.DbValue;
			m_oa_zpusob_dor.DbValue = a_zpusob_dor.DbValue;
			m_oa_druh_zas.DbValue = a_druh_zas.DbValue;
			m_oa_druh_zas_zach.DbValue = a_druh_zas_zach.DbValue;
			m_oa_poc_listu.DbValue = a_poc_listu.DbValue;
			m_oa_poc_priloh.DbValue = a_poc_priloh.DbValue;
			m_oa_poc_stran.DbValue = a_poc_stran.DbValue;
			m_oa_poc_kop.DbValue = a_poc_kop.DbValue;
			m_oa_poc_l_priloh.DbValue = a_poc_l_priloh.DbValue;
			m_oa_poznamka.DbValue = a_poznamka.DbValue;
			m_oa_nazev.DbValue = a_nazev.DbValue;
			m_oa_ixs_typ.DbValue = a_ixs_typ.DbValue;
			m_oa_ixs_su_cil.DbValue = a_ixs_su_cil.DbValue;
			m_oa_ixs_fun_cil.DbValue = a_ixs_fun_cil.DbValue;
			m_oa_ixs_esu.DbValue = a_ixs_esu.DbValue;
			m_oa_por_zast.DbValue = a_por_zast.DbValue;
			m_oa_lic_zast.DbValue = a_lic_zast.DbValue;
			m_oa_zast_txt.DbValue = a_zast_txt.DbValue;
			m_oa_dat_prij_pod.DbValue = a_dat_prij_pod.DbValue;
			m_oa_spis_pl.DbValue = a_spis_pl.DbValue;
			m_oa_spis_znak.DbValue = a_spis_znak.DbValue;
			m_oa_s_fyz.DbValue = a_s_fyz.DbValue;
			m_oa_s_ele.DbValue = a_s_ele.DbValue;
			m_oa_puvod.DbValue = a_puvod.DbValue;
			m_oa_st_utaj_id.DbValue = a_st_utaj_id.DbValue;
			m_oa_umisteni.DbValue = a_umisteni.DbValue;
			m_oa_id_vnitr_adr.DbValue = a_id_vnitr_adr.DbValue;
			m_oa_utvar.DbValue = a_utvar.DbValue;
			m_oa_zakon_rok.DbValue = a_zakon_rok.DbValue;
			m_oa_zakon_cislo.DbValue = a_zakon_cislo.DbValue;
			m_oa_paragraf.DbValue = a_paragraf.DbValue;
			m_oa_odstavec.DbValue = a_odstavec.DbValue;
			m_oa_pismeno.DbValue = a_pismeno.DbValue;
			m_oa_znacka_nase.DbValue = a_znacka_nase.DbValue;
			m_oa_sp_zn_nase.DbValue = a_sp_zn_nase.DbValue;
			m_oa_dat_doruc.DbValue = a_dat_doruc.DbValue;
			m_oa_zapis_hist.DbValue = a_zapis_hist.DbValue;
		}

		/// <summary>
		///  Spusti proceduru na serveru
		/// </summary>
		public void Execute()
		{
			// SpPrepare is given the names set in the constructor. The input and output lists are
			// defined after it and before SpExecute, and CheckSpResult runs only after SpExecute
			// has returned.
			SpPrepare(this.OwnerName, this.PackageName, this.ProcedureName);
			// The 46 inputs are passed by position in this fixed order, the same order as the
			// longer SetInParams overload. Reordering this array changes which value reaches which
			// procedure parameter. The array is built through the properties, so this is the point
			// where a_log_por_cislo and a_com_mode fall back to the session number and 0 if still
			// null.
			SpDefineInParams(new IGDbType[] {a_log_por_cislo, a_com_mode, a_ixp, a_stat, a_psc, a_dat_odes, a_znacka_odes, a_sp_zn_odes, a_dat_ze_dne, a_pod_cis, a_zpusob_dor, a_druh_zas, a_druh_zas_zach, a_poc_listu, a_poc_priloh, a_poc_stran, a_poc_kop, a_poc_l_priloh, a_poznamka, a_nazev, a_ixs_typ, a_ixs_su_cil, a_ixs_fun_cil, a_ixs_esu, a_por_zast, a_lic_zast, a_zast_txt, a_dat_prij_pod, a_spis_pl, a_spis_znak, a_s_fyz, a_s_ele, a_puvod, a_st_utaj_id, a_umisteni, a_id_vnitr_adr, a_utvar, a_zakon_rok, a_zakon_cislo, a_paragraf, a_odstavec, a_pismeno, a_znacka_nase, a_sp_zn_nase, a_dat_doruc, a_zapis_hist});
			// Six outputs: the five error holders of the base class, then o_dat_zmena. The o_
			// properties return these same objects, so whatever the call stores in them is what
			// callers read through those properties afterwards.
			SpDefineOutParams(new IGDbType[] {o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena});
			SpExecute();
			// Execute has no error handling of its own, so any exception from SpPrepare, SpExecute
			// or CheckSpResult reaches the caller.
			CheckSpResult();
		}
		
		/// <summary>
		/// Spusti proceduru na serveru s kodem mista chyby
		/// </summary>
		///  <param name="a_error_location_code">cislo k telu funkce</param>	
		public void DbExecute(int a_error_location_code)
		{
			// Hands the same names and the same two positional arrays as Execute to the base
			// DbExecute, together with a_error_location_code. The two methods must list the
			// parameters in the same order, so a change to one array belongs in both. Building the
			// input array reads the properties, so the defaults of a_log_por_cislo and a_com_mode
			// apply here too.
			base.DbExecute(a_error_location_code, this.OwnerName, this.PackageName, this.ProcedureName, new IGDbType[] {a_log_por_cislo, a_com_mode, a_ixp, a_stat, a_psc, a_dat_odes, a_znacka_odes, a_sp_zn_odes, a_dat_ze_dne, a_pod_cis, a_zpusob_dor, a_druh_zas, a_druh_zas_zach, a_poc_listu, a_poc_priloh, a_poc_stran, a_poc_kop, a_poc_l_priloh, a_poznamka, a_nazev, a_ixs_typ, a_ixs_su_cil, a_ixs_fun_cil, a_ixs_esu, a_por_zast, a_lic_zast, a_zast_txt, a_dat_prij_pod, a_spis_pl, a_spis_znak, a_s_fyz, a_s_ele, a_puvod, a_st_utaj_id, a_umisteni, a_id_vnitr_adr, a_utvar, a_zakon_rok, a_zakon_cislo, a_paragraf, a_odstavec, a_pismeno, a_znacka_nase, a_sp_zn_nase, a_dat_doruc, a_zapis_hist},new IGDbType[] {o_gor_err, o_sql_err, o_isam_err, o_txt_err, o_lok_err, o_dat_zmena});
		}

		/// <summary>
		///  Spusti proceduru na serveru
		/// </summary>
		[Obsolete]
		public void ExecuteGin(bool AutoLog, bool AutoEndTrans, int LogPorCislo)
		{
			// The three arguments are ignored and the call runs exactly as Execute, so AutoLog,
			// AutoEndTrans and LogPorCislo have no effect. To send a specific sequence number, set
			// a_log_por_cislo before calling.
			Execute();
		}
	}
}
