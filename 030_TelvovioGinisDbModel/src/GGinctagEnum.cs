/*
 * Defines the fixed set of agenda types stored in the ginctag table as a typed enumeration. A
 * nested short-backed Enum gives each type a number, and a static field of the same name holds a
 * GGinctagEnum built from a GGinctagDto row that carries that number and its descriptive columns.
 * Each static field goes through the GGinctagDto conversion, which calls the protected
 * constructor, so the base value is the row's AgendaTypeCode and Meta keeps the row. Conversions
 * from Enum, short and GInt16 go through the inherited FindByValue, and a number it doesn't match
 * gets a bare instance without Meta, whose ToString falls back to the base text.
 */
using Telvovio.General;

namespace Telvovio.Ginis.DbModel
{
	/// <summary>
	/// Binds the class to the ginctag table. The named arguments are data for whatever reads
	/// GTableAttribute in Telvovio.General, and nothing in this class reads them.
	/// </summary>
	[GTable("ginctag", DbRefresh = false, DbFromVersion = "384.6.4")]
	public class GGinctagEnum : GEnum<GGinctagEnum, GInt16, GGinctagEnum.Enum>
	{
		/// <summary>
		/// Every number is an AgendaTypeCode of a row below and fits in short, the same width as
		/// the GInt16 value type given to the base class. Members are in ascending order, and each
		/// has a static field further down with the same name and number, in the same order. A
		/// member added here without such a field has no row data to carry, so converting it can
		/// only yield what FindByValue returns or a bare instance with no Meta.
		/// </summary>
		public enum Enum : short
		{
			/// <summary>
			/// 0 is also default(Enum), so an unassigned Enum converts through the short path with
			/// the value 0, the same number as this entry.
			/// </summary>
			Core = 0,
			/// <summary>
			/// The numbers are not evenly spaced, as with 5, 35, 62 and 64 between the tens. A new
			/// member has to take an unused number, and renumbering a member without changing the
			/// AgendaTypeCode in its static row breaks the match between the two.
			/// </summary>
			CoreWs = 5,
			DocumentFlow = 10,
			RecordsManagement = 20,
			EkoCoreFik = 30,
			Publication = 35,
			Accounting = 40,
			Budget = 50,
			Assets = 60,
			CostCenterTransfers = 62,
			MaterialCatalogUpdate = 64,
			IncomingInvoiceBook = 70,
			OutgoingInvoiceBook = 80,
			Cashier = 90,
			BankCommunication = 100,
			Contracts = 110,
			Plan = 120,
			DeferredProcessing = 130,
			Tasks = 140,
			Ucr = 150,
			DataTransfers = 160,
			InternalMail = 170,
			Vouchers = 180,
			MailRegistry = 190,
			Dispatch = 200,
			ReportDesigner = 210,
			OtherBankMovements = 220,
			TransferVouchers = 230,
			Reports = 240,
			MediumTermBudgetOutlook = 250,
			CivilAssets = 260,
			ExternalPayments = 270,
			PrePostingAdmin = 280,
			ChartOfAccountsAdmin = 290,
			/// <summary>
			/// Interface is an ordinary member name here, not the C# keyword, which is lowercase.
			/// </summary>
			Interface = 300,
			IntegratedEconomistDesk = 310,
			EconomistCashDesk = 320,
			FinancialAccounting = 330,
			MaterialAccounting = 340,
			TaxesReceivables = 350,
			PopulationRegister = 360,
			Archive = 370,
			WucrDatastore = 380,
			BudgetBalancing = 390,
			Resolutions = 400,
			OffenceProceedings = 410,
			SubsidyRecipientRegister = 420,
			Payroll = 430,
			/// <summary>
			/// 431 and 435 sit just after Payroll at 430, as 495 does after 490, so the order
			/// follows the numbers, not the names.
			/// </summary>
			HrPayrollPortal = 431,
			SocialInsuranceRecords = 435,
			HumanResources = 440,
			CivilRegistry = 450,
			RealEstateRegisterView = 460,
			PopulationRegisterView = 470,
			PopulationRegisterElections = 480,
			SocialBenefits = 490,
			SocialCareServices = 495,
			BuildingOffice = 500,
			PublicTenders = 510,
			Attendance = 520,
			AccountingBudgetReports = 530,
			DefencePersonnel = 540,
			Cis = 550,
			Dwh = 560,
			FinancialControl = 570,
			PublicFinancialSupport = 580,
			ResourceAllocation = 590,
			DamageRecords = 600,
			PayrollDocumentEntry = 610,
			TransfersSalesRecords = 620,
			BusinessTripPlanning = 630,
			InfoPanel = 640,
			ContactDirectory = 650,
			AdministrativeProceedings = 660,
			BudgetCalculation = 670,
			NoticeBoard = 680,
			CostAllocation = 690,
			BusinessTripExecution = 700,
			OvrInterface = 710,
			CustomerRegister = 720,
			ELearning = 730,
			HealthInsuredRegister = 740,
			OffPayrollPayments = 750,
			GamingMachines = 760,
			MonitInterface = 770,
			DataMarketReports = 780,
			CommanderOrders = 790,
			ProgramFundingSupport = 800,
			FundingEfficiencyEvaluation = 810,
			Vacation = 820,
			Waste = 830,
			AuthorizedConversionRegister = 840,
			MaterialPlanning = 850,
			AdvanceCashier = 860,
			VehicleReservations = 870,
			DriverLicenseRegister = 880,
			OpenData = 900,
			ElectronicFilings = 910,
			/// <summary>
			/// After 910 the numbering jumps to 1070–1230. Three of these four members reuse
			/// display texts of earlier rows (1090 with 90, 1100 with 100, 1230 with 230), so only
			/// the number or ShortCode separates each pair.
			/// </summary>
			LiabilitiesRecords = 1070,
			OutgoingInvoiceRecords = 1080,
			CashDeskHop = 1090,
			BankCommunicationPkc = 1100,
			TransferVouchersBpr = 1230,
			/// <summary>
			/// 29999 and every number above it belong to rows that set priz_ext to 1, and every row
			/// below 29999 sets it to 0.
			/// </summary>
			UsrAgenda = 29999,
			/// <summary>
			/// 30000–30004 and 32000–32009 form two separate blocks. Where their rows set ShortCode
			/// at all, it is ESS followed by the number, for example ESS30000.
			/// </summary>
			ExternalAgenda000 = 30000,
			ExternalAgenda001 = 30001,
			ExternalWsSslSystem = 30002,
			TestAbcd = 30003,
			CzechPointService = 30004,
			SpisTelvenia = 32000,
			SslOkSystem = 32001,
			TestOnPair = 32002,
			CzechPointBasic = 32003,
			ExternalWsSystem = 32004,
			TestOn = 32005,
			TestEntry = 32006,
			DksXrg = 32007,
			EsSobGwsssl = 32008,
			/// <summary>
			/// 32009 is the largest member, and short allows up to 32767, which leaves 758 numbers
			/// above it for new members.
			/// </summary>
			CzechPointLegacy = 32009,
		}

		/// <summary>
		/// Holds the table row an instance was built from. Only the protected constructor assigns
		/// it in this class, so instances made by the public constructors, or by a lookup miss in
		/// the conversions, keep it null, and ToString checks for that. It is a public writable
		/// field, so a caller that assigns it changes what ToString returns for that instance.
		/// </summary>
		public GGinctagDto Meta;
		/// <summary>
		/// Each static entry is built in two steps. An object initializer fills a GGinctagDto, and
		/// assigning that to a GGinctagEnum field invokes the implicit GGinctagDto conversion at
		/// the bottom, which calls the protected constructor. The instance's base value is
		/// AgendaTypeCode, here 0, matching (short)Enum.Core, and typ_ag_txt is the text its
		/// ToString returns. For most rows up to 910, k_xml is the number written as text, "0"
		/// here.
		/// </summary>
		public static readonly GGinctagEnum Core = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)0, typ_ag_txt = (GString)@"Jádro", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"GIN", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"GIN", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"0" };
		/// <summary>
		/// Core and CoreWs share the ShortCode and AgendaAbbreviation GIN and differ in number,
		/// display text and k_xml, so a search by ShortCode alone finds both.
		/// </summary>
		public static readonly GGinctagEnum CoreWs = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)5, typ_ag_txt = (GString)@"Jádro - WS", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"GIN", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"GIN", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"5" };
		/// <summary>
		/// AgendaCategoryCode does not follow the number ranges. DocumentFlow has 10, EkoCoreFik
		/// has 20, then Publication has 10 and Accounting 20 again, so a category can't be inferred
		/// from where a number falls.
		/// </summary>
		public static readonly GGinctagEnum DocumentFlow = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)10, typ_ag_txt = (GString)@"Tok dokumentů", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"WFL", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"WFL", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"10" };
		public static readonly GGinctagEnum RecordsManagement = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)20, typ_ag_txt = (GString)@"Spisová služba", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"SSL", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"SSL", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"20" };
		/// <summary>
		/// EkoCoreFik is the first row with AgendaCategoryCode 20. Across all rows that field takes
		/// only the values 0, 10 and 20.
		/// </summary>
		public static readonly GGinctagEnum EkoCoreFik = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)30, typ_ag_txt = (GString)@"EKO jádro (FIK)", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"EKO", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"EKO", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"30" };
		/// <summary>
		/// k_xml holds a single space here rather than the number as text. Rows 62, 760 through
		/// 880, 30003, 30004 and 32001 do the same, so code reading k_xml can't assume it parses to
		/// the row's number.
		/// </summary>
		public static readonly GGinctagEnum Publication = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)35, typ_ag_txt = (GString)@"Zveřejnění", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"ZVE", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"ZVE", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@" " };
		/// <summary>
		/// UsageTypeCode is 40 here and on Assets, IncomingInvoiceBook, OutgoingInvoiceBook,
		/// Cashier, Vouchers, TransferVouchers and CivilAssets. It is 50 only on Budget and 0 on
		/// every other row. For Accounting and Budget it equals the row's own AgendaTypeCode, and
		/// the other 40s equal Accounting's number.
		/// </summary>
		public static readonly GGinctagEnum Accounting = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)40, typ_ag_txt = (GString)@"Účetnictví", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"UCT", UsageTypeCode = (GInt16)(short)40, AgendaAbbreviation = (GString)@"UCT", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"40" };
		public static readonly GGinctagEnum Budget = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)50, typ_ag_txt = (GString)@"Rozpočet", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"ROZ", UsageTypeCode = (GInt16)(short)50, AgendaAbbreviation = (GString)@"ROZ", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"50" };
		public static readonly GGinctagEnum Assets = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)60, typ_ag_txt = (GString)@"Majetek", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"MAT", UsageTypeCode = (GInt16)(short)40, AgendaAbbreviation = (GString)@"MAT", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"60" };
		public static readonly GGinctagEnum CostCenterTransfers = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)62, typ_ag_txt = (GString)@"Převody nákladových středisek", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"PNS", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"PNS", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@" " };
		public static readonly GGinctagEnum MaterialCatalogUpdate = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)64, typ_ag_txt = (GString)@"Aktualizace katalogu materiálu", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"KAT", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"KAT", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"64" };
		public static readonly GGinctagEnum IncomingInvoiceBook = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)70, typ_ag_txt = (GString)@"Kniha došlých faktur", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"KDF", UsageTypeCode = (GInt16)(short)40, AgendaAbbreviation = (GString)@"KDF", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"70" };
		public static readonly GGinctagEnum OutgoingInvoiceBook = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)80, typ_ag_txt = (GString)@"Kniha odeslaných faktur", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"KOF", UsageTypeCode = (GInt16)(short)40, AgendaAbbreviation = (GString)@"KOF", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"80" };
		/// <summary>
		/// Cashier's display text is the same as CashDeskHop's at 1090, so ToString returns the
		/// same string for both. ShortCode (POK vs HOP), UsageTypeCode (40 vs 0) and the number
		/// differ.
		/// </summary>
		public static readonly GGinctagEnum Cashier = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)90, typ_ag_txt = (GString)@"Pokladna", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"POK", UsageTypeCode = (GInt16)(short)40, AgendaAbbreviation = (GString)@"POK", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"90" };
		/// <summary>
		/// BankCommunication shares the ShortCode and AgendaAbbreviation BUC with ExternalPayments
		/// at 270, and its display text with BankCommunicationPkc at 1100. Of the three, only the
		/// AgendaTypeCode is unique on every column compared.
		/// </summary>
		public static readonly GGinctagEnum BankCommunication = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)100, typ_ag_txt = (GString)@"Komunikace s bankou", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"BUC", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"BUC", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"100" };
		public static readonly GGinctagEnum Contracts = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)110, typ_ag_txt = (GString)@"Smlouvy", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"SML", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"SML", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"110" };
		public static readonly GGinctagEnum Plan = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)120, typ_ag_txt = (GString)@"Plán", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"PLA", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"PLA", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"120" };
		/// <summary>
		/// On every row up to UsrAgenda, ShortCode and AgendaAbbreviation hold the same
		/// three-letter code, EAS twice here. From 30000 on the two columns diverge.
		/// </summary>
		public static readonly GGinctagEnum DeferredProcessing = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)130, typ_ag_txt = (GString)@"Odložené zpracování", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"EAS", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"EAS", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"130" };
		public static readonly GGinctagEnum Tasks = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)140, typ_ag_txt = (GString)@"Úkoly", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"UKO", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"UKO", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"140" };
		/// <summary>
		/// Ucr's display text equals its ShortCode UCR, as Dwh's does with DWH, so ToString returns
		/// that code for both.
		/// </summary>
		public static readonly GGinctagEnum Ucr = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)150, typ_ag_txt = (GString)@"UCR", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"UCR", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"UCR", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"150" };
		public static readonly GGinctagEnum DataTransfers = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)160, typ_ag_txt = (GString)@"Přenosy dat", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"MPD", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"MPD", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"160" };
		public static readonly GGinctagEnum InternalMail = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)170, typ_ag_txt = (GString)@"Vnitřní pošta", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"VPG", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"VPG", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"170" };
		public static readonly GGinctagEnum Vouchers = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)180, typ_ag_txt = (GString)@"Poukazy", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"POU", UsageTypeCode = (GInt16)(short)40, AgendaAbbreviation = (GString)@"POU", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"180" };
		public static readonly GGinctagEnum MailRegistry = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)190, typ_ag_txt = (GString)@"Podatelna", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"POD", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"POD", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"190" };
		public static readonly GGinctagEnum Dispatch = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)200, typ_ag_txt = (GString)@"Výpravna", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"VYP", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"VYP", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"200" };
		public static readonly GGinctagEnum ReportDesigner = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)210, typ_ag_txt = (GString)@"Vývojové prostředí generátoru výkazů a sestav", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"GBD", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"GBD", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"210" };
		public static readonly GGinctagEnum OtherBankMovements = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)220, typ_ag_txt = (GString)@"Ostatní bankovní pohyby", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"OBP", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"OBP", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"220" };
		/// <summary>
		/// TransferVouchers shares its display text with TransferVouchersBpr at 1230, but this row
		/// has UsageTypeCode 40 and ShortCode PRE.
		/// </summary>
		public static readonly GGinctagEnum TransferVouchers = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)230, typ_ag_txt = (GString)@"Převodní poukazy", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"PRE", UsageTypeCode = (GInt16)(short)40, AgendaAbbreviation = (GString)@"PRE", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"230" };
		public static readonly GGinctagEnum Reports = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)240, typ_ag_txt = (GString)@"Výkazy", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"VYK", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"VYK", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"240" };
		public static readonly GGinctagEnum MediumTermBudgetOutlook = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)250, typ_ag_txt = (GString)@"Střednědobý rozpočtový výhled", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"SRV", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"SRV", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"250" };
		public static readonly GGinctagEnum CivilAssets = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)260, typ_ag_txt = (GString)@"Majetek - civilní", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"MAJ", UsageTypeCode = (GInt16)(short)40, AgendaAbbreviation = (GString)@"MAJ", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"260" };
		/// <summary>
		/// ExternalPayments takes the BUC codes of BankCommunication but keeps its own number 270
		/// and k_xml "270", so a search by ShortCode returns two rows.
		/// </summary>
		public static readonly GGinctagEnum ExternalPayments = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)270, typ_ag_txt = (GString)@"Externí platby", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"BUC", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"BUC", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"270" };
		public static readonly GGinctagEnum PrePostingAdmin = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)280, typ_ag_txt = (GString)@"Administrace předkontací", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"ADP", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"ADP", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"280" };
		public static readonly GGinctagEnum ChartOfAccountsAdmin = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)290, typ_ag_txt = (GString)@"Administrace účtového rozvrhu", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"ADR", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"ADR", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"290" };
		public static readonly GGinctagEnum Interface = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)300, typ_ag_txt = (GString)@"Interface", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"INT", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"INT", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"300" };
		public static readonly GGinctagEnum IntegratedEconomistDesk = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)310, typ_ag_txt = (GString)@"Integrované pracoviště hospodáře", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"IPH", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"IPH", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"310" };
		public static readonly GGinctagEnum EconomistCashDesk = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)320, typ_ag_txt = (GString)@"Pokladní pracoviště hospodáře", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"PPH", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"PPH", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"320" };
		public static readonly GGinctagEnum FinancialAccounting = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)330, typ_ag_txt = (GString)@"Finanční účtárna", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"FUC", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"FUC", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"330" };
		public static readonly GGinctagEnum MaterialAccounting = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)340, typ_ag_txt = (GString)@"Materiálová účtárna", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"MUC", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"MUC", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"340" };
		public static readonly GGinctagEnum TaxesReceivables = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)350, typ_ag_txt = (GString)@"Daně, dávky, poplatky a pohledávky", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"DDP", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"DDP", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"350" };
		public static readonly GGinctagEnum PopulationRegister = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)360, typ_ag_txt = (GString)@"Registr obyvatel", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"REG", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"REG", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"360" };
		public static readonly GGinctagEnum Archive = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)370, typ_ag_txt = (GString)@"Spisovna", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"SPI", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"SPI", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"370" };
		public static readonly GGinctagEnum WucrDatastore = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)380, typ_ag_txt = (GString)@"Datastore WUCR", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"WUG", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"WUG", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"380" };
		public static readonly GGinctagEnum BudgetBalancing = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)390, typ_ag_txt = (GString)@"Balancování rozpočtu", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"BAR", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"BAR", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"390" };
		public static readonly GGinctagEnum Resolutions = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)400, typ_ag_txt = (GString)@"Usnesení", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"USN", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"USN", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"400" };
		public static readonly GGinctagEnum OffenceProceedings = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)410, typ_ag_txt = (GString)@"Přestupkové řízení", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"PRR", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"PRR", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"410" };
		public static readonly GGinctagEnum SubsidyRecipientRegister = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)420, typ_ag_txt = (GString)@"Registr příjemců dotací", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"RPD", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"RPD", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"420" };
		public static readonly GGinctagEnum Payroll = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)430, typ_ag_txt = (GString)@"Platy a mzdy", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"PAM", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"PAM", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"430" };
		/// <summary>
		/// HrPayrollPortal and SocialInsuranceRecords are the first rows with AgendaCategoryCode 0
		/// rather than 10 or 20. OpenData, ElectronicFilings and the rows from 32004 onward also
		/// use 0.
		/// </summary>
		public static readonly GGinctagEnum HrPayrollPortal = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)431, typ_ag_txt = (GString)@"Personální a platový portál", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"PPP", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"PPP", AgendaCategoryCode = (GInt16)(short)0, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"431" };
		public static readonly GGinctagEnum SocialInsuranceRecords = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)435, typ_ag_txt = (GString)@"Evidence sociálního pojištění", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"ESP", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"ESP", AgendaCategoryCode = (GInt16)(short)0, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"435" };
		public static readonly GGinctagEnum HumanResources = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)440, typ_ag_txt = (GString)@"Personalistika", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"PER", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"PER", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"440" };
		public static readonly GGinctagEnum CivilRegistry = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)450, typ_ag_txt = (GString)@"Matrika", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"MTK", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"MTK", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"450" };
		public static readonly GGinctagEnum RealEstateRegisterView = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)460, typ_ag_txt = (GString)@"Registr nemovitostí - prohlížení", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"RNP", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"RNP", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"460" };
		public static readonly GGinctagEnum PopulationRegisterView = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)470, typ_ag_txt = (GString)@"Registr obyvatel - prohlížení", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"ROP", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"ROP", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"470" };
		public static readonly GGinctagEnum PopulationRegisterElections = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)480, typ_ag_txt = (GString)@"Registr obyvatel - volby", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"ROV", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"ROV", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"480" };
		public static readonly GGinctagEnum SocialBenefits = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)490, typ_ag_txt = (GString)@"Sociální dávky", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"SOC", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"SOC", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"490" };
		public static readonly GGinctagEnum SocialCareServices = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)495, typ_ag_txt = (GString)@"Služby sociální péče a ochrany", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"SSO", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"SSO", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"495" };
		public static readonly GGinctagEnum BuildingOffice = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)500, typ_ag_txt = (GString)@"Stavební úřad", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"STU", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"STU", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"500" };
		public static readonly GGinctagEnum PublicTenders = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)510, typ_ag_txt = (GString)@"Evidence veřejných zakázek", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"EVZ", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"EVZ", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"510" };
		public static readonly GGinctagEnum Attendance = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)520, typ_ag_txt = (GString)@"Docházková evidence", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"DOE", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"DOE", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"520" };
		public static readonly GGinctagEnum AccountingBudgetReports = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)530, typ_ag_txt = (GString)@"Účetní a rozpočtové výkazy", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"URV", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"URV", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"530" };
		/// <summary>
		/// DefencePersonnel and Cis both carry the ShortCode and AgendaAbbreviation MSM with
		/// category 10, so among the descriptive columns only the display text and k_xml separate
		/// them.
		/// </summary>
		public static readonly GGinctagEnum DefencePersonnel = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)540, typ_ag_txt = (GString)@"Personalistika Defence", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"MSM", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"MSM", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"540" };
		public static readonly GGinctagEnum Cis = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)550, typ_ag_txt = (GString)@"CIS", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"MSM", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"MSM", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"550" };
		public static readonly GGinctagEnum Dwh = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)560, typ_ag_txt = (GString)@"DWH", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"DWH", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"DWH", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"560" };
		public static readonly GGinctagEnum FinancialControl = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)570, typ_ag_txt = (GString)@"Finanční kontrola", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"FIK", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"FIK", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"570" };
		public static readonly GGinctagEnum PublicFinancialSupport = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)580, typ_ag_txt = (GString)@"Veřejná finanční podpora", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"VFP", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"VFP", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"580" };
		public static readonly GGinctagEnum ResourceAllocation = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)590, typ_ag_txt = (GString)@"Rozpis zdrojů", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"RZD", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"RZD", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"590" };
		public static readonly GGinctagEnum DamageRecords = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)600, typ_ag_txt = (GString)@"Evidence škod", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"SKO", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"SKO", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"600" };
		public static readonly GGinctagEnum PayrollDocumentEntry = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)610, typ_ag_txt = (GString)@"Pořizovač dokladů mezd", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"PDM", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"PDM", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"610" };
		public static readonly GGinctagEnum TransfersSalesRecords = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)620, typ_ag_txt = (GString)@"Evidence převodů a odprodejů", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"EPO", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"EPO", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"620" };
		public static readonly GGinctagEnum BusinessTripPlanning = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)630, typ_ag_txt = (GString)@"Plánování a evidence služebních cest", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"PCN", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"PCN", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"630" };
		public static readonly GGinctagEnum InfoPanel = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)640, typ_ag_txt = (GString)@"Informační panel", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"IPA", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"IPA", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"640" };
		public static readonly GGinctagEnum ContactDirectory = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)650, typ_ag_txt = (GString)@"Adresář kontaktů", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"KON", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"KON", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"650" };
		public static readonly GGinctagEnum AdministrativeProceedings = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)660, typ_ag_txt = (GString)@"Správní řízení", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"SPR", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"SPR", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"660" };
		public static readonly GGinctagEnum BudgetCalculation = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)670, typ_ag_txt = (GString)@"Kalkulace rozpočtu", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"PKR", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"PKR", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"670" };
		public static readonly GGinctagEnum NoticeBoard = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)680, typ_ag_txt = (GString)@"Úřední deska", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"UDE", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"UDE", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"680" };
		public static readonly GGinctagEnum CostAllocation = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)690, typ_ag_txt = (GString)@"Rozúčtování nákladů", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"RON", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"RON", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"690" };
		public static readonly GGinctagEnum BusinessTripExecution = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)700, typ_ag_txt = (GString)@"Realizace služebních cest", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"RCN", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"RCN", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"700" };
		public static readonly GGinctagEnum OvrInterface = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)710, typ_ag_txt = (GString)@"Rozhraní na OVR", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"OVR", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"OVR", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"710" };
		public static readonly GGinctagEnum CustomerRegister = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)720, typ_ag_txt = (GString)@"Registr zákazníků", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"SAH", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"SAH", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"720" };
		public static readonly GGinctagEnum ELearning = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)730, typ_ag_txt = (GString)@"Elektronický vzdělávací systém", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"EVS", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"EVS", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"730" };
		public static readonly GGinctagEnum HealthInsuredRegister = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)740, typ_ag_txt = (GString)@"Registr pojištěnců nemocenského pojištění", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"RPN", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"RPN", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"740" };
		public static readonly GGinctagEnum OffPayrollPayments = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)750, typ_ag_txt = (GString)@"Evidence a výplata částek mimo PAM", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"EVC", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"EVC", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"750" };
		/// <summary>
		/// GamingMachines through DriverLicenseRegister (760–880) form a run in which every row
		/// sets k_xml to a single space, while the numbers still step by ten.
		/// </summary>
		public static readonly GGinctagEnum GamingMachines = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)760, typ_ag_txt = (GString)@"Výherní hrací přístroje", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"VHP", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"VHP", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@" " };
		public static readonly GGinctagEnum MonitInterface = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)770, typ_ag_txt = (GString)@"Rozhraní na MONIT", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"MON", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"MON", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@" " };
		public static readonly GGinctagEnum DataMarketReports = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)780, typ_ag_txt = (GString)@"Datové tržiště - Výkazy", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"MVY", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"MVY", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@" " };
		public static readonly GGinctagEnum CommanderOrders = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)790, typ_ag_txt = (GString)@"Rozkazy velitele", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"RKV", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"RKV", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@" " };
		public static readonly GGinctagEnum ProgramFundingSupport = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)800, typ_ag_txt = (GString)@"Podpora programového financování", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"PPF", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"PPF", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@" " };
		public static readonly GGinctagEnum FundingEfficiencyEvaluation = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)810, typ_ag_txt = (GString)@"Hodnocení efektivity financování", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"HEF", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"HEF", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@" " };
		public static readonly GGinctagEnum Vacation = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)820, typ_ag_txt = (GString)@"Dovolená", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"DOV", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"DOV", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@" " };
		public static readonly GGinctagEnum Waste = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)830, typ_ag_txt = (GString)@"Odpady", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"ODP", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"ODP", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@" " };
		public static readonly GGinctagEnum AuthorizedConversionRegister = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)840, typ_ag_txt = (GString)@"Registr autorizovaných konverzí", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"RAK", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"RAK", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@" " };
		public static readonly GGinctagEnum MaterialPlanning = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)850, typ_ag_txt = (GString)@"Věcné plánování", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"VEP", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"VEP", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@" " };
		public static readonly GGinctagEnum AdvanceCashier = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)860, typ_ag_txt = (GString)@"Pokladna zálohová", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"POZ", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"POZ", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@" " };
		public static readonly GGinctagEnum VehicleReservations = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)870, typ_ag_txt = (GString)@"Rezervace služebních automobilů", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"RSA", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"RSA", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@" " };
		public static readonly GGinctagEnum DriverLicenseRegister = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)880, typ_ag_txt = (GString)@"Rejstřík licencí strojvedoucích", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"RLS", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"RLS", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@" " };
		/// <summary>
		/// OpenData and ElectronicFilings go back to k_xml holding the number as text, but use
		/// AgendaCategoryCode 0.
		/// </summary>
		public static readonly GGinctagEnum OpenData = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)900, typ_ag_txt = (GString)@"OpenData", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"ODT", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"ODT", AgendaCategoryCode = (GInt16)(short)0, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"900" };
		public static readonly GGinctagEnum ElectronicFilings = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)910, typ_ag_txt = (GString)@"Podání elektronických dat", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"PED", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"PED", AgendaCategoryCode = (GInt16)(short)0, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"910" };
		/// <summary>
		/// LiabilitiesRecords and the three rows after it sit above 1000. Each sets k_xml to its
		/// number as text and uses category 20.
		/// </summary>
		public static readonly GGinctagEnum LiabilitiesRecords = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)1070, typ_ag_txt = (GString)@"Evidence závazků", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"FAZ", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"FAZ", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"1070" };
		public static readonly GGinctagEnum OutgoingInvoiceRecords = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)1080, typ_ag_txt = (GString)@"Evidence odeslaných faktur", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"FAP", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"FAP", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"1080" };
		/// <summary>
		/// CashDeskHop and BankCommunicationPkc reuse the display texts of Cashier and
		/// BankCommunication with new ShortCodes HOP and PKC. UsageTypeCode is 0 here, whereas
		/// Cashier has 40.
		/// </summary>
		public static readonly GGinctagEnum CashDeskHop = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)1090, typ_ag_txt = (GString)@"Pokladna", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"HOP", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"HOP", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"1090" };
		public static readonly GGinctagEnum BankCommunicationPkc = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)1100, typ_ag_txt = (GString)@"Komunikace s bankou", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"PKC", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"PKC", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"1100" };
		/// <summary>
		/// TransferVouchersBpr shares its display text with TransferVouchers but has UsageTypeCode
		/// 0 instead of 40, and ShortCode BPR.
		/// </summary>
		public static readonly GGinctagEnum TransferVouchersBpr = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)1230, typ_ag_txt = (GString)@"Převodní poukazy", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"BPR", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"BPR", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)0, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"1230" };
		/// <summary>
		/// UsrAgenda is the first row with priz_ext 1. It is one of only two rows whose ValueCode
		/// is nonzero and equal to its own AgendaTypeCode; the other is SslOkSystem at 32001. Every
		/// other row that sets ValueCode sets it to 0.
		/// </summary>
		public static readonly GGinctagEnum UsrAgenda = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)29999, typ_ag_txt = (GString)@"USR agenda", ValueCode = (GInt16)(short)29999, ShortCode = (GString)@"USR", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"USR", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)1, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"29999" };
		/// <summary>
		/// ExternalAgenda000 and ExternalAgenda001 keep AgendaAbbreviation EXT, while ShortCode
		/// switches to the ESS-plus-number form.
		/// </summary>
		public static readonly GGinctagEnum ExternalAgenda000 = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)30000, typ_ag_txt = (GString)@"Externí agenda 000 - přejmenovaná", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"ESS30000", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"EXT", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)1, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"30000" };
		public static readonly GGinctagEnum ExternalAgenda001 = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)30001, typ_ag_txt = (GString)@"Externí agenda 001", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"ESS30001", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"EXT", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)1, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"30001" };
		/// <summary>
		/// From here on, several rows leave ValueCode out of the initializer, so it keeps whatever
		/// value a new GGinctagDto starts with. The rows that do this are 30002–30004 and
		/// 32002–32009. AgendaAbbreviation is a single space here instead of a code.
		/// </summary>
		public static readonly GGinctagEnum ExternalWsSslSystem = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)30002, typ_ag_txt = (GString)@"Externí systém pro WS - SSL", ShortCode = (GString)@"ESS30002", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@" ", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)1, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"30002" };
		/// <summary>
		/// TestAbcd and CzechPointService combine an unset ValueCode with a single-space k_xml, so
		/// neither of those columns carries the number for them.
		/// </summary>
		public static readonly GGinctagEnum TestAbcd = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)30003, typ_ag_txt = (GString)@"Test ABCD sdsssssssssss", ShortCode = (GString)@"ESS30003", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@" ", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)1, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@" " };
		public static readonly GGinctagEnum CzechPointService = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)30004, typ_ag_txt = (GString)@"CzechPoint - CzechPoint", ShortCode = (GString)@"ESS30004", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@" ", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)1, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@" " };
		/// <summary>
		/// SpisTelvenia opens the 32000 block. Unlike most of its neighbours, it sets ValueCode to
		/// 0 and gives a non-blank AgendaAbbreviation.
		/// </summary>
		public static readonly GGinctagEnum SpisTelvenia = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)32000, typ_ag_txt = (GString)@"SPIS RŽP", ValueCode = (GInt16)(short)0, ShortCode = (GString)@"ESS32000", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"RŽP", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)1, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"32000" };
		/// <summary>
		/// SslOkSystem sets ValueCode to its own number 32001 and AgendaAbbreviation OKS, but
		/// leaves k_xml as a single space.
		/// </summary>
		public static readonly GGinctagEnum SslOkSystem = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)32001, typ_ag_txt = (GString)@"SSL-OK systém", ValueCode = (GInt16)(short)32001, ShortCode = (GString)@"ESS32001", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@"OKS", AgendaCategoryCode = (GInt16)(short)10, priz_ext = (GInt16)(short)1, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@" " };
		public static readonly GGinctagEnum TestOnPair = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)32002, typ_ag_txt = (GString)@"test ON - test ON", ShortCode = (GString)@"ESS32002", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@" ", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)1, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"32002" };
		/// <summary>
		/// CzechPointBasic has the same display text as CzechPointLegacy at 32009, so ToString
		/// alone does not separate them.
		/// </summary>
		public static readonly GGinctagEnum CzechPointBasic = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)32003, typ_ag_txt = (GString)@"CzechPoint", ShortCode = (GString)@"ESS32003", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@" ", AgendaCategoryCode = (GInt16)(short)20, priz_ext = (GInt16)(short)1, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"32003" };
		/// <summary>
		/// ExternalWsSystem, TestOn and TestEntry set AgendaCategoryCode 0 and a blank
		/// AgendaAbbreviation while still setting ShortCode.
		/// </summary>
		public static readonly GGinctagEnum ExternalWsSystem = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)32004, typ_ag_txt = (GString)@"Externí systém pro WS", ShortCode = (GString)@"ESS32004", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@" ", AgendaCategoryCode = (GInt16)(short)0, priz_ext = (GInt16)(short)1, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"32004" };
		/// <summary>
		/// TestOn and TestOnPair differ in display text, category (0 vs 20) and number.
		/// </summary>
		public static readonly GGinctagEnum TestOn = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)32005, typ_ag_txt = (GString)@"test ON", ShortCode = (GString)@"ESS32005", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@" ", AgendaCategoryCode = (GInt16)(short)0, priz_ext = (GInt16)(short)1, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"32005" };
		public static readonly GGinctagEnum TestEntry = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)32006, typ_ag_txt = (GString)@"Test", ShortCode = (GString)@"ESS32006", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@" ", AgendaCategoryCode = (GInt16)(short)0, priz_ext = (GInt16)(short)1, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"32006" };
		/// <summary>
		/// DksXrg, EsSobGwsssl and CzechPointLegacy set neither ShortCode nor ValueCode, so both
		/// keep the initial values of a new GGinctagDto. Code that reads ShortCode from Meta has to
		/// handle that initial value for these three.
		/// </summary>
		public static readonly GGinctagEnum DksXrg = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)32007, typ_ag_txt = (GString)@"DKS - XRG DKS", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@" ", AgendaCategoryCode = (GInt16)(short)0, priz_ext = (GInt16)(short)1, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"32007" };
		/// <summary>
		/// k_xml still holds the number as text here, as it does for the other two rows without
		/// ShortCode.
		/// </summary>
		public static readonly GGinctagEnum EsSobGwsssl = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)32008, typ_ag_txt = (GString)@"ES Sob - GWSSSL Sob", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@" ", AgendaCategoryCode = (GInt16)(short)0, priz_ext = (GInt16)(short)1, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"32008" };
		public static readonly GGinctagEnum CzechPointLegacy = (GGinctagDto)new GGinctagDto() { AgendaTypeCode = (GInt16)(short)32009, typ_ag_txt = (GString)@"CzechPoint", UsageTypeCode = (GInt16)(short)0, AgendaAbbreviation = (GString)@" ", AgendaCategoryCode = (GInt16)(short)0, priz_ext = (GInt16)(short)1, priz_ekovago = (GInt16)(short)0, k_xml = (GString)@"32009" };


		/// <summary>
		/// Converting an Enum member goes through the short conversion below. The member is cast to
		/// its underlying short, and that conversion returns what FindByValue finds or else a bare
		/// instance. For example, Enum.Budget becomes 50, and the result is whatever FindByValue
		/// returns for 50. An undefined value such as (Enum)999 takes the same path.
		/// </summary>
		public static implicit operator GGinctagEnum(Enum e) => (GGinctagEnum)unchecked((short)e);
		/// <summary>
		/// When FindByValue returns null, as it may for a number with no entry, a new instance is
		/// made that holds the number with Meta null, so its ToString gives the base text. For
		/// example, 999 has no Enum member or static row; if FindByValue returns null for it, each
		/// conversion of 999 creates a separate new object.
		/// </summary>
		public static implicit operator GGinctagEnum(short s) => FindByValue(s) ?? new GGinctagEnum((GInt16)s);
		/// <summary>
		/// The GInt16 is cast to GDbType to read DbValue, which goes to FindByValue as in the short
		/// conversion. On a miss, the original GInt16 becomes the new instance's value, and Meta
		/// stays null.
		/// </summary>
		public static implicit operator GGinctagEnum(GInt16 s) => FindByValue(((GDbType)s).DbValue) ?? new GGinctagEnum(s);

		/// <summary>
		/// Leaves Meta null and the base value at whatever the base parameterless constructor sets,
		/// so ToString returns the base text.
		/// </summary>
		public GGinctagEnum() { }
		/// <summary>
		/// Reached by the short and GInt16 conversions when FindByValue finds nothing. Meta stays
		/// null.
		/// </summary>
		public GGinctagEnum(GInt16 value) : base(value) { }

		/// <summary>
		/// For the static entries this returns the row's display text, not the member name. Four
		/// pairs of entries share a text (Cashier and CashDeskHop, for example), so the result is
		/// not a unique key and can't be mapped back to a single member.
		/// </summary>
		public override string ToString()
		{
			// Only instances that were built from a table entry have Meta and a name to return.
			// Instances made from a bare number, or by the parameterless constructor, give the base
			// text.
			if (Meta == null) return base.ToString();
			// The GString is turned into the returned string by an explicit cast defined on
			// GString.
			return (string)Meta.typ_ag_txt;
		}

		/// <summary>
		/// Only this constructor sets Meta. Being protected, it is reached from the GGinctagDto
		/// conversion below and from subclasses. The base value comes from meta.AgendaTypeCode, so
		/// a row whose AgendaTypeCode differs from its Enum member's number yields an instance
		/// carrying the row's number, not the member's. A null meta throws NullReferenceException
		/// when AgendaTypeCode is read for the base call.
		/// </summary>
		protected GGinctagEnum(GGinctagDto meta)
			: base(meta.AgendaTypeCode)
		{
			// Set after the base constructor has run, so the base receives only the number and
			// never the row.
			Meta = meta;
		}

		/// <summary>
		/// Every static entry above goes through this conversion, which wraps the initializer's
		/// GGinctagDto with the protected constructor. It always creates a new instance and does
		/// not consult FindByValue. Converting the same row twice therefore yields two objects, and
		/// converting a row built elsewhere yields an instance with that row as Meta, even if its
		/// number matches an existing entry.
		/// </summary>
		public static implicit operator GGinctagEnum(GGinctagDto d) => new GGinctagEnum(d);
	}
}
