using Telvovio.General;
using Telvovio.Wfl.Interface;

namespace Telvovio.Pap.Interface {
	/// <summary>
	/// dto pro tabulku mzatzak
	/// </summary>
	[GTable("mzatzak", DbRefresh = false, DbFromVersion = "390.0.0")]
	public class GMzatzakDto : GIconCalculatorDto, IGWflMinimalDetailDto {
		/// <summary>
		/// #array_join#((ktgs_value[].value[id_int])#concat#$ktg_vyber#concat#(ktgs_value[].value[vycet]))
		/// <para><see cref="GStepsAttribute"/> minimum</para>
		/// </summary>
		[GFragment("minimum")]
		public GString ixs_zak;
		/// <summary>
		/// Unlike the composite-keyed part and contact-link tables, this table marks no key field;
		/// log_por_cislo, ikc and por_cis are carried as plain values.
		/// </summary>
		public GInt32 log_por_cislo;
		/// <summary>
		/// Held as a 64-bit value, the same width as ikc in every other table here, so joins on it
		/// compare like with like.
		/// </summary>
		public GInt64 ikc;
		/// <summary>
		/// Ordinal of the tender; the contact link table refers back to it through por_cis_zak.
		/// </summary>
		public GInt32 por_cis;
		/// <summary>
		/// Free identification string with no length limit set, so the storage default applies
		/// rather than a fixed width.
		/// </summary>
		public GString identifikace;

		/// <summary>
		/// id zakazky (podle ciselniku)
		/// <para><see cref="GStepsAttribute"/> minimum</para>
		/// </summary>
		[GLength(50,0)]
		[GFragment("minimum")]
		public GString id_zak_ci;

		/// <summary>
		/// Same 50-character limit and minimum display group as id_zak_ci and id_zak_go; it is the
		/// only member here written as a property, so tools that read fields alone will not see it.
		/// </summary>
		[GLength(50,0)]
		[GFragment("minimum")]
		public GString ixp {get; set; }

		/// <summary>
		/// id zakazky
		/// <para><see cref="GStepsAttribute"/> minimum</para>
		/// </summary>
		[GLength(50,0)]
		[GFragment("minimum")]
		public GString id_zak_go;

		/// <summary>
		/// nazev dodavatele - 223
		/// <para><see cref="GStepsAttribute"/> minimum</para>
		/// </summary>
		[GLength(254,0)]
		[GFragment("minimum")]
		public GString nazev;

		/// <summary>
		/// Stav zakázky
		/// <para><see cref="GStepsAttribute"/> minimum</para>
		/// </summary>
		[GFragment("minimum")]
		public GInt16 stav_zak;

		/// <summary>
		/// Stav zakázky - text
		/// <para><see cref="GStepsAttribute"/> minimum</para>
		/// </summary>
		[GFragment("minimum")]
		public GString stav_zak_txt;

		/// <summary>
		/// Den ve kterém se toto mzatdos zaznamenalo.
		/// <katalog>
		/// <id>mzasden</id>
		/// <nazev>ČISELNÍK DNŮ</nazev>
		/// <popis>Číselník označující den, ve který proběhlé nějaké zaznamenatelné akce.</popis>
		/// <bussines_rules />
		/// <replacements />
		/// <ktg_column>
		/// <id_int>10</id_int>
		/// <zkratka>DZO</zkratka>
		/// <nazev>Den zobrazení okně</nazev>
		/// <popis>Zobrazení okně? informace zobrazení okně</popis>
		/// <prefix />
		/// <postfix />
		/// </ktg_column>
		/// <ktg_column>
		/// <id_int>20</id_int>
		/// <zkratka>DSK</zkratka>
		/// <nazev>Den stažení</nazev>
		/// <popis>Stáhnout jde jenom dokument, který je na VV (ve virtuální vratce)</popis>
		/// <prefix />
		/// <postfix />
		/// </ktg_column>
		/// </katalog>
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GString ixp_den;

		/// <summary>
		/// Den ve kterém se záznam zaznamenal - text.
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GString ixp_den_nazev;

		/// <summary>
		/// Postup zadání
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GLength(20,0)]
		[GFragment("ostatni")]
		public GString postup_zad;

		/// <summary>
		/// Druh zadávací řízení
		/// <para><see cref="GStepsAttribute"/> minimum</para>
		/// </summary>
		[GFragment("minimum")]
		public GInt16 druh_zad_riz;

		/// <summary>
		/// Druh zadávací řízení - text
		/// <para><see cref="GStepsAttribute"/> minimum</para>
		/// </summary>
		[GFragment("minimum")]
		public GString druh_zad_riz_txt;

		/// <summary>
		/// Na základě VZ skončené.
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GInt16 na_zaklad_zvz;

		/// <summary>
		/// Zakázka plánována
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GInt16 zak_planov;

		/// <summary>
		/// Spisové číslo ZZVZ
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GLength(100,0)]
		[GFragment("ostatni")]
		public GString spis_cislo;

		/// <summary>
		/// IXO kodu
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GLength(20,0)]
		[GFragment("ostatni")]
		public GString kod_vz_profil;

		/// <summary>
		/// Puvodni kod VZ/Profil Zadavatele (nove - 224)
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GLength(254,0)]
		[GFragment("ostatni")]
		public GString puv_kod_vz_pro;

		/// <summary>
		/// IXO kodu
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GLength(20,0)]
		[GFragment("ostatni")]
		public GString kod_souvz_profil;

		/// <summary>
		/// Evidenční číslo VŘ ve VěstníkuE
		/// <para><see cref="GStepsAttribute"/> minimum</para>
		/// </summary>
		[GLength(100,0)]
		[GFragment("minimum")]
		public GString evi_cislo_vevz;

		/// <summary>
		/// Evidenční číslo v TeD
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GLength(100,0)]
		[GFragment("ostatni")]
		public GString evi_cislo_ted;

		/// <summary>
		/// Interní evidenční čislo
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GLength(150,0)]
		[GFragment("ostatni")]
		public GString evi_cislo_int;

		/// <summary>
		/// Jednací číslo
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GLength(100,0)]
		[GFragment("ostatni")]
		public GString jednaci_cislo;

		/// <summary>
		/// Systémové číslo v IED.
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GLength(100,0)]
		[GFragment("ostatni")]
		public GString syst_cislo_ien;

		/// <summary>
		/// Další specifikace
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GLength(2000,0)]
		[GFragment("ostatni")]
		public GString dalsi_spec;

		/// <summary>
		/// -
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GInt16 typ_ez;

		/// <summary>
		/// -
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GString typ_ez_txt;

		/// <summary>
		/// Veřejná zakázka malého rozsahu
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GInt16 typ_sml;

		/// <summary>
		/// Veřejná zakázka malého rozsahu - text
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GString typ_sml_txt;

		/// <summary>
		/// Uveřejnění na &quot;Seznamu&quot; úúřadu
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GInt16 uver_sez_uc;

		/// <summary>
		/// Rámcová dohoda malého rozsahu
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GInt16 typ_ram_sml;

		/// <summary>
		/// Rámcová dohoda malého rozsahu - text
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GString typ_ram_sml_txt;

		/// <summary>
		/// Veřejná zakázka na obrannou bezpečnost
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GInt16 vz_obr_bezp;

		/// <summary>
		/// Veřejná zakázka o sociální služby
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GInt16 vz_soc_sluz;

		/// <summary>
		/// -
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GInt16 druh_zak;

		/// <summary>
		/// -
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GString druh_zak_txt;

		/// <summary>
		/// -
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GInt16 typ_poza;

		/// <summary>
		/// -
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GString typ_poza_txt;

		/// <summary>
		/// -
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GInt16 zpus_zah;

		/// <summary>
		/// -
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GString zpus_zah_txt;

		/// <summary>
		/// Lhůta nabídka
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GDateTime lhu_pod_nab;

		/// <summary>
		/// Lhůta nabídka - otevírání
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GDateTime dat_ote_nab;

		/// <summary>
		/// Lhůta na návrh v RDS
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GDateTime lhu_pod_nav;

		/// <summary>
		/// Lhůta nabídka v RDS - otevírání
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GDateTime dat_ote_nav;

		/// <summary>
		/// Lhůta pro podání žádostí
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GDateTime lhu_pod_inf;

		/// <summary>
		/// Lhůta pro podání žádostí - otevírání
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GDateTime dat_ote_inf;

		/// <summary>
		/// Uzávěrka účasti
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GDateTime lhu_pod_uca;

		/// <summary>
		/// Uzávěrka účasti - otevírání
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GDateTime dat_ote_uca;

		/// <summary>
		/// Lhůta pro podání předběžných nabídek
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GDateTime lhu_pod_pre;

		/// <summary>
		/// Lhůta pro podání předběžných nabídek - otevírání
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GDateTime dat_ote_pre;

		/// <summary>
		/// Lhůta pro podání předběžných zadání
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GDateTime lhu_pod_pza;

		/// <summary>
		/// Lhůta pro podání předběžných zadání - otevírání
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GDateTime dat_ote_pza;

		/// <summary>
		/// Způsob podani
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GLength(20,0)]
		[GFragment("ostatni")]
		public GString zpus_podani;

		/// <summary>
		/// Šifra počítána z Jediminého....
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GInt16 sifr_podani;

		/// <summary>
		/// Variantní nabídky
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GInt16 variant_nab;

		/// <summary>
		/// Popis předmětu zakázky (999)
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GLength(2000,0)]
		[GFragment("ostatni")]
		public GString popis_predmet;

		/// <summary>
		/// Hlavní kód...
		/// <para><see cref="GStepsAttribute"/> minimum</para>
		/// </summary>
		[GLength(20,0)]
		[GFragment("minimum")]
		public GString hlavni_cpv;

		/// <summary>
		/// kod NIP/ESK
		/// <para><see cref="GStepsAttribute"/> minimum</para>
		/// </summary>
		[GLength(20,0)]
		[GFragment("minimum")]
		public GString hlavni_nipez;

		/// <summary>
		/// Místo plnění (kod NUTS)
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GLength(5,0)]
		[GFragment("ostatni")]
		public GString nuts_mist_pln;

		/// <summary>
		/// Místo plnění (text)
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GLength(250,0)]
		[GFragment("ostatni")]
		public GString mist_pln;

		/// <summary>
		/// Referenční publikace z DNS - id. metadat z FDT
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GLength(150,0)]
		[GFragment("ostatni")]
		public GString dns_ref_kod;

		/// <summary>
		/// Referenční publikace z DNS - název
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GLength(254,0)]
		[GFragment("ostatni")]
		public GString dns_ref_nazev;

		/// <summary>
		/// Předpokládaná hodnota bez DPH
		/// <para><see cref="GStepsAttribute"/> minimum</para>
		/// </summary>
		[GFragment("minimum")]
		public GDecimal c_predp_bez;

		/// <summary>
		/// Hodnota neuveřejňuje
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GInt16 hodnota_uve;

		/// <summary>
		/// Smlouva je uzavřena v rámci ZZVZ ve věstníku
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GInt16 rs_smlouva;

		/// <summary>
		/// Evidenční číslo VŘ ve VěstníkuE
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GLength(100,0)]
		[GFragment("ostatni")]
		public GString evi_cislo_rs;

		/// <summary>
		/// Předpokládaná hodnota s DPH
		/// <para><see cref="GStepsAttribute"/> minimum</para>
		/// </summary>
		[GFragment("minimum")]
		public GDecimal c_predp_s;

		/// <summary>
		/// Centrální zadavatel - číselník
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GInt16 central_zad;

		/// <summary>
		/// Zavedení dynamického nákupního
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GInt16 zaved_dns;

		/// <summary>
		/// Kritérium hodnocení - nejnižši cena x ekonomicky ....
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GInt16 kriter_hodnoc;

		/// <summary>
		/// Datum uveřejnění
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GDateTime dat_uve;

		/// <summary>
		/// Datum zahájení
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GDateTime dat_zah;

		/// <summary>
		/// Datum zrušení
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GDateTime dat_zru;

		/// <summary>
		/// Uveřejnit
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GInt16 uverejnit;

		/// <summary>
		/// Uzamknout
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GInt16 uzamknout;

		/// <summary>
		/// Zakázka je vyjmuta ze ZVZ
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GInt16 vyjim_ze_zvz;

		/// <summary>
		/// Kontaktní osoba
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GString ko_osoba_nazev;

		/// <summary>
		/// Důvod vyjmutí
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GLength(2000,0)]
		[GFragment("ostatni")]
		public GString duvod_vyjim;

		/// <summary>
		/// ID Veřejné zakázky v profilu elektronického nástroje || 9.0 => zmena na čislo v rozmezi 3-10 znaku 14.02.2022 => vice datum nez  30.03.2022 - zmena na 50 znaku
		/// <para><see cref="GStepsAttribute"/> minimum</para>
		/// </summary>
		[GFragment("minimum")]
		public GString id_nen_tsez;

		/// <summary>
		/// Verze klíče utvaření
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GInt16 ver_klic_utv;

		/// <summary>
		/// Pozn. je společně s U-Samoobsluha?
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GInt16 spec_lhu_cest;

		/// <summary>
		/// Prizbuskana cast
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GInt16 priz_cast_go;

		/// <summary>
		/// Datum změny
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GDateTime dat_zmena;

		/// <summary>
		/// popis
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GInt32 count;

		/// <summary>
		/// Změnu provedl
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GString zmenu_prov;

		/// <summary>
		/// Změnu provedl - text
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GString zmenu_prov_txt;

		/// <summary>
		/// -
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GString uver_sez_uc_an;

		/// <summary>
		/// -
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GString vz_obr_bezp_an;

		/// <summary>
		/// -
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GString vz_soc_sluz_an;

		/// <summary>
		/// -
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GString sifr_podani_an;

		/// <summary>
		/// -
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GString variant_nab_an;

		/// <summary>
		/// -
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GString priz_cast_go_an;

		/// <summary>
		/// -
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GString na_zaklad_zvz_an;

		/// <summary>
		/// -
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GString zak_planov_an;

		/// <summary>
		/// -
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GString uverejnit_an;

		/// <summary>
		/// -
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GString uzamknout_an;

		/// <summary>
		/// -
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GString vyjim_ze_zvz_an;

		/// <summary>
		/// -
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GString ver_klic_utv_an;

		/// <summary>
		/// -
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GString spec_lhu_cest_an;

		/// <summary>
		/// -
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GString central_zad_an;

		/// <summary>
		/// -
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GString zaved_dns_an;

		/// <summary>
		/// -
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GString kriter_hodnoc_an;

		/// <summary>
		/// -
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GString hodnota_uve_an;

		/// <summary>
		/// -
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GString rs_smlouva_an;

		/// <summary>
		/// Pocet vazbanych dokumentu
		/// <para><see cref="GStepsAttribute"/> ostatni</para>
		/// </summary>
		[GFragment("ostatni")]
		public GInt16 pocetDokumentu;
	}
}
