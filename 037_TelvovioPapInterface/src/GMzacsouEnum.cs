/*
 * Turns short codes into typed values that carry their display texts. The nested Enum lists the
 * codes, and each static field wraps a TenderKindDto record holding the labels for one code. Those
 * fields are built through the DTO conversion, which passes the record to the protected
 * constructor: the base value comes from druh_zad_riz and Meta keeps the whole record. Conversions
 * from Enum, short and GInt16 first ask FindByValue. If it returns null they build a new instance
 * without Meta. ToString then shows Meta's label when there is one and the raw value otherwise.
 */
using System;
using Telvovio.General;


namespace Telvovio.Pap.Interface
{

	#region EnumClass

	/// <summary>
	/// The table name here is matched by the GTable attribute on the record types in the sibling
	/// files. The pairs GMzacstzEnum/GMzacstzDto and GMzaczdvEnum/GMzaczdvDto use the same pattern,
	/// each naming one table on both classes.
	/// </summary>
	[GTable("mzacsou", DbRefresh = false, DbFromVersion = "390.2.45")]
	public class GMzacsouEnum : GEnum<
		GMzacsouEnum,			// this - used by Enumsets
		GInt16,					// target C# type 
		GMzacsouEnum.Enum		// enum values
	>
	{
		/// <summary>
		/// Numeric codes must match the druh_zad_riz values of the predefined instances below; the
		/// two lists are kept in step by hand.
		/// </summary>
		public enum Enum : short
		{
 			/// <summary>
 			/// Codes run in steps of 10 from 10 to 360 with no gaps, 36 members in all, well inside
 			/// the short range. C# still lets any short, such as 365, be cast to Enum even though
 			/// no member has that value.
 			/// </summary>
 			Otevrenerizeni = 10,
			Uzsirizeni = 20,
			Jednacirizenisuverejnenim = 30,
			Jednacirizenibezuverejneni = 40,
			Souteznidialog = 50,
			Zjednodusenepodlimitnirizeni = 60,
			Otevrenasoutezonavrh = 70,
			Uzsisoutezonavrh = 80,
			ZadavaniVZvDNS = 90,
			E_aukcemalehorozsahu = 100,
			Jednacirizenisuverejnenimbezuverejneni_dle22odst2ZVZ = 110,
			Otevrenavyzva = 120,
			PrimezadaniuVZMR = 130,
			Primezadanivpripadeaplikacezakonnevyjimkydle18_20ZVZ = 140,
			Uzavrenavyzva = 150,
			ZadavaniVZnazakladeRSsjednimuchazecemvrezimuZVZ = 160,
			ZadavaniVZnazakladeRSsviceuchazecivrezimuZVZ = 170,
			ZadavaniVZnazakladeRSsjednimuchazecemmimorezimZVZ = 180,
			ZadavaniVZnazakladeRSsviceuchazecimimorezimZVZ = 190,
			ZavedeniDNSvotevrenemrizeni = 200,
			Koncesnirizeni = 210,
			Pruzkumtrhu = 220,
			Predbeznetrznikonzultace = 230,
			ZadavaniVZnazakladeramcovedohodybezobnovenisoutezemimorezimZZVZ = 240,
			ZadavaniVZnazakladeramcovedohodysobnovenimsoutezemimorezimZZVZ = 250,
			ZadavaniVZnazakladeramcovedohodybezobnovenisoutezevrezimuZZVZ = 260,
			ZadavaniVZnazakladeramcovedohodysobnovenimsoutezevrezimuZZVZ = 270,
			Rizeniprozadaniverejnezakazkyvezjednodusenemrezimu = 280,
			Rizenioinovacnimpartnerstvi = 290,
			Minitendrzadaninazakladeramcovedohody = 300,
			Minitendrzadaninazakladeramcovesmlouvy = 310,
			Zakazkamalehorozsahu = 320,
			Zakazkazadananazakladevyjimky = 330,
			ZavedeniDNS = 340,
			Systemkvalifikace = 350,
			Jednacirizenisuverejnenimbezuverejneni_dle61odst3ZZVZ = 360,
		}
		/// <summary>
		/// Only the protected constructor sets this. Instances made by the public constructors, or
		/// by the fallback in the short and GInt16 conversions, keep it null, so ToString and any
		/// reader of the labels must allow for null. The field is public and can be reassigned
		/// after construction.
		/// </summary>
		public TenderKindDto Meta;

	#region Constructors
		/// <summary>
		/// Leaves the value at whatever the base default is, with Meta null.
		/// </summary>
		public GMzacsouEnum() { }
		/// <summary>
		/// Wraps any GInt16 directly, without a lookup and without labels, so two instances made
		/// this way for the same code are separate objects.
		/// </summary>
		public GMzacsouEnum(GInt16 value):base(value){ }
	#endregion Constructors
  
	#region StaticFactoryMethods
		// Implicit conversions
		public static implicit operator GMzacsouEnum(Enum e) { return (GMzacsouEnum)(short)e; }
		/// <summary>
		/// The Enum conversion funnels through here after casting to short. For example,
		/// Enum.Uzsirizeni becomes 20 and then goes to FindByValue(20). If the lookup returns null,
		/// as it may for a code such as 35 that no static field defines, a bare instance with Meta
		/// null is returned and it prints as its number.
		/// </summary>
		public static implicit operator GMzacsouEnum(short s) { return FindByValue(s) ?? new GMzacsouEnum(s); }
		/// <summary>
		/// The lookup uses s.DbValue, but on a miss the whole GInt16 s is wrapped, not just the
		/// extracted value.
		/// </summary>
		public static implicit operator GMzacsouEnum(GInt16 s) { return FindByValue(s.DbValue) ?? new GMzacsouEnum(s); }
		public override string ToString()
		{
			// For Otevrenerizeni this returns its druh_zad_riz_txt label. For a bare instance
			// built from an unlisted code it falls back to ValueInstance.ToString(). The popis and
			// k_xml texts are never used for display here, so an empty popis does not affect the
			// output.
			return Meta?.druh_zad_riz_txt ?? ValueInstance.ToString();
		}
	#endregion StaticFactoryMethods

	#region StaticPredefinedMetaValues
		/// <summary>
		/// Takes the value from meta.druh_zad_riz, so the code and its labels cannot disagree within
		/// one instance.
		/// </summary>
		protected GMzacsouEnum(TenderKindDto meta)
			: base(meta.druh_zad_riz)
		{
			// The base constructor has already taken meta.druh_zad_riz, so Meta's code and the
			// instance value come from the same record.
			Meta = meta;
		}

		/// <summary>
		/// This always builds a new instance and never consults FindByValue. A record with
		/// druh_zad_riz = 10 therefore yields an object distinct from the static Otevrenerizeni
		/// field, even though the code and labels are equal. A null record throws
		/// NullReferenceException when the constructor reads meta.druh_zad_riz.
		/// </summary>
		public static implicit operator GMzacsouEnum(TenderKindDto d)
		{
			return new GMzacsouEnum(d);
		}

		/// <summary>
		/// Each field is initialized through the TenderKindDto conversion, in declaration order.
		/// Each field's name and code match an Enum member with the same value.
		/// </summary>
		public static readonly GMzacsouEnum Otevrenerizeni = new TenderKindDto { druh_zad_riz = 10, druh_zad_riz_txt = "Otevřené řízení", popis = "Otevřené řízení", k_xml = "Otevřené řízení" };
	 	public static readonly GMzacsouEnum Uzsirizeni = new TenderKindDto { druh_zad_riz = 20, druh_zad_riz_txt = "Užší řízení", popis = "Užší řízení", k_xml = "Užší řízení" };
	 	public static readonly GMzacsouEnum Jednacirizenisuverejnenim = new TenderKindDto { druh_zad_riz = 30, druh_zad_riz_txt = "Jednací řízení s uveřejněním", popis = "Jednací řízení s\u00A0uveřejněním", k_xml = "Jednací řízení s uveřejněním" };
	 	public static readonly GMzacsouEnum Jednacirizenibezuverejneni = new TenderKindDto { druh_zad_riz = 40, druh_zad_riz_txt = "Jednací řízení bez uveřejnění", popis = "Jednací řízení bez uveřejnění", k_xml = "Jednací řízení bez uveřejnění" };
	 	public static readonly GMzacsouEnum Souteznidialog = new TenderKindDto { druh_zad_riz = 50, druh_zad_riz_txt = "Soutěžní dialog", popis = "Soutěžní dialog (zákon č. 137 2006 Sb.). Řízení se soutěžním dialogem (zákon č. 134 2016 Sb.)", k_xml = "Soutěžní dialog" };
	 	public static readonly GMzacsouEnum Zjednodusenepodlimitnirizeni = new TenderKindDto { druh_zad_riz = 60, druh_zad_riz_txt = "Zjednodušené podlimitní řízení", popis = "Zjednodušené podlimitní řízení", k_xml = "Zjednodušené podlimitní řízení" };
	 	/// <summary>
	 	/// popis is an empty string here and in the later entries that follow the same form. Only
	 	/// druh_zad_riz_txt and k_xml carry the label for those codes.
	 	/// </summary>
	 	public static readonly GMzacsouEnum Otevrenasoutezonavrh = new TenderKindDto { druh_zad_riz = 70, druh_zad_riz_txt = "Otevřená soutěž o návrh", popis = "", k_xml = "Otevřená soutěž o návrh" };
	 	public static readonly GMzacsouEnum Uzsisoutezonavrh = new TenderKindDto { druh_zad_riz = 80, druh_zad_riz_txt = "Užší soutěž o návrh", popis = "", k_xml = "Užší soutěž o návrh" };
	 	public static readonly GMzacsouEnum ZadavaniVZvDNS = new TenderKindDto { druh_zad_riz = 90, druh_zad_riz_txt = "Zadávání VZ v DNS", popis = "Nákup v DNS. Zadávání VZ v DNS", k_xml = "Zadávání VZ v DNS" };
	 	public static readonly GMzacsouEnum E_aukcemalehorozsahu = new TenderKindDto { druh_zad_riz = 100, druh_zad_riz_txt = "E-aukce malého rozsahu", popis = "E-aukce malého rozsahu", k_xml = "E-aukce malého rozsahu" };
	 	public static readonly GMzacsouEnum Jednacirizenisuverejnenimbezuverejneni_dle22odst2ZVZ = new TenderKindDto { druh_zad_riz = 110, druh_zad_riz_txt = "Jednací řízení s uveřejněním (bez uveřejnění) - dle § 22 odst. 2 ZVZ", popis = "Jednací řízení s uveřejněním (bez uveřejnění) - dle § 22 odst. 2 ZVZ. Jednací řízení s uveřejněním (bez uveřejnění) - dle § 61 odst. 3 ZZVZ", k_xml = "Jednací řízení s uveřejněním (bez uveřejnění) - dle § 22 odst. 2 ZVZ" };
	 	public static readonly GMzacsouEnum Otevrenavyzva = new TenderKindDto { druh_zad_riz = 120, druh_zad_riz_txt = "Otevřená výzva", popis = "Otevřená výzva", k_xml = "Otevřená výzva" };
	 	public static readonly GMzacsouEnum PrimezadaniuVZMR = new TenderKindDto { druh_zad_riz = 130, druh_zad_riz_txt = "Přímé zadání u VZMR", popis = "Přímé zadání u VZMR. Přímé zadání (pro VZMR a zadávání na základě výjimky ZZVZ)", k_xml = "Přímé zadání u VZMR" };
	 	public static readonly GMzacsouEnum Primezadanivpripadeaplikacezakonnevyjimkydle18_20ZVZ = new TenderKindDto { druh_zad_riz = 140, druh_zad_riz_txt = "Přímé zadání (v případě aplikace zákonné výjimky dle § 18-20 ZVZ)", popis = "Přímé zadání (v případě aplikace zákonné výjimky dle § 18-20 ZVZ)", k_xml = "Přímé zadání (v případě aplikace zákonné výjimky dle § 18-20 ZVZ)" };
	 	public static readonly GMzacsouEnum Uzavrenavyzva = new TenderKindDto { druh_zad_riz = 150, druh_zad_riz_txt = "Uzavřená výzva", popis = "Uzavřená výzva", k_xml = "Uzavřená výzva" };
	 	public static readonly GMzacsouEnum ZadavaniVZnazakladeRSsjednimuchazecemvrezimuZVZ = new TenderKindDto { druh_zad_riz = 160, druh_zad_riz_txt = "Zadávání VZ na základě RS s jedním uchazečem v režimu ZVZ", popis = "Zadávání VZ na základě RS s jedním uchazečem v režimu ZVZ", k_xml = "Zadávání VZ na základě RS s jedním uchazečem v režimu ZVZ" };
	 	public static readonly GMzacsouEnum ZadavaniVZnazakladeRSsviceuchazecivrezimuZVZ = new TenderKindDto { druh_zad_riz = 170, druh_zad_riz_txt = "Zadávání VZ na základě RS s více uchazeči v režimu ZVZ", popis = "Zadávání VZ na základě RS s více uchazeči v režimu ZVZ", k_xml = "Zadávání VZ na základě RS s více uchazeči v režimu ZVZ" };
	 	public static readonly GMzacsouEnum ZadavaniVZnazakladeRSsjednimuchazecemmimorezimZVZ = new TenderKindDto { druh_zad_riz = 180, druh_zad_riz_txt = "Zadávání VZ na základě RS s\u00A0jedním uchazečem (mimo režim ZVZ)", popis = "Zadávání VZ na základě RS s\u00A0jedním uchazečem (mimo režim ZVZ)", k_xml = "Zadávání VZ na základě RS s\u00A0jedním uchazečem (mimo režim ZVZ)" };
	 	public static readonly GMzacsouEnum ZadavaniVZnazakladeRSsviceuchazecimimorezimZVZ = new TenderKindDto { druh_zad_riz = 190, druh_zad_riz_txt = "Zadávání VZ na základě RS s\u00A0více uchazeči (mimo režim ZVZ)", popis = "Zadávání VZ na základě RS s\u00A0více uchazeči (mimo režim ZVZ)", k_xml = "Zadávání VZ na základě RS s\u00A0více uchazeči (mimo režim ZVZ)" };
	 	public static readonly GMzacsouEnum ZavedeniDNSvotevrenemrizeni = new TenderKindDto { druh_zad_riz = 200, druh_zad_riz_txt = "Zavedení DNS v\u00A0otevřeném řízení", popis = "Zavedení DNS v\u00A0otevřeném řízení (zákon č. 137 2006 Sb.). Zavedení DNS (zákon č. 134 2016 Sb.)", k_xml = "Zavedení DNS v\u00A0otevřeném řízení" };
	 	public static readonly GMzacsouEnum Koncesnirizeni = new TenderKindDto { druh_zad_riz = 210, druh_zad_riz_txt = "Koncesní řízení", popis = "", k_xml = "Koncesní řízení" };
	 	public static readonly GMzacsouEnum Pruzkumtrhu = new TenderKindDto { druh_zad_riz = 220, druh_zad_riz_txt = "Průzkum trhu", popis = "", k_xml = "Průzkum trhu" };
	 	public static readonly GMzacsouEnum Predbeznetrznikonzultace = new TenderKindDto { druh_zad_riz = 230, druh_zad_riz_txt = "Předběžné tržní konzultace", popis = "", k_xml = "Předběžné tržní konzultace" };
	 	public static readonly GMzacsouEnum ZadavaniVZnazakladeramcovedohodybezobnovenisoutezemimorezimZZVZ = new TenderKindDto { druh_zad_riz = 240, druh_zad_riz_txt = "Zadávání VZ na základě rámcové dohody bez obnovení soutěže (mimo režim ZZVZ)", popis = "", k_xml = "Zadávání VZ na základě rámcové dohody bez obnovení soutěže (mimo režim ZZVZ)" };
	 	public static readonly GMzacsouEnum ZadavaniVZnazakladeramcovedohodysobnovenimsoutezemimorezimZZVZ = new TenderKindDto { druh_zad_riz = 250, druh_zad_riz_txt = "Zadávání VZ na základě rámcové dohody s obnovením soutěže (mimo režim ZZVZ)", popis = "", k_xml = "Zadávání VZ na základě rámcové dohody s obnovením soutěže (mimo režim ZZVZ)" };
	 	public static readonly GMzacsouEnum ZadavaniVZnazakladeramcovedohodybezobnovenisoutezevrezimuZZVZ = new TenderKindDto { druh_zad_riz = 260, druh_zad_riz_txt = "Zadávání VZ na základě rámcové dohody bez obnovení soutěže (v režimu ZZVZ)", popis = "", k_xml = "Zadávání VZ na základě rámcové dohody bez obnovení soutěže (v režimu ZZVZ)" };
	 	public static readonly GMzacsouEnum ZadavaniVZnazakladeramcovedohodysobnovenimsoutezevrezimuZZVZ = new TenderKindDto { druh_zad_riz = 270, druh_zad_riz_txt = "Zadávání VZ na základě rámcové dohody s obnovením soutěže (v režimu ZZVZ)", popis = "", k_xml = "Zadávání VZ na základě rámcové dohody s obnovením soutěže (v režimu ZZVZ)" };
	 	public static readonly GMzacsouEnum Rizeniprozadaniverejnezakazkyvezjednodusenemrezimu = new TenderKindDto { druh_zad_riz = 280, druh_zad_riz_txt = "Řízení pro zadání veřejné zakázky ve zjednodušeném režimu", popis = "", k_xml = "Řízení pro zadání veřejné zakázky ve zjednodušeném režimu" };
	 	public static readonly GMzacsouEnum Rizenioinovacnimpartnerstvi = new TenderKindDto { druh_zad_riz = 290, druh_zad_riz_txt = "Řízení o inovačním partnerství", popis = "", k_xml = "Řízení o inovačním partnerství" };
	 	public static readonly GMzacsouEnum Minitendrzadaninazakladeramcovedohody = new TenderKindDto { druh_zad_riz = 300, druh_zad_riz_txt = "Minitendr (zadání na základě rámcové dohody)", popis = "", k_xml = "Minitendr (zadání na základě rámcové dohody)" };
	 	public static readonly GMzacsouEnum Minitendrzadaninazakladeramcovesmlouvy = new TenderKindDto { druh_zad_riz = 310, druh_zad_riz_txt = "Minitendr (zadání na základě rámcové smlouvy)", popis = "", k_xml = "Minitendr (zadání na základě rámcové smlouvy)" };
	 	public static readonly GMzacsouEnum Zakazkamalehorozsahu = new TenderKindDto { druh_zad_riz = 320, druh_zad_riz_txt = "Zakázka malého rozsahu", popis = "", k_xml = "Zakázka malého rozsahu" };
	 	public static readonly GMzacsouEnum Zakazkazadananazakladevyjimky = new TenderKindDto { druh_zad_riz = 330, druh_zad_riz_txt = "Zakázka zadaná na základě výjimky", popis = "", k_xml = "Zakázka zadaná na základě výjimky" };
	 	public static readonly GMzacsouEnum ZavedeniDNS = new TenderKindDto { druh_zad_riz = 340, druh_zad_riz_txt = "Zavedení DNS", popis = "", k_xml = "Zavedení DNS" };
	 	public static readonly GMzacsouEnum Systemkvalifikace = new TenderKindDto { druh_zad_riz = 350, druh_zad_riz_txt = "Systém kvalifikace", popis = "", k_xml = "Systém kvalifikace" };
	 	/// <summary>
	 	/// Last code, 360, the highest value in Enum, and it matches the final Enum member.
	 	/// </summary>
	 	public static readonly GMzacsouEnum Jednacirizenisuverejnenimbezuverejneni_dle61odst3ZZVZ = new TenderKindDto { druh_zad_riz = 360, druh_zad_riz_txt = "Jednací řízení s uveřejněním (bez uveřejnění) - dle § 61 odst. 3 ZZVZ", popis = "", k_xml = "Jednací řízení s uveřejněním (bez uveřejnění) - dle § 61 odst. 3 ZZVZ" };
 	#endregion StaticPredefinedMetaValues
  
	}

	#endregion EnumClass

}
