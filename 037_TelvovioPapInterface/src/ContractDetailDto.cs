/*
 * Holds one contract-detail record as public fields of the Telvovio.General wrapper types, marked
 * with GRequired and, for strings, GLength. There are no methods, so nothing here checks those
 * markers; attributes are metadata and act only where other code reads them by reflection.
 */
using System;
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
	/// <summary>
	/// ContractSubjectDto, GSmlspolPapDto and ServiceDocumentDto declare GTable("Seznam"), but this
	/// class declares no table attribute.
	/// </summary>
	public class ContractDetailDto : IGDto
	{
		[GRequired]
		[GLength(20)]
		public GString TemplateId;

		[GRequired]
		[GLength(4)]
		public GString LicenceCode;

		[GRequired]
		[GLength(12)]
		public GString EsuCode;

		/// <summary>
		/// ico_esu shares ico's length of 10 but, unlike ico, is not marked GRequired.
		/// </summary>
		[GLength(10)]
		public GString ico_esu;

		[GRequired]
		[GLength(10)]
		public GString ico;

		[GRequired]
		[GLength(10)]
		public GString AccountNumber;

		[GRequired]
		[GLength(12)]
		public GString DepositNumber;

		[GLength(20)]
		public GString EsuAccount;

		[GLength(254)]
		public GString popis;

		[GLength(12)]
		public GString VariableSymbol;

		[GRequired]
		[GLength(12)]
		public GString ConstantSymbol;

		[GLength(12)]
		public GString SpecificSymbol;

		/// <summary>
		/// sk_vl/bu_vl and CounterCurrencyCode/CounterBookingText use the same pair of lengths, 11
		/// and 34, and none of the four is marked GRequired.
		/// </summary>
		[GLength(11)]
		public GString sk_vl;

		[GLength(34)]
		public GString bu_vl;

		[GLength(11)]
		public GString CounterCurrencyCode;

		[GLength(34)]
		public GString CounterBookingText;

		[GRequired]
		[GLength(12)]
		public GString DayExternalCode;

		[GRequired ]
		public GInt32 subrada_p;

		[GRequired ]
		public GInt16 mena;

		/// <summary>
		/// mena_txt and ktg_sml_txt declare no length, while typ_platnost_txt, typ_kurz_txt and
		/// typ_ceny_txt declare 50 and typ_ag_txt declares 100.
		/// </summary>
		public GString mena_txt;

		[GRequired ]
		public GDecimal c_mena;

		[GRequired ]
		public GInt16 TemplateStatus;

		[GRequired ]
		public GInt16 TypeCategory;

		[GRequired]
		[GLength(12)]
		public GString TypeCode;

		[GRequired ]
		public GInt16 aktivita_dsbl;

		public GDate dat_uzavreni;

		public GDate dat_platnost;

		public GDateTime dat_prij_pod;

		[GRequired]
		[GLength(12)]
		public GString ResolutionFunctionCode;

		[GRequired]
		[GLength(12)]
		public GString ixs_fun_ref;

		[GLength(254)]
		public GString poznamka_dsbl;

		[GRequired ]
		public GInt16 ktg_sml;

		public GString ktg_sml_txt;

		[GRequired ]
		public GInt16 typ_platnost;

		[GLength(50)]
		public GString typ_platnost_txt;

		[GLength(254)]
		public GString nazev_dsbl;

		[GLength(20)]
		public GString ac_dok_1;

		[GLength(20)]
		public GString ac_dok_2;

		[GLength(20)]
		public GString ucinnost;

		[GRequired]
		[GLength(12)]
		public GString OriginCode;

		[GLength(6)]
		public GString cis_real;

		[GLength(12)]
		public GString ContractExternalCodeDetail;

		[GRequired ]
		public GDecimal Measure;

		[GRequired ]
		public GInt16 typ_kurz;

		[GLength(50)]
		public GString typ_kurz_txt;

		public GDate dat_ucinnost;

		public GInt16 fin_od;

		public GInt16 fin_do;

		public GInt16 sgn_stav;

		[GRequired ]
		public GInt16 typ_ceny;

		[GLength(50)]
		public GString typ_ceny_txt;

		[GLength(12)]
		public GString ixs_fun_akt;

		[GLength(12)]
		public GString ixs_ref_zast;

		[GRequired ]
		public GDecimal PenaltyRateAmount;

		[GRequired ]
		public GDecimal proc_sazba_pen;

		[GRequired ]
		public GInt16 PenaltyType;

		[GRequired ]
		public GInt16 RestrictionFlag;

		[GRequired ]
		public GInt16 priz_spo;

		[GRequired ]
		public GInt16 SavingsType;

		[GRequired ]
		public GDecimal SavingsAmount;

		[GRequired ]
		public GDecimal proc_spo;

		[GRequired ]
		public GInt16 priz_uroc;

		[GRequired]
		[GLength(12)]
		public GString ixs_sbl;

		/// <summary>
		/// From id_ext to zmenu_prov the fields repeat ContractSubjectDto's members with equal
		/// lengths and required markers. Here typ_ste and typ_ag stand where TaxType and AgType
		/// stand there, and typ_ag_txt, priznak and zdu_vyr exist only in this class.
		/// </summary>
		[GLength(30)]
		public GString id_ext;

		[GRequired ]
		public GInt16 aktivita;

		[GLength(16)]
		public GString zkratka;

		[GLength(50)]
		public GString nazev;

		[GLength(254)]
		public GString poznamka;

		public GDate dat_od;

		public GDate dat_do;

		[GRequired ]
		public GInt16 typ_ste;

		[GRequired ]
		public GInt16 s_opak;

		[GRequired ]
		public GInt16 typ_ag;

		[GLength(100)]
		public GString typ_ag_txt;

		public GInt16 priznak;

		[GLength(12)]
		public GString zdu_vyr;

		[GLength(12)]
		public GString ixs_fun;

		[GRequired]
		public GDateTime dat_zmena;

		[GRequired]
		[GLength(12)]
		public GString zmenu_prov;

		/// <summary>
		/// From here through nazev_ssl every field declares a length, but none is marked GRequired.
		/// </summary>
		[GLength(50)]
		public GString nazev_ref;

		[GLength(50)]
		public GString nazev_rf;

		[GLength(50)]
		public GString nazev_rf_zm;

		[GLength(254)]
		public GString esu_txt;

		[GLength(50)]
		public GString nazev_den;

		[GLength(50)]
		public GString ktg_typ_txt;

		[GLength(50)]
		public GString nazev_typ;

		[GLength(50)]
		public GString nazev_rf_vyriz;

		[GLength(50)]
		public GString nazev_rf_ref;

		[GLength(50)]
		public GString nazev_rf_akt;

		[GLength(25)]
		public GString nazev_orj;

		[GLength(30)]
		public GString kod_orj;

		[GLength(254)]
		public GString id_knih;

		[GLength(254)]
		public GString naz_knih;

		[GLength(50)]
		public GString nazev_ssl;

		/// <summary>
		/// hlas and ok are plain CLR fields without attributes, so they start as null and false
		/// until assigned; ServiceDocumentDto declares its hlas as a GString instead.
		/// </summary>
		public string hlas;

		public bool ok;

	}
}
