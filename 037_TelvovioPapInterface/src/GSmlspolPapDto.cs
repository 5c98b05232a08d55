/*
 * Holds one row under GTable("Seznam") as public wrapper-type fields, most marked GRequired and,
 * for strings, given a GLength. The run from AddressPartA to TextSlotNine has the same names,
 * lengths and required markers as the run in ServiceDocumentDto, so the two lists line up field
 * for field. No behaviour is defined here; the attributes matter only to code that reads them by
 * reflection.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
	[GTable("Seznam")]
	public class GSmlspolPapDto : IGDto
	{
		[GRequired]
		[GLength(12)]
		public GString ExternalCode;

		[GRequired ]
		public GInt16 rok;

		[GRequired ]
		public GInt32 cislo;

		[GRequired]
		[GLength(4)]
		public GString LicenceCode;

		[GLength(16)]
		public GString PolicyPaymentNumber;

		[GLength(254)]
		public GString nazev;

		[GRequired ]
		public GInt16 up_stav;

		[GRequired ]
		public GDecimal Amount;

		/// <summary>
		/// ExternalPaymentCode is required but, unlike every other required string in this class,
		/// declares no GLength.
		/// </summary>
		[GRequired ]
		public GString ExternalPaymentCode;

		[GRequired]
		[GLength(10)]
		public GString ico;

		[GRequired]
		[GLength(10)]
		public GString ucs;

		[GRequired]
		[GLength(12)]
		public GString nks;

		[GRequired]
		[GLength(3)]
		public GString AddressPartA;

		[GRequired]
		[GLength(4)]
		public GString AddressPartB;

		[GRequired]
		[GLength(12)]
		public GString AddressPartC;

		[GRequired]
		[GLength(12)]
		public GString AddressPartD;

		[GRequired]
		[GLength(12)]
		public GString AddressPartE;

		[GRequired]
		[GLength(3)]
		public GString AddressPartF;

		[GRequired]
		[GLength(16)]
		public GString AddressPartG;

		[GRequired]
		[GLength(4)]
		public GString AddressPartH;

		[GRequired]
		[GLength(4)]
		public GString AddressPartI;

		[GRequired]
		[GLength(16)]
		public GString AddressPartJ;

		[GRequired]
		[GLength(20)]
		public GString TextSlotZero;

		[GRequired]
		[GLength(16)]
		public GString TextSlotOne;

		[GRequired]
		[GLength(20)]
		public GString TextSlotTwo;

		[GRequired]
		[GLength(6)]
		public GString TextSlotThree;

		[GRequired]
		[GLength(12)]
		public GString TextSlotFour;

		/// <summary>
		/// CodeK through TextSlotNine carry lengths but no GRequired, unlike the AddressPart and
		/// TextSlotZero to TextSlotFour fields above them.
		/// </summary>
		[GLength(6)]
		public GString CodeK;

		[GLength(10)]
		public GString CodeL;

		[GLength(10)]
		public GString CodeM;

		[GLength(6)]
		public GString CodeN;

		[GLength(30)]
		public GString TextSlotFive;

		[GLength(12)]
		public GString TextSlotSix;

		[GLength(20)]
		public GString TextSlotSeven;

		[GLength(12)]
		public GString TextSlotEight;

		[GLength(20)]
		public GString TextSlotNine;

		/// <summary>
		/// CurrencyCodeFrom and BookingTextFrom use the same lengths, 11 and 34, that
		/// ContractDetailDto gives its sk_vl/bu_vl and Counter pairs, but here both are marked
		/// GRequired.
		/// </summary>
		[GRequired]
		[GLength(11)]
		public GString CurrencyCodeFrom;

		[GRequired]
		[GLength(34)]
		public GString BookingTextFrom;

		[GRequired ]
		public GDecimal InvoiceAmount;

		[GRequired]
		public GDateTime dat_zmena;

		[GRequired]
		[GLength(12)]
		public GString zmenu_prov;

		public GDate CreatedDate;

		[GRequired ]
		public GDecimal c_obj_sml;

		[GRequired ]
		public GInt16 DayCode;

		[GRequired]
		[GLength(12)]
		public GString ContractExternalCode;

		[GRequired ]
		public GInt16 ContractYear;

		[GRequired ]
		public GInt32 cislo_sml;

		/// <summary>
		/// AddressPartARr and AddressPartBRr repeat the lengths of AddressPartA and AddressPartB, 3
		/// and 4.
		/// </summary>
		[GRequired]
		[GLength(3)]
		public GString AddressPartARr;

		[GRequired]
		[GLength(4)]
		public GString AddressPartBRr;

		[GLength(12)]
		public GString PriorityCode;

		public GInt32 SequenceNumber;

		public GInt16 typ_ag_blok;

		[GRequired ]
		public GInt16 MarkCode;

		[GRequired]
		[GLength(148)]
		public GString xuete;

		[GRequired ]
		public GInt16 priz_zaz;

		[GLength(16)]
		public GString DocumentRecord;

		[GRequired ]
		public GInt32 HeaderId;

		[GRequired ]
		public GInt32 radek_hdr;

		[GRequired ]
		public GInt16 ContractCategory;

		[GRequired ]
		public GInt16 typ_ceny;

		[GRequired ]
		public GInt16 RateType;

		[GRequired]
		[GLength(12)]
		public GString ContractPriorityCode;

		[GRequired]
		[GLength(12)]
		public GString FunctionCode;

		/// <summary>
		/// From dat_plneni to the end no field carries GRequired or GLength.
		/// </summary>
		public GDate dat_plneni;

		public GDecimal ContractAmount;

		public GInt16 max_rok_pol;

		public GDecimal Measure;

		public GString UnitOfMeasure;

		public GInt32 BlockSequenceNumber;

		public GString stav;
	}
}
