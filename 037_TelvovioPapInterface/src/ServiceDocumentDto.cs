/*
 * Holds one row under GTable("Seznam") as public wrapper-type fields carrying GRequired and
 * GLength markers. The AddressPartA to TextSlotNine run matches GSmlspolPapDto's run field for
 * field in names, lengths and required markers, so a change made to only one list leaves the two
 * out of step. Amounts come in required pairs (AmountZero/AmountOne, c0_konto/c1_konto,
 * SummaryAmountZero/SummaryAmountOne), while ContractAmount, RequestAmount, c_obj and
 * ReceivableAmount carry no required marker.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
	[GTable("Seznam")]
	public class ServiceDocumentDto : IGDto
	{
		[GRequired ]
		public GInt16 ServiceYear;

		[GRequired]
		[GLength(12)]
		public GString ExternalCode;

		[GRequired]
		[GLength(16)]
		public GString cislo;

		[GRequired ]
		public GInt32 radek_z;

		[GRequired ]
		public GInt16 rok;

		[GRequired]
		[GLength(10)]
		public GString ico;

		[GRequired]
		[GLength(10)]
		public GString ucs;

		[GRequired ]
		public GInt16 mesic;

		[GRequired]
		[GLength(10)]
		public GString komp;

		[GRequired]
		[GLength(12)]
		public GString nks;

		[GRequired ]
		public GInt16 drd;

		/// <summary>
		/// Among the date-part fields rok, mesic, drd and den, only den lacks GRequired.
		/// </summary>
		public GInt16 den;

		[GRequired ]
		public GDecimal AmountZero;

		[GRequired ]
		public GDecimal AmountOne;

		[GRequired ]
		public GDecimal c0_konto;

		[GRequired ]
		public GDecimal c1_konto;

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

		[GLength(254)]
		public GString popis;

		[GLength(50)]
		public GString t_ico;

		[GLength(50)]
		public GString DepositNumberText;

		[GRequired ]
		public GDecimal SummaryAmountZero;

		[GRequired ]
		public GDecimal SummaryAmountOne;

		[GRequired ]
		public GDateTime dat_zmena;

		[GRequired]
		[GLength(12)]
		public GString zmenu_prov;

		[GRequired ]
		public GInt16 aktivita;

		[GLength(63)]
		public GString PfExtendedText;

		[GLength(20)]
		public GString FsExtendedText;

		[GLength(15)]
		public GString komodita;

		[GRequired ]
		public GInt16 typ_org;

		[GLength(10)]
		public GString UusCode;

		[GRequired ]
		public GInt16 priz_blok;

		[GLength(12)]
		public GString ixp_prim;

		[GLength(12)]
		public GString ExtensionExternalCode;

		public GDecimal ContractAmount;

		public GDecimal RequestAmount;

		public GDecimal c_obj;

		public GDecimal ReceivableAmount;

		[GLength(16)]
		public GString cislo_akce;

		/// <summary>
		/// vabu and EsuFlag each declare a length of 1.
		/// </summary>
		[GLength(1)]
		public GString vabu;

		[GLength(1)]
		public GString EsuFlag;

		/// <summary>
		/// agenda and hlas declare no length, and hlas here is a GString, whereas
		/// ContractDetailDto's hlas is a plain string.
		/// </summary>
		public GString agenda;

		public GString hlas;
	}
}
