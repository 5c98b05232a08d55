#pragma warning disable
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Server 
{
	///<Summary>
	///Třída GBankovniVypisy provádí základní operace s trvalými daty Bankovní výpisy.
	///</Summary>
	public class GBankovniVypisy : GAppLogic, IGBankovniVypisy, ELDENIAServerGenerator482
	{
		#region Predefined methods

		/// <Summary>
		/// Metoda vloží do zdrojové tabulky nové bankovní výpisy. 
		/// </Summary>
		/// <param name="ixp_p">Interní identifikátor bankovního výpisu (výstup). Je generován uvnitř metody.</param>
		/// <param name="lic_p">Licence((á6)).</param>
		/// <param name="rok_p">Rok kalendáře((i2))(výstup).</param>
		/// <param name="status_pis_p">Status písemnosti((i2)).</param>
		/// <param name="ixs_fun_akt_p">Interní identifikátor zaměstnance, kterému písemnost patří((i4)).</param>
		/// <param name="ixs_su_akt_p">Interní identifikátor skupiny uživatelů, které písemnost patří((i4)).</param>
		/// <param name="nazev_p">Název bankovního účtu(atributy značí výstup - není zde, ale je to tak v Ring)((a100)).</param>
		/// <param name="typ_ag_p">Typ agendy Č. agendy((i2)).</param>
		/// <param name="gen_mode_p">Příznak výstupu písemnosti do vygenerovaného kanálu((i2)).</param>
		/// <param name="com_mode_p">Příznak výstupu písemnosti do zvoleného kanálu((i2)).</param>
		/// <param name="s_ele_p">Příznak výstupu písemnosti elektronickou poštou((i2)).</param>
		/// <param name="s_fyz_p">Příznak výstupu písemnosti fyzickou poštou((i2)).</param>
		/// <param name="s_sgn_p">Příznak výstupu písemnosti digitálním podpisem((i2)).</param>
		/// <param name="uzo_p">UZO v rámci příjmu DD - pouze pro datovou schránku((a50)).</param>
		/// <param name="spis_pl_p">Příznak písemnosti uložené v plné evidenci((a1)).</param>
		/// <param name="spis_znak_p">Příznak palcové spisové značky((a1)).</param>
		/// <param name="ixs_fun_wfl_p">Interní identifikátor osoby, která zadala pro úpravu k nadřízenému(atributy značí výstup - není zde, ale je to tak v Ring)((i4)).</param>
		/// <param name="ixs_su_wfl_p">Interní identifikátor skupiny, ve které zadala osoba, která zadala pro úpravu bankovní výpis k nadřízenému(atributy značí výstup - není zde, ale je to tak v Ring)((i4)).</param>
		/// <param name="ico_p">Identifikační číslo účetní jednotky(atributy značí výstup - není zde, ale je to tak v Ring)((a22)).</param>
		/// <param name="ucs_p">Údaj o majiteli bankovního účtu – v tomto případě o účetní jednotce(atributy značí výstup - není zde, ale je to tak v Ring)((a16)).</param>
		/// <param name="nks_p">Název bankovního účtu(atributy značí výstup - není zde, ale je to tak v Ring)((a100)).</param>
		/// <param name="ixp_den_p">Interní identifikátor bankovního účtu -referencující bankovní účet v adresáři dluhů((a3)).</param>
		/// <param name="ac_p">Kód bankovního výpisu, který vymezuje číselnou řadu pro danou kategorii bankovních účtů; Má význam předčíslí. Kód musí být definován v Adresáři účetních jednotek – zdrojový kód 25 – jako dostavěný((a20)).</param>
		/// <param name="sk_vl_p">Symbol ČNB(atributy značí výstup - není zde, ale je to tak v Ring)((a8)).</param>
		/// <param name="bu_vl_p">Kód národní banky, ve které účetní jednotka natrvalo nebo dočasně vede účty(atributy značí výstup - není zde, ale je to tak v Ring)((a10)).</param>
		/// <param name="dat_str_zus_p">Datum stavu na bankovním účtu", u zápočtu - Zbývá uplatnit((d10)).</param>
		/// <param name="str_zus_p">částka v tis. korun((n12.2)).</param>
		/// <param name="dat_nov_zus_p">Datum novat-bilance na bankovním účtu", u zápočtu - Zbývá upln.v tomto období((d10)).</param>
		/// <param name="nov_zus_p">částka v tis. korun((n12.2)).</param>
		/// <param name="obr_deb_p">Obrat na straně MD( v tis.korun,.)((n12.2)).</param>
		/// <param name="obr_kre_p">Obrat na straně Dal.( v tis.korun,.)((n12.2)).</param>
		/// <param name="rok_pid_p">Rok, ve kterém začíná rozhodné období. Pokud není uvedena celá osmimístná patnáctka, zde vyplněný rok připočte k roku datumu rozhodného období; (i2)-- Konflikt(let vš)(výstup).</param>
		/// <param name="cis_pid_p">Číslo rozhodného období((i2)).</param>
		/// <param name="ozn_dav_p">Příznak, zda u přijatých daňových výpisů z bankovních účtů, končících výpisem číslo 72 (u Komerční banky 32), došlo také v návaznosti na: • jeho rekonstrukci, • nebo kompenzaci platebních zůstatků na bankovním účtu. Parametr se vyplňuje ručně nebo algoritmem, kdy platí následující pravidla: A1. Pokud se jedná o daňový výpis z bankovního účtu zakončený výpisem č. 72 (resp. u Komerční 32), pak systém: • resp. uživatel obsadí parametr nenulovou hodnotou „1“ (tj. ne „N“); Podmínkou je, že dle platebních parametrů účtu alespoň jedna hodnota, uvedená v těchto dvou parametrech: - ác_drc_okz (obrat v Dal. na celkovém pohybu) an;( kladná hodnota), - ác_dmc_okz (obrat v MD na celkovém pohybu) an; (kladná hodnota) je větší než nula (Tj. alespoň jeden parametr obsahuje kladnou hodnotu), A2. Není-li splněna podmínka A1, pak systém resp. uživatel: • zde obsadí nulovou hodnotou, tj. „N“. ... CoSe ale může stát, že bude třeba provést rekonstrukci tohoto daňového výpisu a to proto, že účetní jednotka, resp. bankovní účet splňuje některou z následujících podmínek: B1. Výše platebního zůstatku poslední (tj. č. 72) (případně č. 32) daňového výpisu možného-odpočitatelného (pro DPH) (tj. ác_str_zus > 0). B2. Výše platebního zůstatku poslední (tj. č. 72) (případně č. 32) daňového výpisu (k doplacení státu pro DPH) (tj. ác_str_zus < 0). B3. Je nulový rozdíl mezi součtem platebních (a) nezúčtovaných (po splatnosti nebo po datu vystavení) uskutečněných dodávek, tj. ác_obr_kde − ác_obr_kre a platebním zůstatkem daňového výpisu: Když: {ác_obr_kde − ác_obr_kre − ác_str_zus} = 0. B4. Je-li nenulový rozdíl (tj. kladný nebo záporný) mezi součtem platebních (a) nezúčtovaných (po splatnosti nebo po datu vystavení) uskutečněných dodávek, tj. ác_obr_kde − ác_obr_kre a příjmovými ukazateli, uvedenými v daňovém výpisu - dle následujícího vzorce: {ác_obr_kde − ác_obr_kre − ác_nov_zus} ≠ 0 (dle 0.0113).(i1)(N, D, P)(value).</param>
		/// <param name="ktg_typ_p">Č. kategorie BÚ v rámci Typu bankovního účtu. Kategorie BÚ jsou pevně dané podle nastavení v Eko.Designeru v projektu Ko.Eko - kartotéka Banka; Parametr nelze v ročním výpisu měnit.((i2)).</param>
		/// <param name="ixs_typ_p">Kód typu bankovního účtu((a5)).</param>
		/// <param name="eko_akt_p">Sloupec očekávané ukončení splátek - czo((i2)).</param>
		/// <param name="dat_evid_p">Datum vyhotovení bankovního výpisu pro potřeby evidence((d10)).</param>
		/// <param name="cis_pid_e_p">Číslo rozhodného období((i2)).</param>
		/// <param name="ac_ag_p">Kód bankovního účtu((a20)).</param>
		/// <param name="s_bvy_p">Stav pohledávky u evidenčního debtora((i2)).</param>
		/// <param name="c_bil_p">Výsledky nákladů a výnosů bilančního charakteru((n12.2)).</param>
		/// <param name="c_limdz_p">Limit debetního zůstatku((n12.2)).</param>
		/// <param name="c_rez_p">Rezervovaná částka(i2)(0,66001931((n12.2)).</param>
		/// <param name="typ_vypis_p">Druh kopie výpisu resp. nevytvářet kopii.((i1)).</param>
		/// <param name="priz_view">Příznak, že je založen pohled na výpis a jeho přidružené záznamy(i2)(value).</param>
		/// <param name="dat_zmena">Datum poslední změny(d10t8)(value).</param>
		/// <param name="s_prij">Příznak výstupu písemnosti elektronickou poštou(i2)(value).</param>
		public void InsertBankovniVypis(
			ref GString ixp_p,
			ref GString lic_p,
			ref GInt16 rok_p,
			ref GInt16 status_pis_p,
			ref GString ixs_fun_akt_p,
			ref GString ixs_su_akt_p,
			GString nazev_p,
			GInt16 typ_ag_p,
			GInt16 gen_mode_p,
			GInt16 com_mode_p,
			GInt16 s_ele_p,
			GInt16 s_fyz_p,
			GInt16 s_sgn_p,
			GString uzo_p,
			GString spis_pl_p,
			GString spis_znak_p,
			ref GString ixs_fun_wfl_p,
			ref GString ixs_su_wfl_p,
			ref GString ico_p,
			ref GString ucs_p,
			ref GString nks_p,
			ref GString ixp_den_p,
			ref GString ac_p,
			ref GString sk_vl_p,
			ref GString bu_vl_p,
			ref GDate dat_str_zus_p,
			ref GDecimal str_zus_p,
			ref GDate dat_nov_zus_p,
			ref GDecimal nov_zus_p,
			ref GDecimal obr_deb_p,
			ref GDecimal obr_kre_p,
			ref GInt16 rok_pid_p,
			ref GInt16 cis_pid_p,
			ref GString ozn_dav_p,
			ref GInt16 ktg_typ_p,
			ref GString ixs_typ_p,
			ref GInt16 eko_akt_p,
			ref GDate dat_evid_p,
			ref GInt16 cis_pid_e_p,
			ref GString ac_ag_p,
			ref GInt16 s_bvy_p,
			ref GDecimal c_bil_p,
			ref GDecimal c_limdz_p,
			ref GDecimal c_rez_p,
			ref GInt16 typ_vypis_p,
			out GInt16 priz_view,
			out GDateTime dat_zmena,
			out GInt16 s_prij)
		{
			// UT_GEN(IATD45_line_foreach_2, ID=0x01C09F3EDB6F32EC17F021B2098340BCD383)
			this.InsertBankovniVypis(
				ref ixp_p,
				ref lic_p,
				ref rok_p,
				ref status_pis_p,
				ref ixs_fun_akt_p,
				ref ixs_su_akt_p,
				nazev_p,
				typ_ag_p,
				gen_mode_p,
				com_mode_p,
				s_ele_p,
				s_fyz_p,
				s_sgn_p,
				uzo_p,
				spis_pl_p,
				spis_znak_p,
				ref ixs_fun_wfl_p,
				ref ixs_su_wfl_p,
				ref ico_p,
				ref ucs_p,
				ref nks_p,
				ref ixp_den_p,
				ref ac_p,
				ref sk_vl_p,
				ref bu_vl_p,
				ref dat_str_zus_p,
				ref str_zus_p,
				ref dat_nov_zus_p,
				ref nov_zus_p,
				ref obr_deb_p,
				ref obr_kre_p,
				ref rok_pid_p,
				ref cis_pid_p,
				ref ozn_dav_p,
				ref ktg_typ_p,
				ref ixs_typ_p,
				ref eko_akt_p,
				ref dat_evid_p,
				ref cis_pid_e_p,
				ref ac_ag_p,
				ref s_bvy_p,
				ref c_bil_p,
				ref c_limdz_p,
				ref c_rez_p,
				ref typ_vypis_p,
				out priz_view,
				out dat_zmena,
				out s_prij,
				true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.45.0.0")]
		void IGBankovniVypisy.InsertBankovniVypis(
			ref GString ixp_p,
			ref GString lic_p,
			ref GInt16 rok_p,
			ref GInt16 status_pis_p,
			ref GString ixs_fun_akt_p,
			ref GString ixs_su_akt_p,
			GString nazev_p,
			GInt16 typ_ag_p,
			GInt16 gen_mode_p,
			GInt16 com_mode_p,
			GInt16 s_ele_p,
			GInt16 s_fyz_p,
			GInt16 s_sgn_p,
			GString uzo_p,
			GString spis_pl_p,
			GString spis_znak_p,
			ref GString ixs_fun_wfl_p,
			ref GString ixs_su_wfl_p,
			ref GString ico_p,
			ref GString ucs_p,
			ref GString nks_p,
			ref GString ixp_den_p,
			ref GString ac_p,
			ref GString sk_vl_p,
			ref GString bu_vl_p,
			ref GDate dat_str_zus_p,
			ref GDecimal str_zus_p,
			ref GDate dat_nov_zus_p,
			ref GDecimal nov_zus_p,
			ref GDecimal obr_deb_p,
			ref GDecimal obr_kre_p,
			ref GInt16 rok_pid_p,
			ref GInt16 cis_pid_p,
			ref GString ozn_dav_p,
			ref GInt16 ktg_typ_p,
			ref GString ixs_typ_p,
			ref GInt16 eko_akt_p,
			ref GDate dat_evid_p,
			ref GInt16 cis_pid_e_p,
			ref GString ac_ag_p,
			ref GInt16 s_bvy_p,
			ref GDecimal c_bil_p,
			ref GDecimal c_limdz_p,
			ref GDecimal c_rez_p,
			ref GInt16 typ_vypis_p,
			out GInt16 priz_view,
			out GDateTime dat_zmena,
			out GInt16 s_prij)
		{
			this.InsertBankovniVypis(
				ref ixp_p,
				ref lic_p,
				ref rok_p,
				ref status_pis_p,
				ref ixs_fun_akt_p,
				ref ixs_su_akt_p,
				nazev_p,
				typ_ag_p,
				gen_mode_p,
				com_mode_p,
				s_ele_p,
				s_fyz_p,
				s_sgn_p,
				uzo_p,
				spis_pl_p,
				spis_znak_p,
				ref ixs_fun_wfl_p,
				ref ixs_su_wfl_p,
				ref ico_p,
				ref ucs_p,
				ref nks_p,
				ref ixp_den_p,
				ref ac_p,
				ref sk_vl_p,
				ref bu_vl_p,
				ref dat_str_zus_p,
				ref str_zus_p,
				ref dat_nov_zus_p,
				ref nov_zus_p,
				ref obr_deb_p,
				ref obr_kre_p,
				ref rok_pid_p,
				ref cis_pid_p,
				ref ozn_dav_p,
				ref ktg_typ_p,
				ref ixs_typ_p,
				ref eko_akt_p,
				ref dat_evid_p,
				ref cis_pid_e_p,
				ref ac_ag_p,
				ref s_bvy_p,
				ref c_bil_p,
				ref c_limdz_p,
				ref c_rez_p,
				ref typ_vypis_p,
				out priz_view,
				out dat_zmena,
				out s_prij,
				true);
		}

		/// <Summary>
		/// Metoda vloží do zdrojové tabulky nové bankovní výpisy. 
		/// </Summary>
		/// <param name="ixp_p">Interní identifikátor bankovního výpisu (výstup). Je generován uvnitř metody.</param>
		/// <param name="lic_p">Licence((á6)).</param>
		/// <param name="rok_p">Rok kalendáře((i2))(výstup).</param>
		/// <param name="status_pis_p">Status písemnosti((i2)).</param>
		/// <param name="ixs_fun_akt_p">Interní identifikátor zaměstnance, kterému písemnost patří((i4)).</param>
		/// <param name="ixs_su_akt_p">Interní identifikátor skupiny uživatelů, které písemnost patří((i4)).</param>
		/// <param name="nazev_p">Název bankovního účtu(atributy značí výstup - není zde, ale je to tak v Ring)((a100)).</param>
		/// <param name="typ_ag_p">Typ agendy Č. agendy((i2)).</param>
		/// <param name="gen_mode_p">Příznak výstupu písemnosti do vygenerovaného kanálu((i2)).</param>
		/// <param name="com_mode_p">Příznak výstupu písemnosti do zvoleného kanálu((i2)).</param>
		/// <param name="s_ele_p">Příznak výstupu písemnosti elektronickou poštou((i2)).</param>
		/// <param name="s_fyz_p">Příznak výstupu písemnosti fyzickou poštou((i2)).</param>
		/// <param name="s_sgn_p">Příznak výstupu písemnosti digitálním podpisem((i2)).</param>
		/// <param name="uzo_p">UZO v rámci příjmu DD - pouze pro datovou schránku((a50)).</param>
		/// <param name="spis_pl_p">Příznak písemnosti uložené v plné evidenci((a1)).</param>
		/// <param name="spis_znak_p">Příznak palcové spisové značky((a1)).</param>
		/// <param name="ixs_fun_wfl_p">Interní identifikátor osoby, která zadala pro úpravu k nadřízenému(atributy značí výstup - není zde, ale je to tak v Ring)((i4)).</param>
		/// <param name="ixs_su_wfl_p">Interní identifikátor skupiny, ve které zadala osoba, která zadala pro úpravu bankovní výpis k nadřízenému(atributy značí výstup - není zde, ale je to tak v Ring)((i4)).</param>
		/// <param name="ico_p">Identifikační číslo účetní jednotky(atributy značí výstup - není zde, ale je to tak v Ring)((a22)).</param>
		/// <param name="ucs_p">Údaj o majiteli bankovního účtu – v tomto případě o účetní jednotce(atributy značí výstup - není zde, ale je to tak v Ring)((a16)).</param>
		/// <param name="nks_p">Název bankovního účtu(atributy značí výstup - není zde, ale je to tak v Ring)((a100)).</param>
		/// <param name="ixp_den_p">Interní identifikátor bankovního účtu -referencující bankovní účet v adresáři dluhů((a3)).</param>
		/// <param name="ac_p">Kód bankovního výpisu, který vymezuje číselnou řadu pro danou kategorii bankovních účtů; Má význam předčíslí. Kód musí být definován v Adresáři účetních jednotek – zdrojový kód 25 – jako dostavěný((a20)).</param>
		/// <param name="sk_vl_p">Symbol ČNB(atributy značí výstup - není zde, ale je to tak v Ring)((a8)).</param>
		/// <param name="bu_vl_p">Kód národní banky, ve které účetní jednotka natrvalo nebo dočasně vede účty(atributy značí výstup - není zde, ale je to tak v Ring)((a10)).</param>
		/// <param name="dat_str_zus_p">Datum stavu na bankovním účtu", u zápočtu - Zbývá uplatnit((d10)).</param>
		/// <param name="str_zus_p">částka v tis. korun((n12.2)).</param>
		/// <param name="dat_nov_zus_p">Datum novat-bilance na bankovním účtu", u zápočtu - Zbývá upln.v tomto období((d10)).</param>
		/// <param name="nov_zus_p">částka v tis. korun((n12.2)).</param>
		/// <param name="obr_deb_p">Obrat na straně MD( v tis.korun,.)((n12.2)).</param>
		/// <param name="obr_kre_p">Obrat na straně Dal.( v tis.korun,.)((n12.2)).</param>
		/// <param name="rok_pid_p">Rok, ve kterém začíná rozhodné období. Pokud není uvedena celá osmimístná patnáctka, zde vyplněný rok připočte k roku datumu rozhodného období; (i2)-- Konflikt(let vš)(výstup).</param>
		/// <param name="cis_pid_p">Číslo rozhodného období((i2)).</param>
		/// <param name="ozn_dav_p">Příznak, zda u přijatých daňových výpisů z bankovních účtů, končících výpisem číslo 72 (u Komerční banky 32), došlo také v návaznosti na: • jeho rekonstrukci, • nebo kompenzaci platebních zůstatků na bankovním účtu. Parametr se vyplňuje ručně nebo algoritmem, kdy platí následující pravidla: A1. Pokud se jedná o daňový výpis z bankovního účtu zakončený výpisem č. 72 (resp. u Komerční 32), pak systém: • resp. uživatel obsadí parametr nenulovou hodnotou „1“ (tj. ne „N“); Podmínkou je, že dle platebních parametrů účtu alespoň jedna hodnota, uvedená v těchto dvou parametrech: - ác_drc_okz (obrat v Dal. na celkovém pohybu) an;( kladná hodnota), - ác_dmc_okz (obrat v MD na celkovém pohybu) an; (kladná hodnota) je větší než nula (Tj. alespoň jeden parametr obsahuje kladnou hodnotu), A2. Není-li splněna podmínka A1, pak systém resp. uživatel: • zde obsadí nulovou hodnotou, tj. „N“. ... CoSe ale může stát, že bude třeba provést rekonstrukci tohoto daňového výpisu a to proto, že účetní jednotka, resp. bankovní účet splňuje některou z následujících podmínek: B1. Výše platebního zůstatku poslední (tj. č. 72) (případně č. 32) daňového výpisu možného-odpočitatelného (pro DPH) (tj. ác_str_zus > 0). B2. Výše platebního zůstatku poslední (tj. č. 72) (případně č. 32) daňového výpisu (k doplacení státu pro DPH) (tj. ác_str_zus < 0). B3. Je nulový rozdíl mezi součtem platebních (a) nezúčtovaných (po splatnosti nebo po datu vystavení) uskutečněných dodávek, tj. ác_obr_kde − ác_obr_kre a platebním zůstatkem daňového výpisu: Když: {ác_obr_kde − ác_obr_kre − ác_str_zus} = 0. B4. Je-li nenulový rozdíl (tj. kladný nebo záporný) mezi součtem platebních (a) nezúčtovaných (po splatnosti nebo po datu vystavení) uskutečněných dodávek, tj. ác_obr_kde − ác_obr_kre a příjmovými ukazateli, uvedenými v daňovém výpisu - dle následujícího vzorce: {ác_obr_kde − ác_obr_kre − ác_nov_zus} ≠ 0 (dle 0.0113).(i1)(N, D, P)(value).</param>
		/// <param name="ktg_typ_p">Č. kategorie BÚ v rámci Typu bankovního účtu. Kategorie BÚ jsou pevně dané podle nastavení v Eko.Designeru v projektu Ko.Eko - kartotéka Banka; Parametr nelze v ročním výpisu měnit.((i2)).</param>
		/// <param name="ixs_typ_p">Kód typu bankovního účtu((a5)).</param>
		/// <param name="eko_akt_p">Sloupec očekávané ukončení splátek - czo((i2)).</param>
		/// <param name="dat_evid_p">Datum vyhotovení bankovního výpisu pro potřeby evidence((d10)).</param>
		/// <param name="cis_pid_e_p">Číslo rozhodného období((i2)).</param>
		/// <param name="ac_ag_p">Kód bankovního účtu((a20)).</param>
		/// <param name="s_bvy_p">Stav pohledávky u evidenčního debtora((i2)).</param>
		/// <param name="c_bil_p">Výsledky nákladů a výnosů bilančního charakteru((n12.2)).</param>
		/// <param name="c_limdz_p">Limit debetního zůstatku((n12.2)).</param>
		/// <param name="c_rez_p">Rezervovaná částka(i2)(0,66001931((n12.2)).</param>
		/// <param name="typ_vypis_p">Druh kopie výpisu resp. nevytvářet kopii.((i1)).</param>
		/// <param name="priz_view">Příznak, že je založen pohled na výpis a jeho přidružené záznamy(i2)(value).</param>
		/// <param name="dat_zmena">Datum poslední změny(d10t8)(value).</param>
		/// <param name="s_prij">Příznak výstupu písemnosti elektronickou poštou(i2)(value).</param>
		/// <param name="newTransaction">Pokud hodnota je true, tak se inicializuje databázová transakce</param>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.45.0.0")]
		public void InsertBankovniVypis(
			ref GString ixp_p,
			ref GString lic_p,
			ref GInt16 rok_p,
			ref GInt16 status_pis_p,
			ref GString ixs_fun_akt_p,
			ref GString ixs_su_akt_p,
			GString nazev_p,
			GInt16 typ_ag_p,
			GInt16 gen_mode_p,
			GInt16 com_mode_p,
			GInt16 s_ele_p,
			GInt16 s_fyz_p,
			GInt16 s_sgn_p,
			GString uzo_p,
			GString spis_pl_p,
			GString spis_znak_p,
			ref GString ixs_fun_wfl_p,
			ref GString ixs_su_wfl_p,
			ref GString ico_p,
			ref GString ucs_p,
			ref GString nks_p,
			ref GString ixp_den_p,
			ref GString ac_p,
			ref GString sk_vl_p,
			ref GString bu_vl_p,
			ref GDate dat_str_zus_p,
			ref GDecimal str_zus_p,
			ref GDate dat_nov_zus_p,
			ref GDecimal nov_zus_p,
			ref GDecimal obr_deb_p,
			ref GDecimal obr_kre_p,
			ref GInt16 rok_pid_p,
			ref GInt16 cis_pid_p,
			ref GString ozn_dav_p,
			ref GInt16 ktg_typ_p,
			ref GString ixs_typ_p,
			ref GInt16 eko_akt_p,
			ref GDate dat_evid_p,
			ref GInt16 cis_pid_e_p,
			ref GString ac_ag_p,
			ref GInt16 s_bvy_p,
			ref GDecimal c_bil_p,
			ref GDecimal c_limdz_p,
			ref GDecimal c_rez_p,
			ref GInt16 typ_vypis_p,
			out GInt16 priz_view,
			out GDateTime dat_zmena,
			out GInt16 s_prij,
			bool newTransaction = false)
		{
			// UT_GEN(IATD45_line_foreach_2, ID=0x01C09F39AC3DA74418800D69046B322E4DAE)
			try
			{
				if(newTransaction)
					ReinitServerContext();
				Trans_Commit_InsertBankovniVypis(
					ref ixp_p,
					ref lic_p,
					ref rok_p,
					ref status_pis_p,
					ref ixs_fun_akt_p,
					ref ixs_su_akt_p,
					nazev_p,
					typ_ag_p,
					gen_mode_p,
					com_mode_p,
					s_ele_p,
					s_fyz_p,
					s_sgn_p,
					uzo_p,
					spis_pl_p,
					spis_znak_p,
					ref ixs_fun_wfl_p,
					ref ixs_su_wfl_p,
					ref ico_p,
					ref ucs_p,
					ref nks_p,
					ref ixp_den_p,
					ref ac_p,
					ref sk_vl_p,
					ref bu_vl_p,
					ref dat_str_zus_p,
					ref str_zus_p,
					ref dat_nov_zus_p,
					ref nov_zus_p,
					ref obr_deb_p,
					ref obr_kre_p,
					ref rok_pid_p,
					ref cis_pid_p,
					ref ozn_dav_p,
					ref ktg_typ_p,
					ref ixs_typ_p,
					ref eko_akt_p,
					ref dat_evid_p,
					ref cis_pid_e_p,
					ref ac_ag_p,
					ref s_bvy_p,
					ref c_bil_p,
					ref c_limdz_p,
					ref c_rez_p,
					ref typ_vypis_p,
					out priz_view,
					out dat_zmena,
					out s_prij);
				if(newTransaction)
					Commit();
			}
			catch(GException)
			{
				if(newTransaction)
					Rollback();
				throw;
			}
			catch(Exception exception)
			{
				if(newTransaction)
					Rollback();
				throw GetUnexpectedException(exception);
			}
			finally
			{
				if(newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Metoda vloží do zdrojové tabulky nové bankovní výpisy. 
		/// </summary>
		/// <param name="ixp_p">Interní identifikátor bankovního výpisu (výstup). Je generován uvnitř metody.</param>
		/// <param name="lic_p">Licence((á6)).</param>
		/// <param name="rok_p">Rok kalendáře((i2))(výstup).</param>
		/// <param name="status_pis_p">Status písemnosti((i2)).</param>
		/// <param name="ixs_fun_akt_p">Interní identifikátor zaměstnance, kterému písemnost patří((i4)).</param>
		/// <param name="ixs_su_akt_p">Interní identifikátor skupiny uživatelů, které písemnost patří((i4)).</param>
		/// <param name="nazev_p">Název bankovního účtu(atributy značí výstup - není zde, ale je to tak v Ring)((a100)).</param>
		/// <param name="typ_ag_p">Typ agendy Č. agendy((i2)).</param>
		/// <param name="gen_mode_p">Příznak výstupu písemnosti do vygenerovaného kanálu((i2)).</param>
		/// <param name="com_mode_p">Příznak výstupu písemnosti do zvoleného kanálu((i2)).</param>
		/// <param name="s_ele_p">Příznak výstupu písemnosti elektronickou poštou((i2)).</param>
		/// <param name="s_fyz_p">Příznak výstupu písemnosti fyzickou poštou((i2)).</param>
		/// <param name="s_sgn_p">Příznak výstupu písemnosti digitálním podpisem((i2)).</param>
		/// <param name="uzo_p">UZO v rámci příjmu DD - pouze pro datovou schránku((a50)).</param>
		/// <param name="spis_pl_p">Příznak písemnosti uložené v plné evidenci((a1)).</param>
		/// <param name="spis_znak_p">Příznak palcové spisové značky((a1)).</param>
		/// <param name="ixs_fun_wfl_p">Interní identifikátor osoby, která zadala pro úpravu k nadřízenému(atributy značí výstup - není zde, ale je to tak v Ring)((i4)).</param>
		/// <param name="ixs_su_wfl_p">Interní identifikátor skupiny, ve které zadala osoba, která zadala pro úpravu bankovní výpis k nadřízenému(atributy značí výstup - není zde, ale je to tak v Ring)((i4)).</param>
		/// <param name="ico_p">Identifikační číslo účetní jednotky(atributy značí výstup - není zde, ale je to tak v Ring)((a22)).</param>
		/// <param name="ucs_p">Údaj o majiteli bankovního účtu – v tomto případě o účetní jednotce(atributy značí výstup - není zde, ale je to tak v Ring)((a16)).</param>
		/// <param name="nks_p">Název bankovního účtu(atributy značí výstup - není zde, ale je to tak v Ring)((a100)).</param>
		/// <param name="ixp_den_p">Interní identifikátor bankovního účtu -referencující bankovní účet v adresáři dluhů((a3)).</param>
		/// <param name="ac_p">Kód bankovního výpisu, který vymezuje číselnou řadu pro danou kategorii bankovních účtů; Má význam předčíslí. Kód musí být definován v Adresáři účetních jednotek – zdrojový kód 25 – jako dostavěný((a20)).</param>
		/// <param name="sk_vl_p">Symbol ČNB(atributy značí výstup - není zde, ale je to tak v Ring)((a8)).</param>
		/// <param name="bu_vl_p">Kód národní banky, ve které účetní jednotka natrvalo nebo dočasně vede účty(atributy značí výstup - není zde, ale je to tak v Ring)((a10)).</param>
		/// <param name="dat_str_zus_p">Datum stavu na bankovním účtu", u zápočtu - Zbývá uplatnit((d10)).</param>
		/// <param name="str_zus_p">částka v tis. korun((n12.2)).</param>
		/// <param name="dat_nov_zus_p">Datum novat-bilance na bankovním účtu", u zápočtu - Zbývá upln.v tomto období((d10)).</param>
		/// <param name="nov_zus_p">částka v tis. korun((n12.2)).</param>
		/// <param name="obr_deb_p">Obrat na straně MD( v tis.korun,.)((n12.2)).</param>
		/// <param name="obr_kre_p">Obrat na straně Dal.( v tis.korun,.)((n12.2)).</param>
		/// <param name="rok_pid_p">Rok, ve kterém začíná rozhodné období. Pokud není uvedena celá osmimístná patnáctka, zde vyplněný rok připočte k roku datumu rozhodného období; (i2)-- Konflikt(let vš)(výstup).</param>
		/// <param name="cis_pid_p">Číslo rozhodného období((i2)).</param>
		/// <param name="ozn_dav_p">Příznak, zda u přijatých daňových výpisů z bankovních účtů, končících výpisem číslo 72 (u Komerční banky 32), došlo také v návaznosti na: • jeho rekonstrukci, • nebo kompenzaci platebních zůstatků na bankovním účtu. Parametr se vyplňuje ručně nebo algoritmem, kdy platí následující pravidla: A1. Pokud se jedná o daňový výpis z bankovního účtu zakončený výpisem č. 72 (resp. u Komerční 32), pak systém: • resp. uživatel obsadí parametr nenulovou hodnotou „1“ (tj. ne „N“); Podmínkou je, že dle platebních parametrů účtu alespoň jedna hodnota, uvedená v těchto dvou parametrech: - ác_drc_okz (obrat v Dal. na celkovém pohybu) an;( kladná hodnota), - ác_dmc_okz (obrat v MD na celkovém pohybu) an; (kladná hodnota) je větší než nula (Tj. alespoň jeden parametr obsahuje kladnou hodnotu), A2. Není-li splněna podmínka A1, pak systém resp. uživatel: • zde obsadí nulovou hodnotou, tj. „N“. ... CoSe ale může stát, že bude třeba provést rekonstrukci tohoto daňového výpisu a to proto, že účetní jednotka, resp. bankovní účet splňuje některou z následujících podmínek: B1. Výše platebního zůstatku poslední (tj. č. 72) (případně č. 32) daňového výpisu možného-odpočitatelného (pro DPH) (tj. ác_str_zus > 0). B2. Výše platebního zůstatku poslední (tj. č. 72) (případně č. 32) daňového výpisu (k doplacení státu pro DPH) (tj. ác_str_zus < 0). B3. Je nulový rozdíl mezi součtem platebních (a) nezúčtovaných (po splatnosti nebo po datu vystavení) uskutečněných dodávek, tj. ác_obr_kde − ác_obr_kre a platebním zůstatkem daňového výpisu: Když: {ác_obr_kde − ác_obr_kre − ác_str_zus} = 0. B4. Je-li nenulový rozdíl (tj. kladný nebo záporný) mezi součtem platebních (a) nezúčtovaných (po splatnosti nebo po datu vystavení) uskutečněných dodávek, tj. ác_obr_kde − ác_obr_kre a příjmovými ukazateli, uvedenými v daňovém výpisu - dle následujícího vzorce: {ác_obr_kde − ác_obr_kre − ác_nov_zus} ≠ 0 (dle 0.0113).(i1)(N, D, P)(value).</param>
		/// <param name="ktg_typ_p">Č. kategorie BÚ v rámci Typu bankovního účtu. Kategorie BÚ jsou pevně dané podle nastavení v Eko.Designeru v projektu Ko.Eko - kartotéka Banka; Parametr nelze v ročním výpisu měnit.((i2)).</param>
		/// <param name="ixs_typ_p">Kód typu bankovního účtu((a5)).</param>
		/// <param name="eko_akt_p">Sloupec očekávané ukončení splátek - czo((i2)).</param>
		/// <param name="dat_evid_p">Datum vyhotovení bankovního výpisu pro potřeby evidence((d10)).</param>
		/// <param name="cis_pid_e_p">Číslo rozhodného období((i2)).</param>
		/// <param name="ac_ag_p">Kód bankovního účtu((a20)).</param>
		/// <param name="s_bvy_p">Stav pohledávky u evidenčního debtora((i2)).</param>
		/// <param name="c_bil_p">Výsledky nákladů a výnosů bilančního charakteru((n12.2)).</param>
		/// <param name="c_limdz_p">Limit debetního zůstatku((n12.2)).</param>
		/// <param name="c_rez_p">Rezervovaná částka(i2)(0,66001931((n12.2)).</param>
		/// <param name="typ_vypis_p">Druh kopie výpisu resp. nevytvářet kopii.((i1)).</param>
		/// <param name="priz_view">Příznak, že je založen pohled na výpis a jeho přidružené záznamy(i2)(value).</param>
		/// <param name="dat_zmena">Datum poslední změny(d10t8)(value).</param>
		/// <param name="s_prij">Příznak výstupu písemnosti elektronickou poštou(i2)(value).</param>
		public void Trans_Commit_InsertBankovniVypis(
			ref GString ixp_p,
			ref GString lic_p,
			ref GInt16 rok_p,
			ref GInt16 status_pis_p,
			ref GString ixs_fun_akt_p,
			ref GString ixs_su_akt_p,
			GString nazev_p,
			GInt16 typ_ag_p,
			GInt16 gen_mode_p,
			GInt16 com_mode_p,
			GInt16 s_ele_p,
			GInt16 s_fyz_p,
			GInt16 s_sgn_p,
			GString uzo_p,
			GString spis_pl_p,
			GString spis_znak_p,
			ref GString ixs_fun_wfl_p,
			ref GString ixs_su_wfl_p,
			ref GString ico_p,
			ref GString ucs_p,
			ref GString nks_p,
			ref GString ixp_den_p,
			ref GString ac_p,
			ref GString sk_vl_p,
			ref GString bu_vl_p,
			ref GDate dat_str_zus_p,
			ref GDecimal str_zus_p,
			ref GDate dat_nov_zus_p,
			ref GDecimal nov_zus_p,
			ref GDecimal obr_deb_p,
			ref GDecimal obr_kre_p,
			ref GInt16 rok_pid_p,
			ref GInt16 cis_pid_p,
			ref GString ozn_dav_p,
			ref GInt16 ktg_typ_p,
			ref GString ixs_typ_p,
			ref GInt16 eko_akt_p,
			ref GDate dat_evid_p,
			ref GInt16 cis_pid_e_p,
			ref GString ac_ag_p,
			ref GInt16 s_bvy_p,
			ref GDecimal c_bil_p,
			ref GDecimal c_limdz_p,
			ref GDecimal c_rez_p,
			ref GInt16 typ_vypis_p,
			out GInt16 priz_view,
			out GDateTime dat_zmena,
			out GInt16 s_prij)
		{
			// UT_GEN(IATD45_line_foreach_2, ID=0x01C09F40A2768C0417E0569DC31395428899)
			gspg_bucinspid3 task = new gspg_bucinspid3(Database);
			try
			{
				if (lic_p == null || lic_p.IsNullOrEmpty)
					throw new GArgumentNullException(26600034, "lic");
				if (ico_p == null || ico_p.IsNullOrEmpty)
					throw new GArgumentNullException(26600035, "ico");
				if (ucs_p == null || ucs_p.IsNullOrEmpty)
					throw new GArgumentNullException(26600036, "ucs");
				if (nks_p == null || nks_p.IsNullOrEmpty)
					throw new GArgumentNullException(26600037, "nks");
				if (ixs_typ_p == null || ixs_typ_p.IsNullOrEmpty)
					throw new GArgumentNullException(26600038, "ixs_typ");
				if (str_zus_p == null)
					throw new GArgumentNullException(26600039, "str_zus");
				if (nov_zus_p == null)
					throw new GArgumentNullException(26600040, "nov_zus");
				if (obr_deb_p == null)
					throw new GArgumentNullException(26600041, "obr_deb");
				if (obr_kre_p == null)
					throw new GArgumentNullException(26600042, "obr_kre");
				if (cis_pid_p == null)
					throw new GArgumentNullException(26600043, "cis_pid");
				if (ktg_typ_p == null)
					throw new GArgumentNullException(26600044, "ktg_typ");
				if (ixs_typ_p == null)
					throw new GArgumentNullException(26600045, "ixs_typ");
				if (eko_akt_p == null)
					throw new GArgumentNullException(26600046, "eko_akt");
				if (s_bvy_p == null)
					throw new GArgumentNullException(26600047, "s_bvy");
				if (cis_pid_p == null)
					throw new GArgumentNullException(26600048, "cis_pid");

				task.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), ixp_p, lic_p, rok_p, status_pis_p, ixs_fun_akt_p, ixs_su_akt_p,
					nazev_p, typ_ag_p, SessionInfo.IxsZmp, gen_mode_p, com_mode_p, s_ele_p, s_fyz_p, s_sgn_p, uzo_p, spis_pl_p,
					spis_znak_p, ixs_fun_wfl_p, ixs_su_wfl_p, ico_p, ucs_p, nks_p, ixp_den_p, ac_p, sk_vl_p, bu_vl_p, dat_str_zus_p,
					str_zus_p, dat_nov_zus_p, nov_zus_p, obr_deb_p, obr_kre_p, rok_pid_p, cis_pid_p, ozn_dav_p, ktg_typ_p, ixs_typ_p,
					eko_akt_p, dat_evid_p, cis_pid_e_p, ac_ag_p, s_bvy_p, c_bil_p, c_limdz_p, c_rez_p, typ_vypis_p);
				task.Execute();

			}
			catch (GException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new GEkoServerException(30200108, 2975009, ex);
			}

			ixp_p = task.ixp;
			lic_p = task.lic;
			rok_p = task.rok;
			status_pis_p = task.status_pis;
			ixs_fun_akt_p = task.ixs_fun_akt;
			ixs_su_akt_p = task.ixs_su_akt;
			ixs_fun_wfl_p = task.ixs_fun_wfl;
			ixs_su_wfl_p = task.ixs_su_wfl;
			ico_p = task.ico_p;
			ucs_p = task.ucs_p;
			nks_p = task.nks_p;
			ixp_den_p = task.ixp_den_p;
			ac_p = task.ac_p;
			sk_vl_p = task.sk_vl_p;
			bu_vl_p = task.bu_vl_p;
			dat_str_zus_p = task.dat_str_zus_p;
			str_zus_p = task.str_zus_p;
			dat_nov_zus_p = task.dat_nov_zus_p;
			nov_zus_p = task.nov_zus_p;
			obr_deb_p = task.obr_deb_p;
			obr_kre_p = task.obr_kre_p;
			rok_pid_p = task.rok_pid_p;
			cis_pid_p = task.cis_pid_p;
			ozn_dav_p = task.ozn_dav_p;
			ktg_typ_p = task.ktg_typ_p;
			ixs_typ_p = task.ixs_typ_p;
			eko_akt_p = task.eko_akt_p;
			dat_evid_p = task.dat_evid_p;
			cis_pid_e_p = task.cis_pid_e_p;
			ac_ag_p = task.ac_ag_p;
			s_bvy_p = task.s_bvy_p;

			priz_view = new GInt16(0);
			dat_zmena = task.dat_zmena;
			s_prij = task.l_s_prij;
		}

		/// <Summary>
		/// Metoda vytvoří párovací účtovací záznam pro bankovní výpis. 
		/// </Summary>
		/// <param name="rezim_uct_p">Režim účtování((i2))(0=Stávající chování 1=VZL se vůči UCS chová jako VALides 2=VZL se vůči UCS chová jako VZL).</param>
		/// <param name="ucs_p">ún EKO((a16))(Režimem 0 nebo 1 se ignoruje).</param>
		/// <param name="rezim_ucs_p">Režim účtování((i2))(0=Stávající chování 1=VZL se vůči UCS chová jako VALides 2=VZL se vůči UCS chová jako VZL).</param>
		/// <param name="lic_p">Licence((a6)).</param>
		/// <param name="dza_p">Datum zaúčtování((i2)).</param>
		/// <param name="rok_p">Účetní rok((i2)).</param>
		/// <param name="ico_p">Identifikační číslo účetní jednotky a nepodnikající fyzické osoby - specifické pro bankovní výpis.((a22)).</param>
		/// <param name="ixs_fun_p">Uživatel((i4)).</param>
		/// <param name="pkbu_p">Předkontace klí číslo((i2))(implicitně 928).</param>
		/// <param name="rez_aut_p">Rezim disky automat/paro((i2))(implicitně/specifické pro Bankovní výpis: - dobrovolná rozúčtovacka =1; - povinná rozúčtovací = 0 ).</param>
		/// <param name="ixp_buc_p">Interní identifikátor bankovního výpisu((a3))(jen typ=1.".</param>
		/// <param name="typ_ag_p">Typ účetní agendy((i2))(implicitně).</param>
		/// <param name="kdf_rez_uct_p">Režim účtování kurzového rozdílu((i2))(I-př dle kurzu, K-př dle kurzu/Z-ps dle kurzu, ps dle val. z př., N-).</param>
		/// <param name="kof_rez_uct_p">Režim účtování((i2))(0=Stávající chování 1=chování podle dat účt. operace 2=chování podle dat dokladu (original)).</param>
		/// <param name="pou_rez_uct_p">Režim zmrazení účtování operací((i2))(0=vůbec nezmrazovat 1=zmrazit na úhradě 2=provést zmrazení ).</param>
		/// <param name="pre_rez_uct_p">Režim výpočtu kurzu((i2))(U - použít původní kurz K - nově zjistit kurz).</param>
		/// <param name="eko_rad_pokupl_p">Rozsah exportu Id Eke((i2))(1 - Export všech 2 - Export označených 3- Export neoznačených).</param>
		/// <param name="eko_rad_pokupk_p">Rozsah exportu Id Eke((i2))(1 - Export všech 2 - Export označených 3- Export neoznačených).</param>
		/// <param name="buc_annpddp_p">Analytické členění na písemnosti a dodávky při párování Bankovních výpisů((i2))(Neexistuje).</param>
		/// <param name="buc_rad_pkbu_p">Numerický kód sklupiny((a4))(EKT_ASRADBPKBU).</param>
		/// <param name="buc_apduvsss_p">Analytické členění podle uživatelů a variabilních a specifických symbolů((i2))(Neexistuje).</param>
		/// <param name="buc_apvnpddp_p">Analytické členění párování bank. výpisů podle vazby na pokutu((i2))(Neexistuje).</param>
		/// <param name="buc_urkof_p">Režim účtování((i2))(Neexistuje).</param>
		/// <param name="uus_p">Uživatelsky definovaná statistika((a1))(EKT_ASUUS).</param>
		/// <param name="ikc">Příznak, že máme ikony((a1))(EKT_ASIKC).</param>
		/// <returns></returns>
		public GInt32 ParovaniBankovniVypis(
			GInt16 rezim_uct_p,
			GString ucs_p,
			GInt16 rezim_ucs_p,
			GString lic_p,
			GInt16 dza_p,
			GInt16 rok_p,
			GString ico_p,
			GString ixs_fun_p,
			GInt16 pkbu_p,
			GInt16 rez_aut_p,
			GString ixp_buc_p,
			GInt16 typ_ag_p,
			GInt16 kdf_rez_uct_p,
			GInt16 kof_rez_uct_p,
			GInt16 pou_rez_uct_p,
			GInt16 pre_rez_uct_p,
			GInt16 eko_rad_pokupl_p,
			GInt16 eko_rad_pokupk_p,
			GInt16 buc_annpddp_p,
			GString buc_rad_pkbu_p,
			GInt16 buc_apduvsss_p,
			GInt16 buc_apvnpddp_p,
			GInt16 buc_urkof_p,
			GString uus_p,
			GInt64 ikc)
		{
			// UT_GEN(IATD45_line_foreach_2, ID=0x01C09F40E28532AC1780E98D8DC33296F0E1)
			return this.ParovaniBankovniVypis(
				rezim_uct_p,
				ucs_p,
				rezim_ucs_p,
				lic_p,
				dza_p,
				rok_p,
				ico_p,
				ixs_fun_p,
				pkbu_p,
				rez_aut_p,
				ixp_buc_p,
				typ_ag_p,
				kdf_rez_uct_p,
				kof_rez_uct_p,
				pou_rez_uct_p,
				pre_rez_uct_p,
				eko_rad_pokupl_p,
				eko_rad_pokupk_p,
				buc_annpddp_p,
				buc_rad_pkbu_p,
				buc_apduvsss_p,
				buc_apvnpddp_p,
				buc_urkof_p,
				uus_p,
				(long)ikc,
				true);
		}

		/// <summary>
		/// Metoda vytvoří párovací účtovací záznam pro bankovní výpis. 
		/// </summary>
		/// <param name="rezim_uct_p">Režim účtování((i2))(0=Stávající chování 1=VZL se vůči UCS chová jako VALides 2=VZL se vůči UCS chová jako VZL).</param>
		/// <param name="ucs_p">ún EKO((a16))(Režimem 0 nebo 1 se ignoruje).</param>
		/// <param name="rezim_ucs_p">Režim účtování((i2))(0=Stávající chování 1=VZL se vůči UCS chová jako VALides 2=VZL se vůči UCS chová jako VZL).</param>
		/// <param name="lic_p">Licence((a6)).</param>
		/// <param name="dza_p">Datum zaúčtování((i2)).</param>
		/// <param name="rok_p">Účetní rok((i2)).</param>
		/// <param name="ico_p">Identifikační číslo účetní jednotky a nepodnikající fyzické osoby - specifické pro bankovní výpis.((a22)).</param>
		/// <param name="ixs_fun_p">Uživatel((i4)).</param>
		/// <param name="pkbu_p">Předkontace klí číslo((i2))(implicitně 928).</param>
		/// <param name="rez_aut_p">Rezim disky automat/paro((i2))(implicitně/specifické pro Bankovní výpis: - dobrovolná rozúčtovacka =1; - povinná rozúčtovací = 0 ).</param>
		/// <param name="ixp_buc_p">Interní identifikátor bankovního výpisu((a3))(jen typ=1.".</param>
		/// <param name="typ_ag_p">Typ účetní agendy((i2))(implicitně).</param>
		/// <param name="kdf_rez_uct_p">Režim účtování kurzového rozdílu((i2))(I-př dle kurzu, K-př dle kurzu/Z-ps dle kurzu, ps dle val. z př., N-).</param>
		/// <param name="kof_rez_uct_p">Režim účtování((i2))(0=Stávající chování 1=chování podle dat účt. operace 2=chování podle dat dokladu (original)).</param>
		/// <param name="pou_rez_uct_p">Režim zmrazení účtování operací((i2))(0=vůbec nezmrazovat 1=zmrazit na úhradě 2=provést zmrazení ).</param>
		/// <param name="pre_rez_uct_p">Režim výpočtu kurzu((i2))(U - použít původní kurz K - nově zjistit kurz).</param>
		/// <param name="eko_rad_pokupl_p">Rozsah exportu Id Eke((i2))(1 - Export všech 2 - Export označených 3- Export neoznačených).</param>
		/// <param name="eko_rad_pokupk_p">Rozsah exportu Id Eke((i2))(1 - Export všech 2 - Export označených 3- Export neoznačených).</param>
		/// <param name="buc_annpddp_p">Analytické členění na písemnosti a dodávky při párování Bankovních výpisů((i2))(Neexistuje).</param>
		/// <param name="buc_rad_pkbu_p">Numerický kód sklupiny((a4))(EKT_ASRADBPKBU).</param>
		/// <param name="buc_apduvsss_p">Analytické členění podle uživatelů a variabilních a specifických symbolů((i2))(Neexistuje).</param>
		/// <param name="buc_apvnpddp_p">Analytické členění párování bank. výpisů podle vazby na pokutu((i2))(Neexistuje).</param>
		/// <param name="buc_urkof_p">Režim účtování((i2))(Neexistuje).</param>
		/// <param name="uus_p">Uživatelsky definovaná statistika((a1))(EKT_ASUUS).</param>
		/// <param name="ikc">Příznak, že máme ikony((a1))(EKT_ASIKC).</param>
		/// <param name="newTransaction">Pokud hodnota je true, tak se inicializuje databázová transakce</param>
		/// <returns></returns>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.45.0.0")]
		public GInt32 ParovaniBankovniVypis(
			GInt16 rezim_uct_p,
			GString ucs_p,
			GInt16 rezim_ucs_p,
			GString lic_p,
			GInt16 dza_p,
			GInt16 rok_p,
			GString ico_p,
			GString ixs_fun_p,
			GInt16 pkbu_p,
			GInt16 rez_aut_p,
			GString ixp_buc_p,
			GInt16 typ_ag_p,
			GInt16 kdf_rez_uct_p,
			GInt16 kof_rez_uct_p,
			GInt16 pou_rez_uct_p,
			GInt16 pre_rez_uct_p,
			GInt16 eko_rad_pokupl_p,
			GInt16 eko_rad_pokupk_p,
			GInt16 buc_annpddp_p,
			GString buc_rad_pkbu_p,
			GInt16 buc_apduvsss_p,
			GInt16 buc_apvnpddp_p,
			GInt16 buc_urkof_p,
			GString uus_p,
			long ikc,
			bool newTransaction)
		{
			// UT_GEN(IATD45_line_foreach_2, ID=0x01C09F40D21604F0119837A9A497236BD001)
			try
			{
				if (newTransaction)
					ReinitServerContext();
				GInt32 pdavka_out =
				Trans_Commit_ParovaniBankovniVypis(
					rezim_uct_p,
					ucs_p,
					rezim_ucs_p,
					lic_p,
					dza_p,
					rok_p,
					ico_p,
					ixs_fun_p,
					pkbu_p,
					rez_aut_p,
					ixp_buc_p,
					typ_ag_p,
					kdf_rez_uct_p,
					kof_rez_uct_p,
					pou_rez_uct_p,
					pre_rez_uct_p,
					eko_rad_pokupl_p,
					eko_rad_pokupk_p,
					buc_annpddp_p,
					buc_rad_pkbu_p,
					buc_apduvsss_p,
					buc_apvnpddp_p,
					buc_urkof_p,
					uus_p,
					ikc,
					newTransaction);
				if (newTransaction)
					Commit();
				return pdavka_out;
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
				throw;
			}
			catch (Exception exception)
			{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(exception);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Metoda vytvoří párovací účtovací záznam pro bankovní výpis. 
		/// </summary>
		/// <param name="rezim_uct_p">Režim účtování((i2))(0=Stávající chování 1=VZL se vůči UCS chová jako VALides 2=VZL se vůči UCS chová jako VZL).</param>
		/// <param name="ucs_p">ún EKO((a16))(Režimem 0 nebo 1 se ignoruje).</param>
		/// <param name="rezim_ucs_p">Režim účtování((i2))(0=Stávající chování 1=VZL se vůči UCS chová jako VALides 2=VZL se vůči UCS chová jako VZL).</param>
		/// <param name="lic_p">Licence((a6)).</param>
		/// <param name="dza_p">Datum zaúčtování((i2)).</param>
		/// <param name="rok_p">Účetní rok((i2)).</param>
		/// <param name="ico_p">Identifikační číslo účetní jednotky a nepodnikající fyzické osoby - specifické pro bankovní výpis.((a22)).</param>
		/// <param name="ixs_fun_p">Uživatel((i4)).</param>
		/// <param name="pkbu_p">Předkontace klí číslo((i2))(implicitně 928).</param>
		/// <param name="rez_aut_p">Rezim disky automat/paro((i2))(implicitně/specifické pro Bankovní výpis: - dobrovolná rozúčtovacka =1; - povinná rozúčtovací = 0 ).</param>
		/// <param name="ixp_buc_p">Interní identifikátor bankovního výpisu((a3))(jen typ=1.".</param>
		/// <param name="typ_ag_p">Typ účetní agendy((i2))(implicitně).</param>
		/// <param name="kdf_rez_uct_p">Režim účtování kurzového rozdílu((i2))(I-př dle kurzu, K-př dle kurzu/Z-ps dle kurzu, ps dle val. z př., N-).</param>
		/// <param name="kof_rez_uct_p">Režim účtování((i2))(0=Stávající chování 1=chování podle dat účt. operace 2=chování podle dat dokladu (original)).</param>
		/// <param name="pou_rez_uct_p">Režim zmrazení účtování operací((i2))(0=vůbec nezmrazovat 1=zmrazit na úhradě 2=provést zmrazení ).</param>
		/// <param name="pre_rez_uct_p">Režim výpočtu kurzu((i2))(U - použít původní kurz K - nově zjistit kurz).</param>
		/// <param name="eko_rad_pokupl_p">Rozsah exportu Id Eke((i2))(1 - Export všech 2 - Export označených 3- Export neoznačených).</param>
		/// <param name="eko_rad_pokupk_p">Rozsah exportu Id Eke((i2))(1 - Export všech 2 - Export označených 3- Export neoznačených).</param>
		/// <param name="buc_annpddp_p">Analytické členění na písemnosti a dodávky při párování Bankovních výpisů((i2))(Neexistuje).</param>
		/// <param name="buc_rad_pkbu_p">Numerický kód sklupiny((a4))(EKT_ASRADBPKBU).</param>
		/// <param name="buc_apduvsss_p">Analytické členění podle uživatelů a variabilních a specifických symbolů((i2))(Neexistuje).</param>
		/// <param name="buc_apvnpddp_p">Analytické členění párování bank. výpisů podle vazby na pokutu((i2))(Neexistuje).</param>
		/// <param name="buc_urkof_p">Režim účtování((i2))(Neexistuje).</param>
		/// <param name="uus_p">Uživatelsky definovaná statistika((a1))(EKT_ASUUS).</param>
		/// <param name="ikc">Příznak, že máme ikony((a1))(EKT_ASIKC).</param>
		/// <param name="newTransaction">Pokud hodnota je true, tak se inicializuje databázová transakce</param>
		/// <returns></returns>
		public GInt32 Trans_Commit_ParovaniBankovniVypis(
			GInt16 rezim_uct_p,
			GString ucs_p,
			GInt16 rezim_ucs_p,
			GString lic_p,
			GInt16 dza_p,
			GInt16 rok_p,
			GString ico_p,
			GString ixs_fun_p,
			GInt16 pkbu_p,
			GInt16 rez_aut_p,
			GString ixp_buc_p,
			GInt16 typ_ag_p,
			GInt16 kdf_rez_uct_p,
			GInt16 kof_rez_uct_p,
			GInt16 pou_rez_uct_p,
			GInt16 pre_rez_uct_p,
			GInt16 eko_rad_pokupl_p,
			GInt16 eko_rad_pokupk_p,
			GInt16 buc_annpddp_p,
			GString buc_rad_pkbu_p,
			GInt16 buc_apduvsss_p,
			GInt16 buc_apvnpddp_p,
			GInt16 buc_urkof_p,
			GString uus_p,
			long ikc,
			bool newTransaction)
		{
			// UT_GEN(IATD45_line_foreach_2, ID=0x01C09F41011B87F11651856B0F44E6820B94)
			gspg_bucparpub3 task = new gspg_bucparpub3(Database);

			try
			{
				task.SetInParams(
					SessionInfo.LogPorCislo,
					new GInt16(0),
					SessionInfo.IxsZmp,
					rezim_uct_p,
					ucs_p,
					rezim_ucs_p,
					lic_p,
					dza_p,
					rok_p,
					ico_p,
					ixs_fun_p,
					pkbu_p,
					rez_aut_p,
					ixp_buc_p,
					typ_ag_p,
					kdf_rez_uct_p,
					kof_rez_uct_p,
					pou_rez_uct_p,
					pre_rez_uct_p,
					eko_rad_pokupl_p,
					eko_rad_pokupk_p,
					buc_annpddp_p,
					buc_rad_pkbu_p,
					buc_apduvsss_p,
					buc_apvnpddp_p,
					buc_urkof_p,
					uus_p,
					SessionInfo.IxsLpc,
					(GInt64)ikc);
				task.Execute();

				return task.pdavka_out;
			}
			catch (GException)
			{
				throw;
			}
			catch (Exception exception)
			{
				throw new GEkoServerException(2970015, 2975010, exception);
			}
		}

		/// <Summary>
		/// Metoda vloží do zdrojové tabulky nové položky bankovních výpisů. 
		/// </Summary>
		/// <param name="ixp_p">Interní identifikátor bankovního výpisu((a3)).</param>
		/// <param name="radek_pol_p">Pořadí položky((i4))(bez rozlišení feňat).</param>
		/// <param name="subradek_p">Pořadí položky((i2))(bez rozlišení feňat).</param>
		/// <param name="lic_p">Licence((á6)).</param>
		/// <param name="eko_akt_p">Indikátor pohybu řádků((i2))(Špatně založená).</param>
		/// <param name="ixp_par_p">Interní identifikátor bankovního účtu protistrany((a3))(Parametr neposílám do MTG, protože bych ho musel generovat, takže by pak došlo k porušení referenční integrity ukazatelů. Parametr bude obsazen v metodě Párování bankovního výpisu!).</param>
		/// <param name="cislo_par_p">Pořadové číslo protistrany((i2)).</param>
		/// <param name="s_pol_p">Stav položky((i2))(90=odloučen od hlavy).</param>
		/// <param name="nazev_p">Název bankovního účtu protistrany((a100))(vyplní párováním resp. zadá uživatel).</param>
		/// <param name="sk_vl_p">Symbol ČNB protistrany((a8))(vyplní párováním resp. zadá uživatel).</param>
		/// <param name="bu_vl_p">Kód národní banky protistrany((a10))(vyplní párováním resp. zadá uživatel).</param>
		/// <param name="sk_ci_p">Symbol ČNB((a8)).</param>
		/// <param name="bu_ci_p">Kód národní banky((a10)).</param>
		/// <param name="dat_zap_p">Datum zaúčtování((d10))(vyplní párováním resp. zadá uživatel).</param>
		/// <param name="dat_par_p">Datum valuty((d10))(vyplní párováním resp. zadá uživatel).</param>
		/// <param name="vs_p">Variabilní symbol(i2)(vyplní párováním resp. zadá uživatel).</param>
		/// <param name="ks_p">Konstantní symbol(i2)(vyplní párováním resp. zadá uživatel).</param>
		/// <param name="ss_p">Specifický symbol(i2)(vyplní párováním resp. zadá uživatel).</param>
		/// <param name="c_p">Castka v Kc((n12.2)).</param>
		/// <param name="c_par_p">Zustatek uctu - Debit(-)/Kredit(+)((n12.2)).</param>
		/// <param name="cis_bdo_p">Bodové číslo((a3)).</param>
		/// <param name="kod_ban_p">Pole poskytovane systemem Ebanking dle schematu IPK elektronickeho bankovnictvi((i2))(20 - vstup).</param>
		/// <param name="kod_dat_p">poskytovane systemem Ebanking dle schematu IPK elektronickeho bankovnictvi(Datum)((i2))(20 - vstup).</param>
		/// <param name="kod_zme_p">Pole Kód změny, označení povahy zaúčtování částky(Znak d 4)((i2))(20-vstup, 10-Záznam z banky, 90-Ruční zadání uživatelem).</param>
		/// <param name="dat_val_p">Datum valuty((d10))(20-vstup - doplní se z pole Datum zaúčtování).</param>
		/// <param name="zu_p">Žádost o zrušení((i2))(1=Ano, 2=Je v žádosti, 0=Ne).</param>
		/// <param name="dat_uhr_p">Datum uhrazení((d10))(10- datum uhrady z banky importu).</param>
		/// <param name="ixp_pok_p">Interní identifikátor bankovního účtu((a3))(Parametr neposílám do MTG, protože bych ho musel generovat, takže by pak došlo k porušení referenční integrity ukazatelů. Parametr bude obsazen v metodě Párování bankovního výpisu!).</param>
		/// <param name="vs2_p">Variabilní symbol 2((a20)).</param>
		/// <param name="ss2_p">Na minulost i do budoucnosti - hodnota se generuje z vazby na dodávky pouze pokud je uživateli povolen režim:- Podle VS/SS z přijaté faktury, jakmile se zaparuje BV pokud je BV režimem upzpůsoben protistranu (viz druhý paragraf v úvodu), program do BV doplní do řádku protistrany:Zde se uvádí specifický symbol, kterým banka identifikuje daný dluhový účet dodavatele. Vyplňuje se pouze pro bankovní výpisy vedené dluhy. Avšak toto pole se paruje na strany Md nebo Dal. pouze u fakturace s různými specifickými symboly /výpočet plateb DPH, režim párování špec... upřesníme lze v oddílu záhlaví. Pole slouží k upřesnění rozpisu plateb jako jsou např. platby DPH.((a20)).</param>
		/// <param name="dat_odp_p">Uživatelské datum odpočtu DPH(d10)(Návrat částky, neúplně))(doplňuje systém).</param>
		/// <param name="dat_ode_p">Datum elektronického odpočtu u nekonečných dat((d10)).</param>
		/// <param name="mena_p">Kód měny((i2)).</param>
		/// <param name="c_mena_p">Částka TP((n12.2)).</param>
		/// <param name="c_par_mena_p">Zůstatek účtu TP - Debit(-)/Kredit(+)((n12.2)).</param>
		/// <param name="dat_pol_p">Datum pořízení((d10))(datum zaúčtování BV operace).</param>
		/// <param name="popis1_p">Popis s textem z bankovního výpisu.((a255)).</param>
		/// <param name="radek_pol">Pořadí položky((i4))(Bez rozlišení feňat)(value).</param>
		/// <param name="radek_av">Pořadí položky((i4))(Bez rozlišení feňat)(value).</param>
		public void InsertPolBankovniVypis(
			GString ixp_p,
			GInt32 radek_pol_p,
			GInt16 subradek_p,
			GString lic_p,
			GInt16 eko_akt_p,
			GString ixp_par_p,
			GInt16 cislo_par_p,
			GInt16 s_pol_p,
			GString nazev_p,
			GString sk_vl_p,
			GString bu_vl_p,
			GString sk_ci_p,
			GString bu_ci_p,
			GDate dat_zap_p,
			GDate dat_par_p,
			GString vs_p,
			GString ks_p,
			GString ss_p,
			GDecimal c_p,
			GDecimal c_par_p,
			GString cis_bdo_p,
			GInt16 kod_ban_p,
			GInt16 kod_dat_p,
			GInt16 kod_zme_p,
			GDate dat_val_p,
			GInt16 zu_p,
			GDate dat_uhr_p,
			GString ixp_pok_p,
			GString vs2_p,
			GString ss2_p,
			GDate dat_odp_p,
			GDate dat_ode_p,
			GInt16 mena_p,
			GDecimal c_mena_p,
			GDecimal c_par_mena_p,
			GDate dat_pol_p,
			GString popis1_p,
			out GInt32 radek_pol,
			out GInt32 radek_av)
		{
			// UT_GEN(IATD45_line_foreach_2, ID=0x01C09F42FDCD87241762CD2BB06F54401FF8)
			this.InsertPolBankovniVypis(
				ixp_p,
				radek_pol_p,
				subradek_p,
				lic_p,
				eko_akt_p,
				ixp_par_p,
				cislo_par_p,
				s_pol_p,
				nazev_p,
				sk_vl_p,
				bu_vl_p,
				sk_ci_p,
				bu_ci_p,
				dat_zap_p,
				dat_par_p,
				vs_p,
				ks_p,
				ss_p,
				c_p,
				c_par_p,
				cis_bdo_p,
				kod_ban_p,
				kod_dat_p,
				kod_zme_p,
				dat_val_p,
				zu_p,
				dat_uhr_p,
				ixp_pok_p,
				vs2_p,
				ss2_p,
				dat_odp_p,
				dat_ode_p,
				mena_p,
				c_mena_p,
				c_par_mena_p,
				dat_pol_p,
				popis1_p,
				out radek_pol,
				out radek_av,
				true);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.45.0.0")]
		void IGBankovniVypisy.InsertPolBankovniVypis(
			GString ixp_p,
			GInt32 radek_pol_p,
			GInt16 subradek_p,
			GString lic_p,
			GInt16 eko_akt_p,
			GString ixp_par_p,
			GInt16 cislo_par_p,
			GInt16 s_pol_p,
			GString nazev_p,
			GString sk_vl_p,
			GString bu_vl_p,
			GString sk_ci_p,
			GString bu_ci_p,
			GDate dat_zap_p,
			GDate dat_par_p,
			GString vs_p,
			GString ks_p,
			GString ss_p,
			GDecimal c_p,
			GDecimal c_par_p,
			GString cis_bdo_p,
			GInt16 kod_ban_p,
			GInt16 kod_dat_p,
			GInt16 kod_zme_p,
			GDate dat_val_p,
			GInt16 zu_p,
			GDate dat_uhr_p,
			GString ixp_pok_p,
			GString vs2_p,
			GString ss2_p,
			GDate dat_odp_p,
			GDate dat_ode_p,
			GInt16 mena_p,
			GDecimal c_mena_p,
			GDecimal c_par_mena_p,
			GDate dat_pol_p,
			GString popis1_p,
			out GInt32 radek_pol,
			out GInt32 radek_av)
		{
			this.InsertPolBankovniVypis(
				ixp_p,
				radek_pol_p,
				subradek_p,
				lic_p,
				eko_akt_p,
				ixp_par_p,
				cislo_par_p,
				s_pol_p,
				nazev_p,
				sk_vl_p,
				bu_vl_p,
				sk_ci_p,
				bu_ci_p,
				dat_zap_p,
				dat_par_p,
				vs_p,
				ks_p,
				ss_p,
				c_p,
				c_par_p,
				cis_bdo_p,
				kod_ban_p,
				kod_dat_p,
				kod_zme_p,
				dat_val_p,
				zu_p,
				dat_uhr_p,
				ixp_pok_p,
				vs2_p,
				ss2_p,
				dat_odp_p,
				dat_ode_p,
				mena_p,
				c_mena_p,
				c_par_mena_p,
				dat_pol_p,
				popis1_p,
				out radek_pol,
				out radek_av,
				true);
		}
		
		/// <Summary>
		/// Metoda vloží do zdrojové tabulky nové položky bankovních výpisů. 
		/// </Summary>
		/// <param name="ixp_p">Interní identifikátor bankovního výpisu((a3)).</param>
		/// <param name="radek_pol_p">Pořadí položky((i4))(bez rozlišení feňat).</param>
		/// <param name="subradek_p">Pořadí položky((i2))(bez rozlišení feňat).</param>
		/// <param name="lic_p">Licence((á6)).</param>
		/// <param name="eko_akt_p">Indikátor pohybu řádků((i2))(Špatně založená).</param>
		/// <param name="ixp_par_p">Interní identifikátor bankovního účtu protistrany((a3))(Parametr neposílám do MTG, protože bych ho musel generovat, takže by pak došlo k porušení referenční integrity ukazatelů. Parametr bude obsazen v metodě Párování bankovního výpisu!).</param>
		/// <param name="cislo_par_p">Pořadové číslo protistrany((i2)).</param>
		/// <param name="s_pol_p">Stav položky((i2))(90=odloučen od hlavy).</param>
		/// <param name="nazev_p">Název bankovního účtu protistrany((a100))(vyplní párováním resp. zadá uživatel).</param>
		/// <param name="sk_vl_p">Symbol ČNB protistrany((a8))(vyplní párováním resp. zadá uživatel).</param>
		/// <param name="bu_vl_p">Kód národní banky protistrany((a10))(vyplní párováním resp. zadá uživatel).</param>
		/// <param name="sk_ci_p">Symbol ČNB((a8)).</param>
		/// <param name="bu_ci_p">Kód národní banky((a10)).</param>
		/// <param name="dat_zap_p">Datum zaúčtování((d10))(vyplní párováním resp. zadá uživatel).</param>
		/// <param name="dat_par_p">Datum valuty((d10))(vyplní párováním resp. zadá uživatel).</param>
		/// <param name="vs_p">Variabilní symbol(i2)(vyplní párováním resp. zadá uživatel).</param>
		/// <param name="ks_p">Konstantní symbol(i2)(vyplní párováním resp. zadá uživatel).</param>
		/// <param name="ss_p">Specifický symbol(i2)(vyplní párováním resp. zadá uživatel).</param>
		/// <param name="c_p">Castka v Kc((n12.2)).</param>
		/// <param name="c_par_p">Zustatek uctu - Debit(-)/Kredit(+)((n12.2)).</param>
		/// <param name="cis_bdo_p">Bodové číslo((a3)).</param>
		/// <param name="kod_ban_p">Pole poskytovane systemem Ebanking dle schematu IPK elektronickeho bankovnictvi((i2))(20 - vstup).</param>
		/// <param name="kod_dat_p">poskytovane systemem Ebanking dle schematu IPK elektronickeho bankovnictvi(Datum)((i2))(20 - vstup).</param>
		/// <param name="kod_zme_p">Pole Kód změny, označení povahy zaúčtování částky(Znak d 4)((i2))(20-vstup, 10-Záznam z banky, 90-Ruční zadání uživatelem).</param>
		/// <param name="dat_val_p">Datum valuty((d10))(20-vstup - doplní se z pole Datum zaúčtování).</param>
		/// <param name="zu_p">Žádost o zrušení((i2))(1=Ano, 2=Je v žádosti, 0=Ne).</param>
		/// <param name="dat_uhr_p">Datum uhrazení((d10))(10- datum uhrady z banky importu).</param>
		/// <param name="ixp_pok_p">Interní identifikátor bankovního účtu((a3))(Parametr neposílám do MTG, protože bych ho musel generovat, takže by pak došlo k porušení referenční integrity ukazatelů. Parametr bude obsazen v metodě Párování bankovního výpisu!).</param>
		/// <param name="vs2_p">Variabilní symbol 2((a20)).</param>
		/// <param name="ss2_p">Na minulost i do budoucnosti - hodnota se generuje z vazby na dodávky pouze pokud je uživateli povolen režim:- Podle VS/SS z přijaté faktury, jakmile se zaparuje BV pokud je BV režimem upzpůsoben protistranu (viz druhý paragraf v úvodu), program do BV doplní do řádku protistrany:Zde se uvádí specifický symbol, kterým banka identifikuje daný dluhový účet dodavatele. Vyplňuje se pouze pro bankovní výpisy vedené dluhy. Avšak toto pole se paruje na strany Md nebo Dal. pouze u fakturace s různými specifickými symboly /výpočet plateb DPH, režim párování špec... upřesníme lze v oddílu záhlaví. Pole slouží k upřesnění rozpisu plateb jako jsou např. platby DPH.((a20)).</param>
		/// <param name="dat_odp_p">Uživatelské datum odpočtu DPH(d10)(Návrat částky, neúplně))(doplňuje systém).</param>
		/// <param name="dat_ode_p">Datum elektronického odpočtu u nekonečných dat((d10)).</param>
		/// <param name="mena_p">Kód měny((i2)).</param>
		/// <param name="c_mena_p">Částka TP((n12.2)).</param>
		/// <param name="c_par_mena_p">Zůstatek účtu TP - Debit(-)/Kredit(+)((n12.2)).</param>
		/// <param name="dat_pol_p">Datum pořízení((d10))(datum zaúčtování BV operace).</param>
		/// <param name="popis1_p">Popis s textem z bankovního výpisu.((a255)).</param>
		/// <param name="radek_pol">Pořadí položky((i4))(Bez rozlišení feňat)(value).</param>
		/// <param name="radek_av">Pořadí položky((i4))(Bez rozlišení feňat)(value).</param>
		/// <param name="newTransaction">Pokud hodnota je true, tak se inicializuje databázová transakce</param>
		[DebuggerNonUserCode]
		[GeneratedCode("ELDENIAServerGenerator482", "482.45.0.0")]
		public void InsertPolBankovniVypis(
			GString ixp_p,
			GInt32 radek_pol_p,
			GInt16 subradek_p,
			GString lic_p,
			GInt16 eko_akt_p,
			GString ixp_par_p,
			GInt16 cislo_par_p,
			GInt16 s_pol_p,
			GString nazev_p,
			GString sk_vl_p,
			GString bu_vl_p,
			GString sk_ci_p,
			GString bu_ci_p,
			GDate dat_zap_p,
			GDate dat_par_p,
			GString vs_p,
			GString ks_p,
			GString ss_p,
			GDecimal c_p,
			GDecimal c_par_p,
			GString cis_bdo_p,
			GInt16 kod_ban_p,
			GInt16 kod_dat_p,
			GInt16 kod_zme_p,
			GDate dat_val_p,
			GInt16 zu_p,
			GDate dat_uhr_p,
			GString ixp_pok_p,
			GString vs2_p,
			GString ss2_p,
			GDate dat_odp_p,
			GDate dat_ode_p,
			GInt16 mena_p,
			GDecimal c_mena_p,
			GDecimal c_par_mena_p,
			GDate dat_pol_p,
			GString popis1_p,
			out GInt32 radek_pol,
			out GInt32 radek_av,
			bool newTransaction)
		{
			// UT_GEN(IATD45_line_foreach_2, ID=0x01C09F422BF49B40160C9A01F37039FB2E4C)
			try
			{
				if (newTransaction)
					ReinitServerContext();
				Trans_Commit_InsertPolBankovniVypis(
					ixp_p,
					radek_pol_p,
					subradek_p,
					lic_p,
					eko_akt_p,
					ixp_par_p,
					cislo_par_p,
					s_pol_p,
					nazev_p,
					sk_vl_p,
					bu_vl_p,
					sk_ci_p,
					bu_ci_p,
					dat_zap_p,
					dat_par_p,
					vs_p,
					ks_p,
					ss_p,
					c_p,
					c_par_p,
					cis_bdo_p,
					kod_ban_p,
					kod_dat_p,
					kod_zme_p,
					dat_val_p,
					zu_p,
					dat_uhr_p,
					ixp_pok_p,
					vs2_p,
					ss2_p,
					dat_odp_p,
					dat_ode_p,
					mena_p,
					c_mena_p,
					c_par_mena_p,
					dat_pol_p,
					popis1_p,
					out radek_pol,
					out radek_av,
					newTransaction);
				if (newTransaction)
					Commit();
			}
			catch (GException)
			{
				if (newTransaction)
					Rollback();
				throw;
			}
			catch (Exception exception)
			{
				if (newTransaction)
					Rollback();
				throw GetUnexpectedException(exception);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}

		/// <summary>
		/// Metoda vloží do zdrojové tabulky nové položky bankovních výpisů. 
		/// </summary>
		/// <param name="ixp_p">Interní identifikátor bankovního výpisu((a3)).</param>
		/// <param name="radek_pol_p">Pořadí položky((i4))(bez rozlišení feňat).</param>
		/// <param name="subradek_p">Pořadí položky((i2))(bez rozlišení feňat).</param>
		/// <param name="lic_p">Licence((á6)).</param>
		/// <param name="eko_akt_p">Indikátor pohybu řádků((i2))(Špatně založená).</param>
		/// <param name="ixp_par_p">Interní identifikátor bankovního účtu protistrany((a3))(Parametr neposílám do MTG, protože bych ho musel generovat, takže by pak došlo k porušení referenční integrity ukazatelů. Parametr bude obsazen v metodě Párování bankovního výpisu!).</param>
		/// <param name="cislo_par_p">Pořadové číslo protistrany((i2)).</param>
		/// <param name="s_pol_p">Stav položky((i2))(90=odloučen od hlavy).</param>
		/// <param name="nazev_p">Název bankovního účtu protistrany((a100))(vyplní párováním resp. zadá uživatel).</param>
		/// <param name="sk_vl_p">Symbol ČNB protistrany((a8))(vyplní párováním resp. zadá uživatel).</param>
		/// <param name="bu_vl_p">Kód národní banky protistrany((a10))(vyplní párováním resp. zadá uživatel).</param>
		/// <param name="sk_ci_p">Symbol ČNB((a8)).</param>
		/// <param name="bu_ci_p">Kód národní banky((a10)).</param>
		/// <param name="dat_zap_p">Datum zaúčtování((d10))(vyplní párováním resp. zadá uživatel).</param>
		/// <param name="dat_par_p">Datum valuty((d10))(vyplní párováním resp. zadá uživatel).</param>
		/// <param name="vs_p">Variabilní symbol(i2)(vyplní párováním resp. zadá uživatel).</param>
		/// <param name="ks_p">Konstantní symbol(i2)(vyplní párováním resp. zadá uživatel).</param>
		/// <param name="ss_p">Specifický symbol(i2)(vyplní párováním resp. zadá uživatel).</param>
		/// <param name="c_p">Castka v Kc((n12.2)).</param>
		/// <param name="c_par_p">Zustatek uctu - Debit(-)/Kredit(+)((n12.2)).</param>
		/// <param name="cis_bdo_p">Bodové číslo((a3)).</param>
		/// <param name="kod_ban_p">Pole poskytovane systemem Ebanking dle schematu IPK elektronickeho bankovnictvi((i2))(20 - vstup).</param>
		/// <param name="kod_dat_p">poskytovane systemem Ebanking dle schematu IPK elektronickeho bankovnictvi(Datum)((i2))(20 - vstup).</param>
		/// <param name="kod_zme_p">Pole Kód změny, označení povahy zaúčtování částky(Znak d 4)((i2))(20-vstup, 10-Záznam z banky, 90-Ruční zadání uživatelem).</param>
		/// <param name="dat_val_p">Datum valuty((d10))(20-vstup - doplní se z pole Datum zaúčtování).</param>
		/// <param name="zu_p">Žádost o zrušení((i2))(1=Ano, 2=Je v žádosti, 0=Ne).</param>
		/// <param name="dat_uhr_p">Datum uhrazení((d10))(10- datum uhrady z banky importu).</param>
		/// <param name="ixp_pok_p">Interní identifikátor bankovního účtu((a3))(Parametr neposílám do MTG, protože bych ho musel generovat, takže by pak došlo k porušení referenční integrity ukazatelů. Parametr bude obsazen v metodě Párování bankovního výpisu!).</param>
		/// <param name="vs2_p">Variabilní symbol 2((a20)).</param>
		/// <param name="ss2_p">Na minulost i do budoucnosti - hodnota se generuje z vazby na dodávky pouze pokud je uživateli povolen režim:- Podle VS/SS z přijaté faktury, jakmile se zaparuje BV pokud je BV režimem upzpůsoben protistranu (viz druhý paragraf v úvodu), program do BV doplní do řádku protistrany:Zde se uvádí specifický symbol, kterým banka identifikuje daný dluhový účet dodavatele. Vyplňuje se pouze pro bankovní výpisy vedené dluhy. Avšak toto pole se paruje na strany Md nebo Dal. pouze u fakturace s různými specifickými symboly /výpočet plateb DPH, režim párování špec... upřesníme lze v oddílu záhlaví. Pole slouží k upřesnění rozpisu plateb jako jsou např. platby DPH.((a20)).</param>
		/// <param name="dat_odp_p">Uživatelské datum odpočtu DPH(d10)(Návrat částky, neúplně))(doplňuje systém).</param>
		/// <param name="dat_ode_p">Datum elektronického odpočtu u nekonečných dat((d10)).</param>
		/// <param name="mena_p">Kód měny((i2)).</param>
		/// <param name="c_mena_p">Částka TP((n12.2)).</param>
		/// <param name="c_par_mena_p">Zůstatek účtu TP - Debit(-)/Kredit(+)((n12.2)).</param>
		/// <param name="dat_pol_p">Datum pořízení((d10))(datum zaúčtování BV operace).</param>
		/// <param name="popis1_p">Popis s textem z bankovního výpisu.((a255)).</param>
		/// <param name="radek_pol">Pořadí položky((i4))(Bez rozlišení feňat)(value).</param>
		/// <param name="radek_av">Pořadí položky((i4))(Bez rozlišení feňat)(value).</param>
		/// <param name="newTransaction">Pokud hodnota je true, tak se inicializuje databázová transakce</param>
		public void Trans_Commit_InsertPolBankovniVypis(
			GString ixp_p,
			GInt32 radek_pol_p,
			GInt16 subradek_p,
			GString lic_p,
			GInt16 eko_akt_p,
			GString ixp_par_p,
			GInt16 cislo_par_p,
			GInt16 s_pol_p,
			GString nazev_p,
			GString sk_vl_p,
			GString bu_vl_p,
			GString sk_ci_p,
			GString bu_ci_p,
			GDate dat_zap_p,
			GDate dat_par_p,
			GString vs_p,
			GString ks_p,
			GString ss_p,
			GDecimal c_p,
			GDecimal c_par_p,
			GString cis_bdo_p,
			GInt16 kod_ban_p,
			GInt16 kod_dat_p,
			GInt16 kod_zme_p,
			GDate dat_val_p,
			GInt16 zu_p,
			GDate dat_uhr_p,
			GString ixp_pok_p,
			GString vs2_p,
			GString ss2_p,
			GDate dat_odp_p,
			GDate dat_ode_p,
			GInt16 mena_p,
			GDecimal c_mena_p,
			GDecimal c_par_mena_p,
			GDate dat_pol_p,
			GString popis1_p,
			out GInt32 radek_pol,
			out GInt32 radek_av,
			bool newTransaction)
		{
			// UT_GEN(IATD45_line_foreach_2, ID=0x01C0C118A8630E94149850B4E9130930B68B)
			if (lic_p == null || lic_p.IsNullOrEmpty)
				throw new GArgumentNullException(26600053, "lic");
			if (eko_akt_p == null)
				throw new GArgumentNullException(26600054, "eko_akt");
			if (s_pol_p == null)
				throw new GArgumentNullException(26600055, "s_pol");
			if (c_p == null)
				throw new GArgumentNullException(26600056, "c");
			if (c_par_p == null)
				throw new GArgumentNullException(26600057, "c_par");
			if (kod_ban_p == null)
				throw new GArgumentNullException(26600058, "kod_ban");
			if (kod_dat_p == null)
				throw new GArgumentNullException(26600059, "kod_dat");
			if (kod_zme_p == null)
				throw new GArgumentNullException(26600060, "kod_zme");
			if (mena_p == null)
				throw new GArgumentNullException(26600061, "mena");
			if (c_mena_p == null)
				throw new GArgumentNullException(26600062, "c_mena_p");
			if (c_par_mena_p == null)
				throw new GArgumentNullException(26600063, "c_par_mena_p");

			gspg_bucinspolnr7 task = new gspg_bucinspolnr7(Database);
			try
			{
				task.SetInParams(
					SessionInfo.LogPorCislo,
					new GInt16(0),
					ixp_p,
					radek_pol_p,
					subradek_p,
					lic_p,
					eko_akt_p,
					ixp_par_p,
					cislo_par_p,
					s_pol_p,
					nazev_p,
					sk_vl_p,
					bu_vl_p,
					sk_ci_p,
					bu_ci_p,
					dat_zap_p,
					dat_par_p,
					vs_p,
					ks_p,
					ss_p,
					c_p,
					c_par_p,
					cis_bdo_p,
					kod_ban_p,
					kod_dat_p,
					kod_zme_p,
					dat_val_p,
					zu_p,
					dat_uhr_p,
					ixp_pok_p,
					SessionInfo.IxsZmp,
					vs2_p,
					ss2_p,
					dat_odp_p,
					dat_ode_p,
					mena_p,
					c_mena_p,
					c_par_mena_p,
					dat_pol_p,
					popis1_p,
					SessionInfo.IxsLpc,
					SessionInfo.TypAg);
				task.Execute();

				radek_pol = task.pradek_pol;
				radek_av = task.radek_av;

			}
			catch (GException)
			{
				throw;
			}
			catch (Exception exception)
			{
				throw new GEkoServerException(2970016, 2975011, exception);
			}
		}

		/// <Summary>
		/// Metoda smaže v tabulce položky bankovních výpisů vazby na pokutu - Je to metoda překlopena ze starého ePapíru.
		/// </Summary>
		/// <param name="ixp_p">Interní identifikátor bankovního výpisu((a3)).</param>
		/// <param name="radek_pol_p">Pořadí položky((i4))(bez rozlišení feňat).</param>
		/// <param name="subradek_p">Pořadí položky((i2))(bez rozlišení feňat).</param>
		/// <param name="radek_av_p">Pořadí položky((i4))(bez rozlišení feňat).</param>
		public void SmazPolBankovniVypis(
			GString ixp_p,
			GInt32 radek_pol_p,
			GInt16 subradek_p,
			GInt32 radek_av_p)
		{
			// UT_GEN(IATD45_line_foreach_3, ID=0x01C09F4373AE9E281757184078CA112E74A4)
			SmazPolBankovniVypis(ixp_p, radek_pol_p, subradek_p, radek_av_p, true);
		}
		
		/// <Summary>
		/// Metoda smaže v tabulce položky bankovních výpisů vazby na pokutu - Je to metoda překlopena ze starého ePapíru.
		/// </Summary>
		/// <param name="ixp_p">Interní identifikátor bankovního výpisu((a3)).</param>
		/// <param name="radek_pol_p">Pořadí položky((i4))(bez rozlišení feňat).</param>
		/// <param name="subradek_p">Pořadí položky((i2))(bez rozlišení feňat).</param>
		/// <param name="radek_av_p">Pořadí položky((i4))(bez rozlišení feňat).</param>
		/// <param name="newTransaction">Pokud hodnota je true, tak se inicializuje databázová transakce</param>
		public void SmazPolBankovniVypis(
			GString ixp_p,
			GInt32 radek_pol_p,
			GInt16 subradek_p,
			GInt32 radek_av_p,
			bool newTransaction)
		{
			// UT_GEN(IATD45_line_foreach_3, ID=0x01C09F43734A4B241380877332B7DD4B42EF)
			if (ixp_p == null)
				throw new GArgumentNullException(26600066, "ixp");
			if (radek_pol_p == null)
				throw new GArgumentNullException(26600067, "radek_pol");
			if (subradek_p == null)
				throw new GArgumentNullException(26600068, "subradek");
			if (radek_av_p == null)
				throw new GArgumentNullException(26600069, "radek_av");

			try
			{
				if (newTransaction)
					ReinitServerContext();

				Database.SQL.Execute(
					"UPDATE vas.bucdpol " +
					" SET s_pol = 90 , dat_zmena = " + Database.DBConst.Sysdate + ", zmenu_prov = ? " +
					" WHERE ixp = ? AND radek_pol = ? AND subradek = ? AND radek_av = ?"
					, SessionInfo.IxsZmp, ixp_p, radek_pol_p, subradek_p, radek_av_p);

				if (newTransaction)
					Database.Commit();
			}
			catch (Exception exception)
			{
				Database.Rollback();
				throw new GEkoServerException(2970017, 2975012,
					exception, ixp_p.Value.ToString(), radek_pol_p.Value.ToString(), subradek_p.Value.ToString(),
					radek_av_p.Value.ToString());
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();

			}
		}

		/// <Summary>
		/// Metoda smaže v tabulce položky bankovních výpisů všechny položky s daným variabilním 
		/// nebo specifickým symbolem. 
		/// </Summary>
		/// <param name="ixp_pok_p">Interní identifikátor bankovního účtu((a3))(Parametr neposílám do MTG, protože bych ho musel generovat, takže by pak došlo k porušení referenční integrity ukazatelů. Parametr bude obsazen v metodě Párování bankovního výpisu!).</param>
		/// <param name="ss_p">Specifický symbol(i2)(vyplní párováním resp. zadá uživatel).</param>
		/// <param name="vs_p">Variabilní symbol(i2)(vyplní párováním resp. zadá uživatel)((a20)).</param>
		public void SmazPolBankovniVypis(
			GString vs_p,
			GString ixp_pok_p,
			GString ss_p)
		{
			// UT_GEN(IATD45_line_foreach_3, ID=0x01C09F439E645610177B784A86D12351CC3A)
			SmazPolBankovniVypis(vs_p, ixp_pok_p, ss_p, true);
		}
		/// <Summary>
		/// Metoda smaže v tabulce položky bankovních výpisů všechny položky s daným variabilním 
		/// nebo specifickým symbolem. 
		/// </Summary>
		/// <param name="ixp_pok_p">Interní identifikátor bankovního účtu((a3))(Parametr neposílám do MTG, protože bych ho musel generovat, takže by pak došlo k porušení referenční integrity ukazatelů. Parametr bude obsazen v metodě Párování bankovního výpisu!).</param>
		/// <param name="ss_p">Specifický symbol(i2)(vyplní párováním resp. zadá uživatel).</param>
		/// <param name="newTransaction">Pokud hodnota je true, tak se inicializuje databázová transakce</param>
		/// <param name="vs_p">Variabilní symbol(i2)(vyplní párováním resp. zadá uživatel)((a20)).</param>
		public void SmazPolBankovniVypis(
			GString vs_p,
			GString ixp_pok_p,
			GString ss_p,
			bool newTransaction)
		{
			// UT_GEN(IATD45_line_foreach_3, ID=0x01C09F43C69776DC1694584E1F9CF062F265)
			if (ixp_pok_p == null || ixp_pok_p.IsNullOrEmpty)
				throw new GArgumentNullException(26600071, "ixp_pok");

			try
			{
				if(newTransaction)
					ReinitServerContext();

				List<IGDbType> paramsList = new List<IGDbType>();

				string query = 
					"UPDATE vas.bucdpol" +
					" SET s_pol = 90, dat_zmena = " + Database.DBConst.Sysdate + ", zmenu_prov = ? ";
				paramsList.Add(SessionInfo.IxsZmp);
				
				query +=
					" WHERE ixp_pok = ? ";
				paramsList.Add(ixp_pok_p);
				
				if (vs_p != null && !vs_p.IsNullOrEmpty)
				{
					query += " AND vs = ?";
					paramsList.Add(vs_p);
				}
				if (ss_p != null && !ss_p.IsNullOrEmpty)
				{
					query += " AND ss = ?";
					paramsList.Add(ss_p);
				}

				Database.SQL.Execute(query, paramsList.ToArray());

				if(newTransaction)
					Database.Commit();
			}
			catch (Exception exception)
			{
				Database.Rollback();
				throw new GEkoServerException(2970018, 2975013,
					exception, ixp_pok_p.BaseValueTrimmed, vs_p.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();

			}
		}

		/// <Summary>
		/// Metoda aktualizuje stav jednoho BV v tabulce bankovních výpisů. 
		/// </Summary>
		/// <param name="ixp_p">Interní identifikátor bankovního výpisu((a3)).</param>
		/// <param name="stav_p">Stav bankovního výpisu v příslušném roce((i2)).</param>
		public void UpdateStavHlavBankovniVypis(
			GString ixp_p,
			GInt16 stav_p)
		{
			// UT_GEN(IATD45_line_foreach_3, ID=0x01C09F43F52D48F011A657B58EA169F04AB3)
			UpdateStavHlavBankovniVypis(ixp_p, stav_p, true);
		}
		
		/// <Summary>
		/// Metoda aktualizuje stav jednoho BV v tabulce bankovních výpisů. 
		/// </Summary>
		/// <param name="ixp_p">Interní identifikátor bankovního výpisu((a3)).</param>
		/// <param name="stav_p">Stav bankovního výpisu v příslušném roce((i2)).</param>
		/// <param name="newTransaction">Pokud hodnota je true, tak se inicializuje databázová transakce</param>
		public void UpdateStavHlavBankovniVypis(
			GString ixp_p,
			GInt16 stav_p,
			bool newTransaction)
		{
			// UT_GEN(IATD45_line_foreach_3, ID=0x01C09F443450303819736FAB539665A2E72F)
			if (ixp_p == null)
				throw new GArgumentNullException(26600073, "ixp");
			if (stav_p == null)
				throw new GArgumentNullException(26600074, "stav");

			try
			{
				if(newTransaction)
					ReinitServerContext();

				Database.SQL.Execute("UPDATE vas.bucspid "
					+ " SET s_bvy = ? , dat_zmena = " + Database.DBConst.Sysdate + ", zmenu_prov = ? "
					+ " WHERE ixp = ?"
					, stav_p, SessionInfo.IxsZmp, ixp_p);

				if(newTransaction)
					Database.Commit();
			}
			catch (Exception exception)
			{
				Database.Rollback();
				throw new GEkoServerException(2970019, 2975014,
					exception, ixp_p.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
					CondDbDisconnect();
			}
		}
		
		#endregion
	}
}
