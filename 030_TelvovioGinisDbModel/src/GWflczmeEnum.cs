/*
 * Builds a fixed catalogue of numbered change kinds that are stored as 16-bit values. Each kind is
 * bundled with a ChangeRecordDto that carries its display text, key fields and a code. The static
 * constructor makes one shared instance per catalogue number by sending a ChangeRecordDto through
 * the implicit operator, which calls the protected constructor: ChangeId becomes the base value
 * and Meta keeps the record. A value arriving as the nested Enum, a short or a GInt16 is turned
 * into an instance by asking FindByValue for a match; if there is none, the bare number is wrapped
 * and Meta stays null. ToString shows the record's text for catalogue instances and falls back to
 * the base text for wrapped numbers. The nested Enum names the same numbers, and the conversions
 * rely on the two staying numerically in step.
 */
using Telvovio.General;
using System;

namespace Telvovio.Ginis.DbModel
{
  /// <summary>
  /// The generic arguments tie the base to this class, to GInt16 as the stored form and to the
  /// nested Enum. Every constructor and conversion below ends by handing a 16-bit number to that
  /// base, so the base value is the identity used for lookups.
  /// </summary>
  [GTable("wflczme", DbRefresh = false, DbFromVersion = "384.6.5")]
  public class GWflczmeEnum : GEnum<GWflczmeEnum, Telvovio.General.GInt16, GWflczmeEnum.Enum>
  {
    /// <summary>
    /// Each field is assigned once, in the static constructor, from a ChangeRecordDto through the
    /// implicit conversion, so each becomes a shared instance whose Meta is set. Fields up to _1460
    /// have the same name as their Enum member. From PriorityChangeEpk on, the fields have
    /// descriptive names while the Enum members are named by number: PriorityChangeEpk has ChangeId
    /// 1462 and pairs with Enum._1462. A numeric suffix such as TZM_set_ixp_vyr_110 keeps apart
    /// entries whose KeyString is the same.
    /// </summary>
    public static readonly GWflczmeEnum TZM_neurceno,
    TZM_evid_ssl,
    TZM_edit_ssl,
    _21,
    _22,
    TZM_ixp_stor,
    TZM_ixp_syst_st,
    TZM_vzvd_ssl,
    TZM_vlds_ssl,
    TZM_ixp_odvy,
    TZM_ixp_vloze,
    TZM_ixp_zdvds,
    TZM_zalsp_ssl,
    TZM_cj_vytv,
    TZM_vyjsp_ssl,
    TZM_edit_spis,
    _82,
    TZM_vlag_pis,
    TZM_vyriz_spi,
    _101,
    TZM_cj_vyriz,
    TZM_set_ixp_vyr_110,
    TZM_set_ixp_vyr_120,
    TZM_set_ixp_vyr_130,
    TZM_ixp_ztrat,
    TZM_ixp_nalez,
    TZM_ixp_zavy,
    TZM_ixp_obvy,
    _175,
    TZM_ixp_prior,
    _185,
    TZM_ixp_prav,
    TZM_ixp_pridel_200,
    TZM_ixp_pridel_210,
    _220,
    _230,
    TZM_ixp_oduza,
    _240,
    _250,
    TZM_ixp_uprior,
    _270,
    _280,
    _290,
    _300,
    _302,
    _304,
    _306,
    _308,
    _310,
    _312,
    _318,
    _320,
    _321,
    _322,
    _323,
    _324,
    _326,
    _327,
    _328,
    _330,
    _331,
    _332,
    _333,
    _334,
    _335,
    _336,
    _337,
    _338,
    _339,
    _340,
    _341,
    _342,
    _343,
    _344,
    _346,
    _350,
    _351,
    _352,
    _356,
    _357,
    _358,
    _360,
    _362,
    TZM_ixp_opdfa,
    TZM_sys_zm_name,
    TZM_uzi_zm_name_366,
    TZM_uzi_zm_name_368,
    _370,
    _372,
    _374,
    _380,
    _381,
    _390,
    _392,
    _396,
    _397,
    _398,
    TZM_zobnev_nev,
    _410,
    _420,
    _430,
    _432,
    _440,
    _442,
    _444,
    _446,
    _448,
    _449,
    _450,
    _452,
    _455,
    _458,
    _460,
    TZM_ixp_ozzve,
    TZM_ixp_odzve,
    TZM_ixp_ozzvn,
    TZM_ixp_anoe_466,
    TZM_ixp_anop,
    TZM_ixp_anoe_469,
    _470,
    _472,
    _474,
    _500,
    _510,
    _512,
    _514,
    _516,
    _520,
    _523,
    _525,
    _530,
    _532,
    _534,
    _540,
    _550,
    _560,
    _570,
    _580,
    TZM_ixp_klslop,
    TZM_ixp_klsloo,
    _701,
    _702,
    _703,
    _704,
    _705,
    _801,
    _802,
    _803,
    _804,
    TZM_ixp_pre_nik,
    _1010,
    _1012,
    _1014,
    _1020,
    _1022,
    TZMP_ixp_schval,
    TZMP_ixp_odschv,
    _1040,
    _1041,
    _1042,
    _1050,
    _1052,
    _1060,
    _1062,
    _1070,
    TZM_ixp_odstor,
    _1090,
    _1092,
    _1094,
    _1100,
    _1102,
    _1104,
    _1106,
    _1110,
    _1150,
    _1190,
    _1192,
    _1194,
    _1196,
    _1198,
    _1252,
    _1254,
    _1300,
    _1310,
    _1320,
    _1340,
    _1350,
    _1400,
    _1410,
    TZM_ixp_vyrepd,
    _1420,
    _1430,
    _1440,
    _1450,
    _1460,
    PriorityChangeEpk,
    FinancialCheckStarted,
    FinancialCheckApproved,
    FinancialCheckRejected,
    FinancialCheckCancelled,
    FinancialCheckExpired,
    ApprovalProcessCompleted,
    AccountingCheck,
    AccountingCheckApproved,
    AccountingCheckRejected,
    AccountingCheckCancelled,
    AccountingCheckExpired,
    DeleteNonHeaderMetadata,
    InterimCheck,
    InterimCheckApproved,
    InterimCheckRejected,
    InterimCheckCancelled,
    InterimCheckExpired,
    TreasuryCommunication,
    EdsSmvsCommunication,
    InsolvencyWarning,
    WorkStopInsolvency,
    EsuVerificationWarning,
    TakeoverInfoRequest,
    ConversionToDataMessageRequest,
    ConversionToPaperRequest,
    DigitizationRequest,
    AnalogConversionRequest,
    DataFormatChangeRequest,
    ConversionRequestCancel,
    ConversionToDataMessageDone,
    ConversionToPaperDone,
    DigitizationDone,
    AnalogConversionDone,
    DataFormatChangeDone,
    DamageDetailView,
    MaterialListView,
    CulpritListView,
    DamageCheckPerformed,
    TemplateGeneratedForOtherDoc,
    ClosePrescription,
    ChangeEsuOnCase,
    ChangeResponsiblePerson,
    ChangeRecoveryAmount,
    ChangeRecoveryPenaltyAmount,
    ChangeRecoveryPenaltyPercent,
    ChangeRecoveryDateFrom,
    ChangeRecoveryDateTo,
    ChangeRecoveryIssueDate,
    ChangeRecoveryState,
    ManualRecoveryCreation,
    ReturnCreated,
    ReturnChanged,
    ZeroPrescriptionModified,
    RecoverySentModified,
    RecoverySentFlagChanged,
    RecoveryPrintFlagChanged,
    RecoveryRestored,
    RecoveryCancelled,
    OtherAgendaRequestsProcessed,
    ReturnCreationDateChanged,
    CaseRecoveryStateChanged,
    CaseRecoveryStateUpdated,
    CaseStateWarning,
    CaseClaimTypeChanged,
    PreliminaryToFinalPrescription,
    PrescriptionRecoveryFlagChanged,
    PrescriptionNoMatchFlagChanged,
    PrescriptionOtherTaxFlagChanged,
    TaxDocumentNumberAdded,
    TaxDocumentPrintFlagCleared,
    PrescriptionCloseCancelled,
    PrescriptionApprovalCancelled,
    YearPrescriptionsGenerated,
    TaxpayerDataShredded,
    NonZeroMatchingUpdated,
    ZeroMatchingUpdated,
    AdjustmentsCancelled,
    ClosingDateChanged,
    ReturnHandedOver,
    ReturnReturned,
    ReturnRestored,
    ReturnCancelled,
    ReturnApproved,
    DocumentCopyInserted,
    LegalRepSelfLinkAdded,
    LegalRepOriginalLinkRemoved,
    LegalRepEsuAdded,
    AccountingMovementChanged,
    ReservationMovementRequested,
    AdjustmentsGenerated,
    ClaimTransferredOffBalance,
    ClaimTransferCorrectedOffBalance,
    PrescriptionAmountChanged,
    ClaimTypeCreated,
    ClaimStatesUpdated,
    YearEndCaseCloseFailed,
    NoticeDataWithoutPermission,
    CaseRestored,
    CaseClosed,
    CaseCancelled,
    VariableSymbolReleased,
    GroupCaseClosed,
    ClaimAccelerated,
    DebtTransfer,
    CaseDetached,
    YearClosed,
    OwnBankAccountChanged,
    CaseAttached,
    AdjustmentFlagChanged,
    CaseLiquidated,
    ForeignClaimRevalued,
    CaseCardCreated,
    CaseCardChanged,
    PrescriptionDataChanged,
    PrescriptionStorno,
    ClosingMovementsGenerated,
    MainClosing,
    CaseRecord,
    CorrectivePrescriptionCreated,
    AccountingCaseTypeChanged,
    CasePenalized,
    AffectedSubjectsUpdated,
    ExternalCaseSubjectsUpdated,
    ExternalRecoverySubjectsUpdated,
    DdpCaseCreationRequested,
    DdpCaseChangeRequested,
    DdpCaseCreatedFromExternal,
    DdpCaseChangedFromExternal,
    DdpCaseCancelledFromExternal,
    ClaimCreatedFromInt,
    ClaimChangedFromInt,
    ClaimCancelledFromInt,
    DebtDissolved,
    HandedToAdministrator,
    AcceptedByAdministrator,
    ApprovedByAdministrator,
    RejectedByAdministrator,
    ReturnedToAdministrator,
    SignedFlagSet,
    SignedFlagCleared,
    Terminated,
    TerminationCancelled,
    ExpectedUsageCalculated,
    NewItemInserted,
    ElectronicFileAttached,
    UserHistoryRecord;

    /// <summary>
    /// Sets neither a value nor Meta of its own, so the instance has whatever the base's
    /// parameterless constructor gives, and ToString uses the base text because Meta is null.
    /// </summary>
    public GWflczmeEnum() { }
    /// <summary>
    /// Wraps any GInt16 without catalogue data. The short and GInt16 conversions use this
    /// constructor when FindByValue finds nothing, so those instances start with Meta null.
    /// </summary>
    public GWflczmeEnum( GInt16 value ) : base( value ) { }

    /// <summary>
    /// Maps a named Enum member to an instance through its short value. For example,
    /// Enum.TZM_edit_ssl becomes 20 and then follows the short conversion below. The Enum member
    /// and the catalogue entry meet only through that number; if no catalogue entry has that
    /// ChangeId, the result is a bare wrapper without text.
    /// </summary>
    public static implicit operator GWflczmeEnum( Enum e )
    {
      // The inner (short) cast is what makes the outer cast select the short operator below.
      // Without it, casting an Enum to this type would select this same operator again and recurse
      // until the stack overflows.
      return (GWflczmeEnum)(short)e;
    }

    /// <summary>
    /// Returns whatever FindByValue yields for the number when it yields something, so catalogue
    /// numbers such as 3060 get an instance that can carry text. A number not in the catalogue, say
    /// 9999, gets a new wrapper on every call, so two conversions of the same unknown number give
    /// two distinct objects and a reference comparison between them is false.
    /// </summary>
    public static implicit operator GWflczmeEnum( short s )
    {
      var e = FindByValue( s );
      // The null test chooses between the found instance and a fresh wrapper; only the fresh
      // wrapper lacks Meta, which is the case ToString's fallback exists for.
      return e == null ? new GWflczmeEnum( s ) : e;
    }

    /// <summary>
    /// Same lookup as the short overload, keyed on the GInt16's DbValue. On a miss, the GInt16
    /// passed in is wrapped as it is, rather than a new one built from DbValue.
    /// </summary>
    public static implicit operator GWflczmeEnum( GInt16 s )
    {
      var e = FindByValue( s.DbValue );
      return e == null ? new GWflczmeEnum( s ) : e;
    }

    /// <summary>
    /// The catalogue record behind this value. Within this class it is set only by the protected
    /// constructor and stays null for wrappers of unknown numbers. It is a public mutable field on
    /// shared instances, so writing to it on a catalogue entry changes what ToString shows for
    /// every holder of that entry.
    /// </summary>
    public ChangeRecordDto Meta;
    public override string ToString()
    {
      // Meta is set only for catalogue entries; instances wrapping unknown numbers give the base
      // text.
      if (Meta == null) return base.ToString();
      // zmena_txt was stored when the static constructor ran. Text taken from GResources therefore
      // reflects the resources as they were at type initialization, not at the time of this call.
      return Meta.zmena_txt;
    }

    /// <summary>
    /// Passes ChangeId to the base as the stored value and keeps the whole record. For catalogue
    /// entries the numeric identity is therefore ChangeId, not KeyValue or ChangeCode. A null meta
    /// throws when ChangeId is read, before Meta is assigned.
    /// </summary>
    protected GWflczmeEnum( ChangeRecordDto meta ) : base( meta.ChangeId ) { Meta = meta; }
    /// <summary>
    /// Lets the static constructor assign a ChangeRecordDto straight to a static field. Each call
    /// constructs a new instance and looks nothing up, so converting the same record twice gives
    /// two separate objects.
    /// </summary>
    public static implicit operator GWflczmeEnum( ChangeRecordDto d ) { return new GWflczmeEnum( d ); }

    /// <summary>
    /// Runs once, before the first use of any static member, and builds the catalogue instances in
    /// ascending ChangeId order. Entries up to _1460 take their text from
    /// GResources.GetResourceText, using the same number they store as ChangeCode; later entries
    /// hold fixed Czech text instead. If GetResourceText throws here, type initialization fails and
    /// every later use of the type throws as well, for the rest of the process.
    /// </summary>
    static GWflczmeEnum()
    {
      // Gives the value 0 a catalogue entry, so a stored zero converts to an instance with text
      // rather than to a bare wrapper.
      TZM_neurceno = new ChangeRecordDto
      {
        ChangeId = 0,
        zmena_txt = GResources.GetResourceText( 1352 ),
        KeyValue = 0,
        KeyString = "TZM_neurceno",
        ChangeCode = 1352,
      };

      // In this stretch the resource id and ChangeCode rise by one per entry (1353, 1354, and so
      // on) while ChangeId rises in tens. KeyValue is 0 on this and several other early named
      // entries instead of repeating ChangeId.
      TZM_evid_ssl = new ChangeRecordDto
      {
        ChangeId = 10,
        zmena_txt = GResources.GetResourceText( 1353 ),
        KeyValue = 0,
        KeyString = "TZM_evid_ssl",
        ChangeCode = 1353,
      };

      TZM_edit_ssl = new ChangeRecordDto
      {
        ChangeId = 20,
        zmena_txt = GResources.GetResourceText( 1354 ),
        KeyValue = 0,
        KeyString = "TZM_edit_ssl",
        ChangeCode = 1354,
      };

      // KeyValue repeats the ChangeId (21), and KeyString is a single space rather than empty. An
      // equality test against an empty string does not match this entry or the other single-space
      // entries.
      _21 = new ChangeRecordDto
      {
        ChangeId = 21,
        zmena_txt = GResources.GetResourceText( 1355 ),
        KeyValue = 21,
        KeyString = " ",
        ChangeCode = 1355,
      };

      _22 = new ChangeRecordDto
      {
        ChangeId = 22,
        zmena_txt = GResources.GetResourceText( 1356 ),
        KeyValue = 22,
        KeyString = " ",
        ChangeCode = 1356,
      };

      // ChangeId 30 follows 22 with no entries in between, so numbers 23 to 29 convert to bare
      // wrappers whose ToString shows the base text.
      TZM_ixp_stor = new ChangeRecordDto
      {
        ChangeId = 30,
        zmena_txt = GResources.GetResourceText( 1357 ),
        KeyValue = 0,
        KeyString = "TZM_ixp_stor",
        ChangeCode = 1357,
      };

      // Unlike TZM_ixp_stor just above, this named entry has KeyValue equal to its ChangeId (35).
      // The choice between 0 and the ChangeId is made per entry, so it cannot be inferred from the
      // name prefix.
      TZM_ixp_syst_st = new ChangeRecordDto
      {
        ChangeId = 35,
        zmena_txt = GResources.GetResourceText( 1358 ),
        KeyValue = 35,
        KeyString = "TZM_ixp_syst_st",
        ChangeCode = 1358,
      };

      TZM_vzvd_ssl = new ChangeRecordDto
      {
        ChangeId = 40,
        zmena_txt = GResources.GetResourceText( 1359 ),
        KeyValue = 0,
        KeyString = "TZM_vzvd_ssl",
        ChangeCode = 1359,
      };

      TZM_vlds_ssl = new ChangeRecordDto
      {
        ChangeId = 50,
        zmena_txt = GResources.GetResourceText( 1360 ),
        KeyValue = 0,
        KeyString = "TZM_vlds_ssl",
        ChangeCode = 1360,
      };

      // ChangeIds 52, 55 and 57 sit between the tens, so the catalogue is not on a fixed grid and
      // a conversion reaches these entries only for those exact numbers.
      TZM_ixp_odvy = new ChangeRecordDto
      {
        ChangeId = 52,
        zmena_txt = GResources.GetResourceText( 1361 ),
        KeyValue = 52,
        KeyString = "TZM_ixp_odvy",
        ChangeCode = 1361,
      };

      TZM_ixp_vloze = new ChangeRecordDto
      {
        ChangeId = 55,
        zmena_txt = GResources.GetResourceText( 1362 ),
        KeyValue = 55,
        KeyString = "TZM_ixp_vloze",
        ChangeCode = 1362,
      };

      TZM_ixp_zdvds = new ChangeRecordDto
      {
        ChangeId = 57,
        zmena_txt = GResources.GetResourceText( 1363 ),
        KeyValue = 57,
        KeyString = "TZM_ixp_zdvds",
        ChangeCode = 1363,
      };

      TZM_zalsp_ssl = new ChangeRecordDto
      {
        ChangeId = 60,
        zmena_txt = GResources.GetResourceText( 1364 ),
        KeyValue = 0,
        KeyString = "TZM_zalsp_ssl",
        ChangeCode = 1364,
      };

      TZM_cj_vytv = new ChangeRecordDto
      {
        ChangeId = 65,
        zmena_txt = GResources.GetResourceText( 1365 ),
        KeyValue = 65,
        KeyString = "TZM_cj_vytv",
        ChangeCode = 1365
      };

      TZM_vyjsp_ssl = new ChangeRecordDto
      {
        ChangeId = 70,
        zmena_txt = GResources.GetResourceText( 1366 ),
        KeyValue = 0,
        KeyString = "TZM_vyjsp_ssl",
        ChangeCode = 1366,
      };

      TZM_edit_spis = new ChangeRecordDto
      {
        ChangeId = 80,
        zmena_txt = GResources.GetResourceText( 1367 ),
        KeyValue = 0,
        KeyString = "TZM_edit_spis",
        ChangeCode = 1367,
      };

      // KeyString is left unset here, so it keeps its default. The text and ChangeCode come from
      // 10477, a second number series (10477 to 10502) whose entries are placed among the others
      // by ChangeId rather than by resource id.
      _82 = new ChangeRecordDto
      {
        ChangeId = 82,
        zmena_txt = GResources.GetResourceText( 10477 ),
        KeyValue = 82,
        ChangeCode = 10477
      };

      TZM_vlag_pis = new ChangeRecordDto
      {
        ChangeId = 90,
        zmena_txt = GResources.GetResourceText( 1368 ),
        KeyValue = 0,
        KeyString = "TZM_vlag_pis",
        ChangeCode = 1368,
      };

      TZM_vyriz_spi = new ChangeRecordDto
      {
        ChangeId = 100,
        zmena_txt = GResources.GetResourceText( 1369 ),
        KeyValue = 0,
        KeyString = "TZM_vyriz_spi",
        ChangeCode = 1369,
      };

      _101 = new ChangeRecordDto
      {
        ChangeId = 101,
        zmena_txt = GResources.GetResourceText( 1370 ),
        KeyValue = 101,
        KeyString = " ",
        ChangeCode = 1370
      };

      TZM_cj_vyriz = new ChangeRecordDto
      {
        ChangeId = 105,
        zmena_txt = GResources.GetResourceText( 1371 ),
        KeyValue = 105,
        KeyString = "TZM_cj_vyriz",
        ChangeCode = 1371,
      };

      // This entry and the next two (110, 120, 130) share the KeyString TZM_set_ixp_vyr. Only
      // ChangeId, text and ChangeCode tell them apart, which is why the field names carry the
      // numeric suffixes.
      TZM_set_ixp_vyr_110 = new ChangeRecordDto
      {
        ChangeId = 110,
        zmena_txt = GResources.GetResourceText( 1372 ),
        KeyValue = 0,
        KeyString = "TZM_set_ixp_vyr",
        ChangeCode = 1372,
      };

      TZM_set_ixp_vyr_120 = new ChangeRecordDto
      {
        ChangeId = 120,
        zmena_txt = GResources.GetResourceText( 1373 ),
        KeyValue = 0,
        KeyString = "TZM_set_ixp_vyr",
        ChangeCode = 1373,
      };

      TZM_set_ixp_vyr_130 = new ChangeRecordDto
      {
        ChangeId = 130,
        zmena_txt = GResources.GetResourceText( 1374 ),
        KeyValue = 0,
        KeyString = "TZM_set_ixp_vyr",
        ChangeCode = 1374,
      };

      TZM_ixp_ztrat = new ChangeRecordDto
      {
        ChangeId = 140,
        zmena_txt = GResources.GetResourceText( 1375 ),
        KeyValue = 0,
        KeyString = "TZM_ixp_ztrat",
        ChangeCode = 1375,
      };

      TZM_ixp_nalez = new ChangeRecordDto
      {
        ChangeId = 150,
        zmena_txt = GResources.GetResourceText( 1376 ),
        KeyValue = 0,
        KeyString = "TZM_ixp_nalez",
        ChangeCode = 1376,
      };

      TZM_ixp_zavy = new ChangeRecordDto
      {
        ChangeId = 160,
        zmena_txt = GResources.GetResourceText( 1377 ),
        KeyValue = 0,
        KeyString = "TZM_ixp_zavy",
        ChangeCode = 1377,
      };

      TZM_ixp_obvy = new ChangeRecordDto
      {
        ChangeId = 170,
        zmena_txt = GResources.GetResourceText( 1378 ),
        KeyValue = 0,
        KeyString = "TZM_ixp_obvy",
        ChangeCode = 1378,
      };

      // Neither this entry nor _185 sets a KeyString, unlike _21 and _22, so both keep the default
      // value of that member.
      _175 = new ChangeRecordDto
      {
        ChangeId = 175,
        zmena_txt = GResources.GetResourceText( 1379 ),
        KeyValue = 175,
        ChangeCode = 1379,
      };

      TZM_ixp_prior = new ChangeRecordDto
      {
        ChangeId = 180,
        zmena_txt = GResources.GetResourceText( 1380 ),
        KeyValue = 0,
        KeyString = "TZM_ixp_prior",
        ChangeCode = 1380,
      };

      _185 = new ChangeRecordDto
      {
        ChangeId = 185,
        zmena_txt = GResources.GetResourceText( 1381 ),
        KeyValue = 185,
        ChangeCode = 1381
      };

      TZM_ixp_prav = new ChangeRecordDto
      {
        ChangeId = 190,
        zmena_txt = GResources.GetResourceText( 1382 ),
        KeyValue = 0,
        KeyString = "TZM_ixp_prav",
        ChangeCode = 1382
      };

      // A second pair with a shared KeyString: ChangeIds 200 and 210 both carry TZM_ixp_pridel,
      // and both have KeyValue 0.
      TZM_ixp_pridel_200 = new ChangeRecordDto
      {
        ChangeId = 200,
        zmena_txt = GResources.GetResourceText( 1383 ),
        KeyValue = 0,
        KeyString = "TZM_ixp_pridel",
        ChangeCode = 1383,
      };

      TZM_ixp_pridel_210 = new ChangeRecordDto
      {
        ChangeId = 210,
        zmena_txt = GResources.GetResourceText( 1384 ),
        KeyValue = 0,
        KeyString = "TZM_ixp_pridel",
        ChangeCode = 1384,
      };

      // Differs from the unnamed entries around it: KeyValue is 0 rather than 220, and KeyString
      // is not set at all.
      _220 = new ChangeRecordDto
      {
        ChangeId = 220,
        zmena_txt = GResources.GetResourceText( 1385 ),
        KeyValue = 0,
        ChangeCode = 1385,
      };

      _230 = new ChangeRecordDto
      {
        ChangeId = 230,
        zmena_txt = GResources.GetResourceText( 1386 ),
        KeyValue = 0,
        KeyString = " ",
        ChangeCode = 1386,
      };

      // ChangeId 232 falls between 230 and 240, and here KeyValue repeats it, whereas the unnamed
      // neighbours 230 and 240 have KeyValue 0 and a single-space KeyString.
      TZM_ixp_oduza = new ChangeRecordDto
      {
        ChangeId = 232,
        zmena_txt = GResources.GetResourceText( 1387 ),
        KeyValue = 232,
        KeyString = "TZM_ixp_oduza",
        ChangeCode = 1387,
      };

      _240 = new ChangeRecordDto
      {
        ChangeId = 240,
        zmena_txt = GResources.GetResourceText( 1388 ),
        KeyValue = 0,
        KeyString = " ",
        ChangeCode = 1388,
      };

      _250 = new ChangeRecordDto
      {
        ChangeId = 250,
        zmena_txt = GResources.GetResourceText( 1389 ),
        KeyValue = 0,
        KeyString = " ",
        ChangeCode = 1389,
      };

      // KeyValue equals ChangeId 260 here, although the earlier TZM_ixp_prior (180) has KeyValue
      // 0. Two names that differ only slightly can still use different KeyValue forms.
      TZM_ixp_uprior = new ChangeRecordDto
      {
        ChangeId = 260,
        zmena_txt = GResources.GetResourceText( 1390 ),
        KeyValue = 260,
        KeyString = "TZM_ixp_uprior",
        ChangeCode = 1390,
      };

      // KeyString is empty here and a single space at 280 and 290, so three forms appear in this
      // stretch: empty, single space and unset. Each form compares as a distinct value.
      _270 = new ChangeRecordDto
      {
        ChangeId = 270,
        zmena_txt = GResources.GetResourceText( 1391 ),
        KeyValue = 0,
        KeyString = "",
        ChangeCode = 1391,
      };

      _280 = new ChangeRecordDto
      {
        ChangeId = 280,
        zmena_txt = GResources.GetResourceText( 1392 ),
        KeyValue = 280,
        KeyString = " ",
        ChangeCode = 1392
      };

      _290 = new ChangeRecordDto
      {
        ChangeId = 290,
        zmena_txt = GResources.GetResourceText( 1393 ),
        KeyValue = 290,
        KeyString = " ",
        ChangeCode = 1393
      };

      // From 300 onward, the unnamed entries repeat ChangeId in KeyValue. KeyString is empty for
      // 300 to 306 and is then mostly left unset.
      _300 = new ChangeRecordDto
      {
        ChangeId = 300,
        zmena_txt = GResources.GetResourceText( 1394 ),
        KeyValue = 300,
        KeyString = "",
        ChangeCode = 1394,
      };

      _302 = new ChangeRecordDto
      {
        ChangeId = 302,
        zmena_txt = GResources.GetResourceText( 1395 ),
        KeyValue = 302,
        KeyString = "",
        ChangeCode = 1395,
      };

      _304 = new ChangeRecordDto
      {
        ChangeId = 304,
        zmena_txt = GResources.GetResourceText( 1396 ),
        KeyValue = 304,
        KeyString = "",
        ChangeCode = 1396
      };

      _306 = new ChangeRecordDto
      {
        ChangeId = 306,
        zmena_txt = GResources.GetResourceText( 1397 ),
        KeyValue = 306,
        KeyString = "",
        ChangeCode = 1397
      };

      _308 = new ChangeRecordDto
      {
        ChangeId = 308,
        zmena_txt = GResources.GetResourceText( 1398 ),
        KeyValue = 308,
        ChangeCode = 1398,
      };

      _310 = new ChangeRecordDto
      {
        ChangeId = 310,
        zmena_txt = GResources.GetResourceText( 1399 ),
        KeyValue = 310,
        ChangeCode = 1399,
      };

      _312 = new ChangeRecordDto
      {
        ChangeId = 312,
        zmena_txt = GResources.GetResourceText( 1400 ),
        KeyValue = 312,
        ChangeCode = 1400,
      };

      _318 = new ChangeRecordDto
      {
        ChangeId = 318,
        zmena_txt = GResources.GetResourceText( 1401 ),
        KeyValue = 318,
        ChangeCode = 1401,
      };

      _320 = new ChangeRecordDto
      {
        ChangeId = 320,
        zmena_txt = GResources.GetResourceText( 1402 ),
        KeyValue = 320,
        ChangeCode = 1402,
      };

      // KeyString spells out the ChangeId in digits here, as it does for 323, 331, 339, 341, 343,
      // 350, 352, 356, 358, 380 and 381. Neighbouring numbers such as 322 and 324 leave KeyString
      // unset.
      _321 = new ChangeRecordDto
      {
        ChangeId = 321,
        zmena_txt = GResources.GetResourceText( 1403 ),
        KeyValue = 321,
        KeyString = "321",
        ChangeCode = 1403
      };

      _322 = new ChangeRecordDto
      {
        ChangeId = 322,
        zmena_txt = GResources.GetResourceText( 1404 ),
        KeyValue = 322,
        ChangeCode = 1404
      };

      _323 = new ChangeRecordDto
      {
        ChangeId = 323,
        zmena_txt = GResources.GetResourceText( 1405 ),
        KeyValue = 323,
        KeyString = "323",
        ChangeCode = 1405
      };

      _324 = new ChangeRecordDto
      {
        ChangeId = 324,
        zmena_txt = GResources.GetResourceText( 1406 ),
        KeyValue = 324,
        ChangeCode = 1406,
      };

      _326 = new ChangeRecordDto
      {
        ChangeId = 326,
        zmena_txt = GResources.GetResourceText( 1407 ),
        KeyValue = 326,
        ChangeCode = 1407,
      };

      // Uses the second series (10478) while 326 and 328 on either side use 1407 and 1408;
      // ChangeCode follows the resource id in both series.
      _327 = new ChangeRecordDto
      {
        ChangeId = 327,
        zmena_txt = GResources.GetResourceText( 10478 ),
        KeyValue = 327,
        ChangeCode = 10478
      };

      _328 = new ChangeRecordDto
      {
        ChangeId = 328,
        zmena_txt = GResources.GetResourceText( 1408 ),
        KeyValue = 328,
        ChangeCode = 1408,
      };

      _330 = new ChangeRecordDto
      {
        ChangeId = 330,
        zmena_txt = GResources.GetResourceText( 1409 ),
        KeyValue = 330,
        ChangeCode = 1409,
      };

      _331 = new ChangeRecordDto
      {
        ChangeId = 331,
        zmena_txt = GResources.GetResourceText( 1410 ),
        KeyValue = 331,
        KeyString = "331",
        ChangeCode = 1410,
      };

      _332 = new ChangeRecordDto
      {
        ChangeId = 332,
        zmena_txt = GResources.GetResourceText( 1411 ),
        KeyValue = 332,
        ChangeCode = 1411,
      };

      _333 = new ChangeRecordDto
      {
        ChangeId = 333,
        zmena_txt = GResources.GetResourceText( 1412 ),
        KeyValue = 333,
        ChangeCode = 1412
      };

      _334 = new ChangeRecordDto
      {
        ChangeId = 334,
        zmena_txt = GResources.GetResourceText( 1413 ),
        KeyValue = 334,
        ChangeCode = 1413
      };

      _335 = new ChangeRecordDto
      {
        ChangeId = 335,
        zmena_txt = GResources.GetResourceText( 1414 ),
        KeyValue = 335,
        ChangeCode = 1414,
      };

      _336 = new ChangeRecordDto
      {
        ChangeId = 336,
        zmena_txt = GResources.GetResourceText( 1415 ),
        KeyValue = 326,
        ChangeCode = 1415,
      };

      _337 = new ChangeRecordDto
      {
        ChangeId = 337,
        zmena_txt = GResources.GetResourceText( 1416 ),
        KeyValue = 337,
        ChangeCode = 1416
      };

      _338 = new ChangeRecordDto
      {
        ChangeId = 338,
        zmena_txt = GResources.GetResourceText( 1417 ),
        KeyValue = 328,
        ChangeCode = 1417
      };

      _339 = new ChangeRecordDto
      {
        ChangeId = 339,
        zmena_txt = GResources.GetResourceText( 1418 ),
        KeyValue = 339,
        KeyString = "339",
        ChangeCode = 1418
      };

      _340 = new ChangeRecordDto
      {
        ChangeId = 340,
        zmena_txt = GResources.GetResourceText( 1419 ),
        KeyValue = 340,
        ChangeCode = 1419
      };

      _341 = new ChangeRecordDto
      {
        ChangeId = 341,
        zmena_txt = GResources.GetResourceText( 1420 ),
        KeyValue = 341,
        KeyString = "341",
        ChangeCode = 1420,
      };

      _342 = new ChangeRecordDto
      {
        ChangeId = 342,
        zmena_txt = GResources.GetResourceText( 1421 ),
        KeyValue = 342,
        ChangeCode = 1421,
      };

      _343 = new ChangeRecordDto
      {
        ChangeId = 343,
        zmena_txt = GResources.GetResourceText( 1422 ),
        KeyValue = 343,
        KeyString = "343",
        ChangeCode = 1422,
      };

      _344 = new ChangeRecordDto
      {
        ChangeId = 344,
        zmena_txt = GResources.GetResourceText( 1423 ),
        KeyValue = 344,
        ChangeCode = 1423,
      };

      _346 = new ChangeRecordDto
      {
        ChangeId = 346,
        zmena_txt = GResources.GetResourceText( 1424 ),
        KeyValue = 346,
        ChangeCode = 1424,
      };

      _350 = new ChangeRecordDto
      {
        ChangeId = 350,
        zmena_txt = GResources.GetResourceText( 1425 ),
        KeyValue = 350,
        KeyString = "350",
        ChangeCode = 1425,
      };

      _351 = new ChangeRecordDto
      {
        ChangeId = 351,
        zmena_txt = GResources.GetResourceText( 1426 ),
        KeyValue = 351,
        ChangeCode = 1426,
      };

      _352 = new ChangeRecordDto
      {
        ChangeId = 352,
        zmena_txt = GResources.GetResourceText( 1427 ),
        KeyValue = 352,
        KeyString = "352",
        ChangeCode = 1427,
      };

      _356 = new ChangeRecordDto
      {
        ChangeId = 356,
        zmena_txt = GResources.GetResourceText( 1428 ),
        KeyValue = 356,
        KeyString = "356",
        ChangeCode = 1428,
      };

      _357 = new ChangeRecordDto
      {
        ChangeId = 357,
        zmena_txt = GResources.GetResourceText( 1429),
        KeyValue = 357,
        ChangeCode = 1429,
      };

      _358 = new ChangeRecordDto
      {
        ChangeId = 358,
        zmena_txt = GResources.GetResourceText( 1430),
        KeyValue = 358,
        KeyString = "358",
        ChangeCode = 1430,
      };

      _360 = new ChangeRecordDto
      {
        ChangeId = 360,
        zmena_txt = GResources.GetResourceText( 1431 ),
        KeyValue = 360,
        ChangeCode = 1431,
      };

      _362 = new ChangeRecordDto
      {
        ChangeId = 362,
        zmena_txt = GResources.GetResourceText( 1432 ),
        KeyValue = 362,
        ChangeCode = 1432,
      };

      // Named entries return at 364 to 369 between runs of numbered ones. Each has its name as
      // KeyString and KeyValue equal to ChangeId.
      TZM_ixp_opdfa = new ChangeRecordDto
      {
        ChangeId = 364,
        zmena_txt = GResources.GetResourceText( 1433 ),
        KeyValue = 364,
        KeyString = "TZM_ixp_opdfa",
        ChangeCode = 1433,
      };

      TZM_sys_zm_name = new ChangeRecordDto
      {
        ChangeId = 365,
        zmena_txt = GResources.GetResourceText( 1434),
        KeyValue = 365,
        KeyString = "TZM_sys_zm_name",
        ChangeCode = 1434,
      };

      // A third pair with a shared KeyString: 366 and 368 both carry TZM_uzi_zm_name, so code
      // keyed on KeyString cannot tell them apart.
      TZM_uzi_zm_name_366 = new ChangeRecordDto
      {
        ChangeId = 366,
        zmena_txt = GResources.GetResourceText( 1435),
        KeyValue = 366,
        KeyString = "TZM_uzi_zm_name",
        ChangeCode = 1435,
      };

      TZM_uzi_zm_name_368 = new ChangeRecordDto
      {
        ChangeId = 368,
        zmena_txt = GResources.GetResourceText( 1436),
        KeyValue = 368,
        KeyString = "TZM_uzi_zm_name",
        ChangeCode = 1436,
      };

      _370 = new ChangeRecordDto
      {
        ChangeId = 370,
        zmena_txt = GResources.GetResourceText( 1437 ),
        KeyValue = 370,
        ChangeCode = 1437,
      };

      _372 = new ChangeRecordDto
      {
        ChangeId = 372,
        zmena_txt = GResources.GetResourceText( 1438 ),
        KeyValue = 372,
        ChangeCode = 1438,
      };

      _374 = new ChangeRecordDto
      {
        ChangeId = 374,
        zmena_txt = GResources.GetResourceText( 1439),
        KeyValue = 374,
        ChangeCode = 1439,
      };

      _380 = new ChangeRecordDto
      {
        ChangeId = 380,
        zmena_txt = GResources.GetResourceText( 1440),
        KeyValue = 380,
        KeyString = "380",
        ChangeCode = 1440,
      };

      _381 = new ChangeRecordDto
      {
        ChangeId = 381,
        zmena_txt = GResources.GetResourceText( 1441),
        KeyValue = 381,
        KeyString = "381",
        ChangeCode = 1441,
      };

      // Takes 10479 from the second series while its neighbours 380, 381 and 396 take 1440, 1441
      // and 1444 from the first. The first series therefore skips 1442 and 1443 in this file.
      _390 = new ChangeRecordDto
      {
        ChangeId = 390,
        zmena_txt = GResources.GetResourceText( 10479 ),
        KeyValue = 390,
        ChangeCode = 10479
      };

      _392 = new ChangeRecordDto
      {
        ChangeId = 392,
        zmena_txt = GResources.GetResourceText( 10480 ),
        KeyValue = 392,
        ChangeCode = 10480
      };

      _396 = new ChangeRecordDto
      {
        ChangeId = 396,
        zmena_txt = GResources.GetResourceText( 1444),
        KeyValue = 396,
        ChangeCode = 1444,
      };

      _397 = new ChangeRecordDto
      {
        ChangeId = 397,
        zmena_txt = GResources.GetResourceText( 10481 ),
        KeyValue = 397,
        ChangeCode = 10481
      };

      _398 = new ChangeRecordDto
      {
        ChangeId = 398,
        zmena_txt = GResources.GetResourceText( 1445),
        KeyValue = 398,
        ChangeCode = 1445,
      };

      // ChangeId 400 has KeyValue 400 and its name as KeyString, the same shape as the named
      // entries from 364 upward.
      TZM_zobnev_nev = new ChangeRecordDto
      {
        ChangeId = 400,
        zmena_txt = GResources.GetResourceText( 1446 ),
        KeyValue = 400,
        KeyString = "TZM_zobnev_nev",
        ChangeCode = 1446,
      };

      _410 = new ChangeRecordDto
      {
        ChangeId = 410,
        zmena_txt = GResources.GetResourceText( 1447 ),
        KeyValue = 410,
        ChangeCode = 1447,
      };

      _420 = new ChangeRecordDto
      {
        ChangeId = 420,
        zmena_txt = GResources.GetResourceText( 1448 ),
        KeyValue = 420,
        ChangeCode = 1448,
      };

      _430 = new ChangeRecordDto
      {
        ChangeId = 430,
        zmena_txt = GResources.GetResourceText( 1449 ),
        KeyValue = 430,
        ChangeCode = 1449,
      };

      _432 = new ChangeRecordDto
      {
        ChangeId = 432,
        zmena_txt = GResources.GetResourceText( 1450 ),
        KeyValue = 432,
        ChangeCode = 1450,
      };

      _440 = new ChangeRecordDto
      {
        ChangeId = 440,
        zmena_txt = GResources.GetResourceText( 1451),
        KeyValue = 440,
        ChangeCode = 1451,
      };

      _442 = new ChangeRecordDto
      {
        ChangeId = 442,
        zmena_txt = GResources.GetResourceText( 10482 ),
        KeyValue = 442,
        ChangeCode = 10482
      };

      _444 = new ChangeRecordDto
      {
        ChangeId = 444,
        zmena_txt = GResources.GetResourceText( 10483),
        KeyValue = 444,
        ChangeCode = 10483,
      };

      _446 = new ChangeRecordDto
      {
        ChangeId = 446,
        zmena_txt = GResources.GetResourceText( 10484 ),
        KeyValue = 446,
        ChangeCode = 10484
      };

      // KeyString is empty here, as at 458, while the entries around it leave it unset.
      _448 = new ChangeRecordDto
      {
        ChangeId = 448,
        zmena_txt = GResources.GetResourceText( 1452 ),
        KeyValue = 448,
        KeyString = "",
        ChangeCode = 1452,
      };

      _449 = new ChangeRecordDto
      {
        ChangeId = 449,
        zmena_txt = GResources.GetResourceText( 10485 ),
        KeyValue = 449,
        ChangeCode = 10485
      };

      _450 = new ChangeRecordDto
      {
        ChangeId = 450,
        zmena_txt = GResources.GetResourceText( 1453 ),
        KeyValue = 450,
        ChangeCode = 1453,
      };

      _452 = new ChangeRecordDto
      {
        ChangeId = 452,
        zmena_txt = GResources.GetResourceText( 10486 ),
        KeyValue = 452,
        ChangeCode = 10486
      };

      _455 = new ChangeRecordDto
      {
        ChangeId = 455,
        zmena_txt = GResources.GetResourceText( 1454 ),
        KeyValue = 455,
        ChangeCode = 1454,
      };

      _458 = new ChangeRecordDto
      {
        ChangeId = 458,
        zmena_txt = GResources.GetResourceText( 1455 ),
        KeyValue = 458,
        KeyString = "",
        ChangeCode = 1455,
      };

      _460 = new ChangeRecordDto
      {
        ChangeId = 460,
        zmena_txt = GResources.GetResourceText( 1456 ),
        KeyValue = 460,
        ChangeCode = 1456,
      };

      TZM_ixp_ozzve = new ChangeRecordDto
      {
        ChangeId = 462,
        zmena_txt = GResources.GetResourceText( 1457 ),
        KeyValue = 462,
        KeyString = "TZM_ixp_ozzve",
        ChangeCode = 1457,
      };

      TZM_ixp_odzve = new ChangeRecordDto
      {
        ChangeId = 464,
        zmena_txt = GResources.GetResourceText( 1458 ),
        KeyValue = 464,
        KeyString = "TZM_ixp_odzve",
        ChangeCode = 1458,
      };

      TZM_ixp_ozzvn = new ChangeRecordDto
      {
        ChangeId = 465,
        zmena_txt = GResources.GetResourceText( 1459),
        KeyValue = 465,
        KeyString = "TZM_ixp_ozzvn",
        ChangeCode = 1459,
      };

      // A fourth pair with a shared KeyString: 466 and 469 both carry TZM_ixp_anoe, with
      // TZM_ixp_anop at 468 between them.
      TZM_ixp_anoe_466 = new ChangeRecordDto
      {
        ChangeId = 466,
        zmena_txt = GResources.GetResourceText( 1460 ),
        KeyValue = 466,
        KeyString = "TZM_ixp_anoe",
        ChangeCode = 1460,
      };

      TZM_ixp_anop = new ChangeRecordDto
      {
        ChangeId = 468,
        zmena_txt = GResources.GetResourceText( 1461 ),
        KeyValue = 468,
        KeyString = "TZM_ixp_anop",
        ChangeCode = 1461
      };

      TZM_ixp_anoe_469 = new ChangeRecordDto
      {
        ChangeId = 469,
        zmena_txt = GResources.GetResourceText( 1462 ),
        KeyValue = 469,
        KeyString = "TZM_ixp_anoe",
        ChangeCode = 1462,
      };

      _470 = new ChangeRecordDto
      {
        ChangeId = 470,
        zmena_txt = GResources.GetResourceText( 1463 ),
        KeyValue = 470,
        ChangeCode = 1463,
      };

      _472 = new ChangeRecordDto
      {
        ChangeId = 472,
        zmena_txt = GResources.GetResourceText( 1464 ),
        KeyValue = 472,
        ChangeCode = 1464,
      };

      _474 = new ChangeRecordDto
      {
        ChangeId = 474,
        zmena_txt = GResources.GetResourceText( 1465 ),
        KeyValue = 474,
        ChangeCode = 1465,
      };

      _500 = new ChangeRecordDto
      {
        ChangeId = 500,
        zmena_txt = GResources.GetResourceText( 1466 ),
        KeyValue = 500,
        ChangeCode = 1466,
      };

      _510 = new ChangeRecordDto
      {
        ChangeId = 510,
        zmena_txt = GResources.GetResourceText( 1467 ),
        KeyValue = 510,
        ChangeCode = 1467,
      };

      // Entries 512, 514 and 516 come from the second series (10487 to 10489), between 510 and
      // 520, which take 1467 and 1468 from the first.
      _512 = new ChangeRecordDto
      {
        ChangeId = 512,
        zmena_txt = GResources.GetResourceText( 10487 ),
        KeyValue = 512,
        ChangeCode = 10487,
      };

      _514 = new ChangeRecordDto
      {
        ChangeId = 514,
        zmena_txt = GResources.GetResourceText( 10488 ),
        KeyValue = 514,
        ChangeCode = 10488
      };

      _516 = new ChangeRecordDto
      {
        ChangeId = 516,
        zmena_txt = GResources.GetResourceText( 10489 ),
        KeyValue = 516,
        ChangeCode = 10489,
      };

      _520 = new ChangeRecordDto
      {
        ChangeId = 520,
        zmena_txt = GResources.GetResourceText( 1468 ),
        KeyValue = 520,
        ChangeCode = 1468,
      };

      // Odd ChangeIds 523 and 525 both carry an empty KeyString; as with other gaps, numbers such
      // as 524 convert to bare wrappers.
      _523 = new ChangeRecordDto
      {
        ChangeId = 523,
        zmena_txt = GResources.GetResourceText( 1469 ),
        KeyValue = 523,
        KeyString = "",
        ChangeCode = 1469,
      };

      _525 = new ChangeRecordDto
      {
        ChangeId = 525,
        zmena_txt = GResources.GetResourceText( 1470 ),
        KeyValue = 525,
        KeyString = "",
        ChangeCode = 1470,
      };

      _530 = new ChangeRecordDto
      {
        ChangeId = 530,
        zmena_txt = GResources.GetResourceText( 1471),
        KeyValue = 530,
        ChangeCode = 1471,
      };

      _532 = new ChangeRecordDto
      {
        ChangeId = 532,
        zmena_txt = GResources.GetResourceText( 10490 ),
        KeyValue = 532,
        ChangeCode = 10490,
      };

      _534 = new ChangeRecordDto
      {
        ChangeId = 534,
        zmena_txt = GResources.GetResourceText( 10491 ),
        KeyValue = 534,
        ChangeCode = 10491
      };

      _540 = new ChangeRecordDto
      {
        ChangeId = 540,
        zmena_txt = GResources.GetResourceText( 1472 ),
        KeyValue = 540,
        ChangeCode = 1472,
      };

      _550 = new ChangeRecordDto
      {
        ChangeId = 550,
        zmena_txt = GResources.GetResourceText( 1473 ),
        KeyValue = 550,
        ChangeCode = 1473
      };

      _560 = new ChangeRecordDto
      {
        ChangeId = 560,
        zmena_txt = GResources.GetResourceText( 1474),
        KeyValue = 560,
        KeyString = "",
        ChangeCode = 1474,
      };

      _570 = new ChangeRecordDto
      {
        ChangeId = 570,
        zmena_txt = GResources.GetResourceText( 1475),
        KeyValue = 570,
        KeyString = "",
        ChangeCode = 1475
      };

      _580 = new ChangeRecordDto
      {
        ChangeId = 580,
        zmena_txt = GResources.GetResourceText( 1476),
        KeyValue = 580,
        KeyString = "",
        ChangeCode = 1476
      };

      // ChangeId 600 follows 580 directly, so 581 to 599 have no entry.
      TZM_ixp_klslop = new ChangeRecordDto
      {
        ChangeId = 600,
        zmena_txt = GResources.GetResourceText( 1477 ),
        KeyValue = 600,
        KeyString = "TZM_ixp_klslop",
        ChangeCode = 1477,
      };

      TZM_ixp_klsloo = new ChangeRecordDto
      {
        ChangeId = 610,
        zmena_txt = GResources.GetResourceText( 1478 ),
        KeyValue = 610,
        KeyString = "TZM_ixp_klsloo",
        ChangeCode = 1478,
      };

      // Entries 701 to 705 set KeyValue to 0 rather than to their ChangeId and carry a
      // single-space KeyString, so for them KeyValue gives no way back to ChangeId.
      _701 = new ChangeRecordDto
      {
        ChangeId = 701,
        zmena_txt = GResources.GetResourceText( 1479 ),
        KeyValue = 0,
        KeyString = " ",
        ChangeCode = 1479,
      };

      _702 = new ChangeRecordDto
      {
        ChangeId = 702,
        zmena_txt = GResources.GetResourceText( 1480 ),
        KeyValue = 0,
        KeyString = " ",
        ChangeCode = 1480,
      };

      _703 = new ChangeRecordDto
      {
        ChangeId = 703,
        zmena_txt = GResources.GetResourceText( 1481 ),
        KeyValue = 0,
        KeyString = " ",
        ChangeCode = 1481,
      };

      _704 = new ChangeRecordDto
      {
        ChangeId = 704,
        zmena_txt = GResources.GetResourceText( 1482 ),
        KeyValue = 0,
        KeyString = " ",
        ChangeCode = 1482,
      };

      _705 = new ChangeRecordDto
      {
        ChangeId = 705,
        zmena_txt = GResources.GetResourceText( 1483 ),
        KeyValue = 0,
        KeyString = " ",
        ChangeCode = 1483,
      };

      // Entries 801 to 804 repeat ChangeId in KeyValue but use an empty KeyString, unlike the
      // single-space strings of 701 to 705 just before.
      _801 = new ChangeRecordDto
      {
        ChangeId = 801,
        zmena_txt = GResources.GetResourceText( 1484 ),
        KeyValue = 801,
        KeyString = "",
        ChangeCode = 1484,
      };

      _802 = new ChangeRecordDto
      {
        ChangeId = 802,
        zmena_txt = GResources.GetResourceText( 1485 ),
        KeyValue = 802,
        KeyString = "",
        ChangeCode = 1485,
      };

      _803 = new ChangeRecordDto
      {
        ChangeId = 803,
        zmena_txt = GResources.GetResourceText( 1486 ),
        KeyValue = 803,
        KeyString = "",
        ChangeCode = 1486,
      };

      _804 = new ChangeRecordDto
      {
        ChangeId = 804,
        zmena_txt = GResources.GetResourceText( 1487 ),
        KeyValue = 804,
        KeyString = "",
        ChangeCode = 1487,
      };

      // ChangeId 1000 follows 804 directly, so 805 to 999 have no entry. KeyValue matches ChangeId
      // here, unlike most of the unnamed entries that follow.
      TZM_ixp_pre_nik = new ChangeRecordDto
      {
        ChangeId = 1000,
        zmena_txt = GResources.GetResourceText( 1488 ),
        KeyValue = 1000,
        KeyString = "TZM_ixp_pre_nik",
        ChangeCode = 1488,
      };

      // KeyValue is ChangeId minus 1000 here (1010 gives 10). The same holds for 1012, 1014, 1020,
      // 1022, 1040, 1042, 1050, 1052, 1060, 1062, 1090, 1092, 1100 and 1102, all with a
      // single-space KeyString. As a result, KeyValue 22 belongs to both _22 and _1022, and
      // KeyValue 52 to both TZM_ixp_odvy and _1052.
      _1010 = new ChangeRecordDto
      {
        ChangeId = 1010,
        zmena_txt = GResources.GetResourceText( 1489 ),
        KeyValue = 10,
        KeyString = " ",
        ChangeCode = 1489,
      };

      _1012 = new ChangeRecordDto
      {
        ChangeId = 1012,
        zmena_txt = GResources.GetResourceText( 1490 ),
        KeyValue = 12,
        KeyString = " ",
        ChangeCode = 1490,
      };

      _1014 = new ChangeRecordDto
      {
        ChangeId = 1014,
        zmena_txt = GResources.GetResourceText( 1491 ),
        KeyValue = 14,
        KeyString = " ",
        ChangeCode = 1491,
      };

      _1020 = new ChangeRecordDto
      {
        ChangeId = 1020,
        zmena_txt = GResources.GetResourceText( 1492 ),
        KeyValue = 20,
        KeyString = " ",
        ChangeCode = 1492,
      };

      _1022 = new ChangeRecordDto
      {
        ChangeId = 1022,
        zmena_txt = GResources.GetResourceText( 1493 ),
        KeyValue = 22,
        KeyString = " ",
        ChangeCode = 1493,
      };

      // The TZMP prefix differs from the TZM prefix of the other named entries. Here it is only
      // part of the name; the entry carries the same fields as the rest.
      TZMP_ixp_schval = new ChangeRecordDto
      {
        ChangeId = 1030,
        zmena_txt = GResources.GetResourceText( 1494 ),
        KeyValue = 1030,
        KeyString = "TZMP_ixp_schval",
        ChangeCode = 1494,
      };

      TZMP_ixp_odschv = new ChangeRecordDto
      {
        ChangeId = 1032,
        zmena_txt = GResources.GetResourceText( 1495 ),
        KeyValue = 1032,
        KeyString = "TZMP_ixp_odschv",
        ChangeCode = 1495,
      };

      _1040 = new ChangeRecordDto
      {
        ChangeId = 1040,
        zmena_txt = GResources.GetResourceText( 1496 ),
        KeyValue = 40,
        KeyString = " ",
        ChangeCode = 1496,
      };

      // Breaks the pattern of its neighbours: KeyValue is the full 1041 and KeyString is empty,
      // whereas 1040 and 1042 have KeyValue 40 and 42.
      _1041 = new ChangeRecordDto
      {
        ChangeId = 1041,
        zmena_txt = GResources.GetResourceText( 1497 ),
        KeyValue = 1041,
        KeyString = "",
        ChangeCode = 1497,
      };

      _1042 = new ChangeRecordDto
      {
        ChangeId = 1042,
        zmena_txt = GResources.GetResourceText( 1498 ),
        KeyValue = 42,
        KeyString = " ",
        ChangeCode = 1498,
      };

      _1050 = new ChangeRecordDto
      {
        ChangeId = 1050,
        zmena_txt = GResources.GetResourceText( 1499),
        KeyValue = 50,
        KeyString = " ",
        ChangeCode = 1499,
      };

      _1052 = new ChangeRecordDto
      {
        ChangeId = 1052,
        zmena_txt = GResources.GetResourceText( 1500 ),
        KeyValue = 52,
        KeyString = " ",
        ChangeCode = 1500,
      };

      _1060 = new ChangeRecordDto
      {
        ChangeId = 1060,
        zmena_txt = GResources.GetResourceText( 1501 ),
        KeyValue = 60,
        KeyString = " ",
        ChangeCode = 1501,
      };

      _1062 = new ChangeRecordDto
      {
        ChangeId = 1062,
        zmena_txt = GResources.GetResourceText( 1502 ),
        KeyValue = 62,
        KeyString = " ",
        ChangeCode = 1502,
      };

      _1070 = new ChangeRecordDto
      {
        ChangeId = 1070,
        zmena_txt = GResources.GetResourceText( 1503),
        KeyValue = 1070,
        KeyString = "",
        ChangeCode = 1503,
      };

      // KeyValue equals ChangeId 1072 here, like _1070 just before, while _1090 and _1092 after it
      // go back to subtracting 1000.
      TZM_ixp_odstor = new ChangeRecordDto
      {
        ChangeId = 1072,
        zmena_txt = GResources.GetResourceText( 1504),
        KeyValue = 1072,
        KeyString = "TZM_ixp_odstor",
        ChangeCode = 1504,
      };

      _1090 = new ChangeRecordDto
      {
        ChangeId = 1090,
        zmena_txt = GResources.GetResourceText( 1505),
        KeyValue = 90,
        KeyString = " ",
        ChangeCode = 1505,
      };

      _1092 = new ChangeRecordDto
      {
        ChangeId = 1092,
        zmena_txt = GResources.GetResourceText( 1506),
        KeyValue = 92,
        KeyString = " ",
        ChangeCode = 1506,
      };

      // KeyString is left unset, and text and ChangeCode come from the second series (10492). The
      // same holds for 1104, 1106 and 1110.
      _1094 = new ChangeRecordDto
      {
        ChangeId = 1094,
        zmena_txt = GResources.GetResourceText( 10492 ),
        KeyValue = 1094,
        ChangeCode = 10492,
      };

      _1100 = new ChangeRecordDto
      {
        ChangeId = 1100,
        zmena_txt = GResources.GetResourceText( 1507 ),
        KeyValue = 100,
        KeyString = " ",
        ChangeCode = 1507,
      };

      _1102 = new ChangeRecordDto
      {
        ChangeId = 1102,
        zmena_txt = GResources.GetResourceText( 1508 ),
        KeyValue = 102,
        KeyString = " ",
        ChangeCode = 1508,
      };

      _1104 = new ChangeRecordDto
      {
        ChangeId = 1104,
        zmena_txt = GResources.GetResourceText( 10493 ),
        KeyValue = 1104,
        ChangeCode = 10493
      };

      _1106 = new ChangeRecordDto
      {
        ChangeId = 1106,
        zmena_txt = GResources.GetResourceText( 10494 ),
        KeyValue = 1106,
        ChangeCode = 10494
      };

      _1110 = new ChangeRecordDto
      {
        ChangeId = 1110,
        zmena_txt = GResources.GetResourceText( 10495 ),
        KeyValue = 1110,
        ChangeCode = 10495
      };

      _1150 = new ChangeRecordDto
      {
        ChangeId = 1150,
        zmena_txt = GResources.GetResourceText( 1509 ),
        KeyValue = 1150,
        KeyString = "",
        ChangeCode = 1509,
      };

      _1190 = new ChangeRecordDto
      {
        ChangeId = 1190,
        zmena_txt = GResources.GetResourceText( 1510 ),
        KeyValue = 1190,
        ChangeCode = 1510
      };

      _1192 = new ChangeRecordDto
      {
        ChangeId = 1192,
        zmena_txt = GResources.GetResourceText( 1511 ),
        KeyValue = 1192,
        ChangeCode = 1511
      };

      _1194 = new ChangeRecordDto
      {
        ChangeId = 1194,
        zmena_txt = GResources.GetResourceText( 1512 ),
        KeyValue = 1194,
        ChangeCode = 1512
      };

      _1196 = new ChangeRecordDto
      {
        ChangeId = 1196,
        zmena_txt = GResources.GetResourceText( 1513 ),
        KeyValue = 1196,
        ChangeCode = 1513
      };

      _1198 = new ChangeRecordDto
      {
        ChangeId = 1198,
        zmena_txt = GResources.GetResourceText( 1514 ),
        KeyValue = 1198,
        ChangeCode = 1514
      };

      // Entries 1252 to 1350 all come from the second series (10496 to 10502) and leave KeyString
      // unset.
      _1252 = new ChangeRecordDto
      {
        ChangeId = 1252,
        zmena_txt = GResources.GetResourceText( 10496 ),
        KeyValue = 1252,
        ChangeCode = 10496
      };

      _1254 = new ChangeRecordDto
      {
        ChangeId = 1254,
        zmena_txt = GResources.GetResourceText( 10497 ),
        KeyValue = 1254,
        ChangeCode = 10497
      };

      _1300 = new ChangeRecordDto
      {
        ChangeId = 1300,
        zmena_txt = GResources.GetResourceText( 10498 ),
        KeyValue = 1300,
        ChangeCode = 10498
      };

      _1310 = new ChangeRecordDto
      {
        ChangeId = 1310,
        zmena_txt = GResources.GetResourceText( 10499 ),
        KeyValue = 1310,
        ChangeCode = 10499
      };

      _1320 = new ChangeRecordDto
      {
        ChangeId = 1320,
        zmena_txt = GResources.GetResourceText( 10500 ),
        KeyValue = 1320,
        ChangeCode = 10500
      };

      _1340 = new ChangeRecordDto
      {
        ChangeId = 1340,
        zmena_txt = GResources.GetResourceText( 10501 ),
        KeyValue = 1340,
        ChangeCode = 10501
      };

      _1350 = new ChangeRecordDto
      {
        ChangeId = 1350,
        zmena_txt = GResources.GetResourceText( 10502 ),
        KeyValue = 1350,
        ChangeCode = 10502
      };

      // Returns to the first series at 1515 and continues it one per entry up to 1522 at _1460.
      _1400 = new ChangeRecordDto
      {
        ChangeId = 1400,
        zmena_txt = GResources.GetResourceText( 1515 ),
        KeyValue = 1400,
        ChangeCode = 1515
      };

      _1410 = new ChangeRecordDto
      {
        ChangeId = 1410,
        zmena_txt = GResources.GetResourceText( 1516),
        KeyValue = 1410,
        ChangeCode = 1516,
      };

      // The last entry named with the TZM prefix; its KeyString repeats the name, and KeyValue
      // equals ChangeId 1412.
      TZM_ixp_vyrepd = new ChangeRecordDto
      {
        ChangeId = 1412,
        zmena_txt = GResources.GetResourceText( 1517 ),
        KeyValue = 1412,
        KeyString = "TZM_ixp_vyrepd",
        ChangeCode = 1517
      };

      _1420 = new ChangeRecordDto
      {
        ChangeId = 1420,
        zmena_txt = GResources.GetResourceText( 1518 ),
        KeyValue = 1420,
        ChangeCode = 1518,
      };

      _1430 = new ChangeRecordDto
      {
        ChangeId = 1430,
        zmena_txt = GResources.GetResourceText( 1519 ),
        KeyValue = 1430,
        ChangeCode = 1519
      };

      _1440 = new ChangeRecordDto
      {
        ChangeId = 1440,
        zmena_txt = GResources.GetResourceText( 1520 ),
        KeyValue = 1440,
        ChangeCode = 1520
      };

      _1450 = new ChangeRecordDto
      {
        ChangeId = 1450,
        zmena_txt = GResources.GetResourceText( 1521 ),
        KeyValue = 1450,
        ChangeCode = 1521,
      };

      // The last entry whose text is taken from GResources. Entries after it store literal text
      // and keep numbering ChangeCode on from 1523.
      _1460 = new ChangeRecordDto
      {
        ChangeId = 1460,
        zmena_txt = GResources.GetResourceText( 1522 ),
        KeyValue = 1460,
        ChangeCode = 1522,
      };

      // The first entry with fixed text instead of a resource lookup, so its ToString returns the
      // same Czech string whatever GResources holds. It sets no ChangeCode and no KeyString, so
      // both keep their defaults.
      PriorityChangeEpk = new ChangeRecordDto
      {
        ChangeId = 1462,
        zmena_txt = "Změna priority úkonů v EPK",
        KeyValue = 1462
      };

      // ChangeCode resumes at 1523, carrying the first series on without a resource lookup. The
      // financial, accounting and interim groups each use five consecutive ChangeIds: a base entry
      // followed by Approved, Rejected, Cancelled and Expired (or Started for this group).
      FinancialCheckStarted = new ChangeRecordDto
      {
        ChangeId = 1470,
        zmena_txt = "Finanční kontrola zahájena",
        KeyValue = 1470,
        ChangeCode = 1523,
      };

      FinancialCheckApproved = new ChangeRecordDto
      {
        ChangeId = 1471,
        zmena_txt = "Finanční kontrola povolena",
        KeyValue = 1471,
        ChangeCode = 1524,
      };

      FinancialCheckRejected = new ChangeRecordDto
      {
        ChangeId = 1472,
        zmena_txt = "Finanční kontrola zamítnuta",
        KeyValue = 1472,
        ChangeCode = 1525,
      };

      FinancialCheckCancelled = new ChangeRecordDto
      {
        ChangeId = 1473,
        zmena_txt = "Finanční kontrola stornována",
        KeyValue = 1473,
        ChangeCode = 1526,
      };

      FinancialCheckExpired = new ChangeRecordDto
      {
        ChangeId = 1474,
        zmena_txt = "Finanční kontrola: ukončena platnost",
        KeyValue = 1474,
        ChangeCode = 1527,
      };

      ApprovalProcessCompleted = new ChangeRecordDto
      {
        ChangeId = 1480,
        zmena_txt = "Vyřízení předpisu schvalovacího procesu.",
        KeyValue = 1480,
        ChangeCode = 1528,
      };

      // ChangeIds jump from 1480 to 1490; ChangeCode carries on from 1528 at the entry before to
      // 1529 here.
      AccountingCheck = new ChangeRecordDto
      {
        ChangeId = 1490,
        zmena_txt = "Účetní kontrola",
        KeyValue = 1490,
        ChangeCode = 1529,
      };

      AccountingCheckApproved = new ChangeRecordDto
      {
        ChangeId = 1491,
        zmena_txt = "Účetní kontrola povolena",
        KeyValue = 1491,
        ChangeCode = 1530,
      };

      AccountingCheckRejected = new ChangeRecordDto
      {
        ChangeId = 1492,
        zmena_txt = "Účetní kontrola zamítnuta",
        KeyValue = 1492,
        ChangeCode = 1531,
      };

      AccountingCheckCancelled = new ChangeRecordDto
      {
        ChangeId = 1493,
        zmena_txt = "Účetní kontrola stornována",
        KeyValue = 1493,
        ChangeCode = 1532,
      };

      AccountingCheckExpired = new ChangeRecordDto
      {
        ChangeId = 1494,
        zmena_txt = "Účetní kontrola: ukončena platnost",
        KeyValue = 1494,
        ChangeCode = 1533,
      };

      // The only entry in this stretch with an empty KeyString; the check entries around it leave
      // KeyString unset.
      DeleteNonHeaderMetadata = new ChangeRecordDto
      {
        ChangeId = 1500,
        zmena_txt = "Smazání nehlavičkových metadat",
        KeyValue = 1500,
        KeyString = "",
        ChangeCode = 1534,
      };

      // The interim group takes its ChangeCodes from the second series (10503 to 10507), carrying
      // on from 10502 at _1350.
      InterimCheck = new ChangeRecordDto
      {
        ChangeId = 1510,
        zmena_txt = "Průběžná kontrola",
        KeyValue = 1510,
        ChangeCode = 10503
      };

      InterimCheckApproved = new ChangeRecordDto
      {
        ChangeId = 1511,
        zmena_txt = "Průběžná kontrola povolena",
        KeyValue = 1511,
        ChangeCode = 10504
      };

      InterimCheckRejected = new ChangeRecordDto
      {
        ChangeId = 1512,
        zmena_txt = "Průběžná kontrola zamítnuta",
        KeyValue = 1512,
        ChangeCode = 10505
      };

      InterimCheckCancelled = new ChangeRecordDto
      {
        ChangeId = 1513,
        zmena_txt = "Průběžná kontrola stornována",
        KeyValue = 1513,
        ChangeCode = 10506
      };

      InterimCheckExpired = new ChangeRecordDto
      {
        ChangeId = 1514,
        zmena_txt = "Průběžná kontrola: ukončena platnost",
        KeyValue = 1514,
        ChangeCode = 10507
      };

      // ChangeCode returns to the first series at 1535, so the two series interleave again among
      // the literal-text entries. ChangeCode is therefore not in ChangeId order.
      TreasuryCommunication = new ChangeRecordDto
      {
        ChangeId = 1800,
        zmena_txt = "Komunikace se systémem Státní pokladny (IISSP)",
        KeyValue = 1800,
        KeyString = "",
        ChangeCode = 1535
      };

      EdsSmvsCommunication = new ChangeRecordDto
      {
        ChangeId = 1810,
        zmena_txt = "Komunikace se systémem EDS/SMVS",
        KeyValue = 1810,
        ChangeCode = 1536
      };

      InsolvencyWarning = new ChangeRecordDto
      {
        ChangeId = 2000,
        zmena_txt = "Upozornění na insolvenci subjektu na dokladu",
        KeyValue = 2000,
        ChangeCode = 1537,
      };

      WorkStopInsolvency = new ChangeRecordDto
      {
        ChangeId = 2010,
        zmena_txt = "Zastavení práce kvůli insolvenci subjektu",
        KeyValue = 2010,
        ChangeCode = 1538,
      };

      EsuVerificationWarning = new ChangeRecordDto
      {
        ChangeId = 2030,
        zmena_txt = "Upozornění na stupeň verifikace ESU na dokladu",
        KeyValue = 2030,
        KeyString = "",
        ChangeCode = 1539
      };

      TakeoverInfoRequest = new ChangeRecordDto
      {
        ChangeId = 2101,
        zmena_txt = "Převzetí žádosti o poskytnutí informací po schválení nejvhodnější nabídky VZ",
        KeyValue = 2101,
        KeyString = "",
        ChangeCode = 1540,
      };

      // The conversion requests (2200 to 2250) and the matching completions (2260 to 2300) lie ten
      // apart, and all of them carry an empty KeyString.
      ConversionToDataMessageRequest = new ChangeRecordDto
      {
        ChangeId = 2200,
        zmena_txt = "Žádost o autorizovanou konverzi do datové zprávy",
        KeyValue = 2200,
        KeyString = "",
        ChangeCode = 1541,
      };

      ConversionToPaperRequest = new ChangeRecordDto
      {
        ChangeId = 2210,
        zmena_txt = "Žádost o autorizovanou konverzi do listiny",
        KeyValue = 2210,
        KeyString = "",
        ChangeCode = 1542
      };

      DigitizationRequest = new ChangeRecordDto
      {
        ChangeId = 2220,
        zmena_txt = "Žádost o převod dokumentu do digitální podoby",
        KeyValue = 2220,
        KeyString = "",
        ChangeCode = 1543
      };

      AnalogConversionRequest = new ChangeRecordDto
      {
        ChangeId = 2230,
        zmena_txt = "Žádost o převod dokumentu do analogové podoby",
        KeyValue = 2230,
        KeyString = "",
        ChangeCode = 1544
      };

      DataFormatChangeRequest = new ChangeRecordDto
      {
        ChangeId = 2240,
        zmena_txt = "Žádost o změnu datového formátu",
        KeyValue = 2240,
        KeyString = "",
        ChangeCode = 1545
      };

      ConversionRequestCancel = new ChangeRecordDto
      {
        ChangeId = 2250,
        zmena_txt = "Storno žádosti o konverzi",
        KeyValue = 2250,
        KeyString = "",
        ChangeCode = 1546
      };

      ConversionToDataMessageDone = new ChangeRecordDto
      {
        ChangeId = 2260,
        zmena_txt = "Provedení autorizované konverze do datové zprávy",
        KeyValue = 2260,
        KeyString = "",
        ChangeCode = 1547
      };

      ConversionToPaperDone = new ChangeRecordDto
      {
        ChangeId = 2270,
        zmena_txt = "Provedení autorizované konverze do listiny",
        KeyValue = 2270,
        KeyString = "",
        ChangeCode = 1548,
      };

      DigitizationDone = new ChangeRecordDto
      {
        ChangeId = 2280,
        zmena_txt = "Provedení převodu dokumentu do digitální podoby",
        KeyValue = 2280,
        KeyString = "",
        ChangeCode = 1549,
      };

      AnalogConversionDone = new ChangeRecordDto
      {
        ChangeId = 2290,
        zmena_txt = "Provedení převodu dokumentu do analogové podoby",
        KeyValue = 2290,
        KeyString = "",
        ChangeCode = 1550,
      };

      DataFormatChangeDone = new ChangeRecordDto
      {
        ChangeId = 2300,
        zmena_txt = "Provedení změny datového formátu",
        KeyValue = 2300,
        KeyString = "",
        ChangeCode = 1551,
      };

      // Entries 2400 to 2430 continue the first series (1552 to 1555) with an empty KeyString.
      DamageDetailView = new ChangeRecordDto
      {
        ChangeId = 2400,
        zmena_txt = "Zobrazení detailu evidence škody",
        KeyValue = 2400,
        KeyString = "",
        ChangeCode = 1552,
      };

      MaterialListView = new ChangeRecordDto
      {
        ChangeId = 2410,
        zmena_txt = "Zobrazení seznamu materiálu",
        KeyValue = 2410,
        KeyString = "",
        ChangeCode = 1553
      };

      CulpritListView = new ChangeRecordDto
      {
        ChangeId = 2420,
        zmena_txt = "Zobrazení seznamu viníků",
        KeyValue = 2420,
        KeyString = "",
        ChangeCode = 1554,
      };

      DamageCheckPerformed = new ChangeRecordDto
      {
        ChangeId = 2430,
        zmena_txt = "Provedení kontroly evidence škody",
        KeyValue = 2430,
        KeyString = "",
        ChangeCode = 1555
      };

      // ChangeId 3000 is the last entry before the block that sets no KeyValue; ChangeCode 1556
      // here is followed by 1557 only at SignedFlagSet (3100).
      TemplateGeneratedForOtherDoc = new ChangeRecordDto
      {
        ChangeId = 3000,
        zmena_txt = "Vygenerována šablona pro pořízení dokladu jiné agendy",
        KeyValue = 3000,
        KeyString = "",
        ChangeCode = 1556,
      };

      // From ChangeId 3001 to 3099, entries set only ChangeId, text and ChangeCode, with
      // ChangeCode rising by one per entry from 10508. KeyValue and KeyString keep their defaults,
      // unlike the entries before and after this block.
      ClosePrescription = new ChangeRecordDto
      {
        ChangeId = 3001,
        zmena_txt = "Uzavření předpisu",
        ChangeCode = 10508
      };

      ChangeEsuOnCase = new ChangeRecordDto
      {
        ChangeId = 3002,
        zmena_txt = "Změna ESU na případu",
        ChangeCode = 10509,
      };

      ChangeResponsiblePerson = new ChangeRecordDto
      {
        ChangeId = 3003,
        zmena_txt = "Změna odpovědné osoby na případu",
        ChangeCode = 10510,
      };

      ChangeRecoveryAmount = new ChangeRecordDto
      {
        ChangeId = 3004,
        zmena_txt = "Změna částky vymáhání",
        ChangeCode = 10511,
      };

      ChangeRecoveryPenaltyAmount = new ChangeRecordDto
      {
        ChangeId = 3005,
        zmena_txt = "Změna částky penále záznamu o vymáhání",
        ChangeCode = 10512,
      };

      ChangeRecoveryPenaltyPercent = new ChangeRecordDto
      {
        ChangeId = 3006,
        zmena_txt = "Změna procenta penále záznamu o vymáhání",
        ChangeCode = 10513
      };

      ChangeRecoveryDateFrom = new ChangeRecordDto
      {
        ChangeId = 3007,
        zmena_txt = "Změna data od pro vymáhání",
        ChangeCode = 10514,
      };

      ChangeRecoveryDateTo = new ChangeRecordDto
      {
        ChangeId = 3008,
        zmena_txt = "Změna data do pro vymáhání",
        ChangeCode = 10515
      };

      ChangeRecoveryIssueDate = new ChangeRecordDto
      {
        ChangeId = 3009,
        zmena_txt = "Změna data vystavení vymáhání",
        ChangeCode = 10516,
      };

      ChangeRecoveryState = new ChangeRecordDto
      {
        ChangeId = 3010,
        zmena_txt = "Změna stavu vymáhání",
        ChangeCode = 10517,
      };

      ManualRecoveryCreation = new ChangeRecordDto
      {
        ChangeId = 3011,
        zmena_txt = "Ruční pořízení vymáhání",
        ChangeCode = 10518
      };

      ReturnCreated = new ChangeRecordDto
      {
        ChangeId = 3012,
        zmena_txt = "Vznik vratky",
        ChangeCode = 10519
      };

      ReturnChanged = new ChangeRecordDto
      {
        ChangeId = 3013,
        zmena_txt = "Změna vratky",
        ChangeCode = 10520,
      };

      ZeroPrescriptionModified = new ChangeRecordDto
      {
        ChangeId = 3014,
        zmena_txt = "Modifikace nulového předpisu",
        ChangeCode = 10521
      };

      RecoverySentModified = new ChangeRecordDto
      {
        ChangeId = 3015,
        zmena_txt = "Modifikace vymáhání po odeslání",
        ChangeCode = 10522
      };

      RecoverySentFlagChanged = new ChangeRecordDto
      {
        ChangeId = 3016,
        zmena_txt = "Změna příznaku odeslání vymáhání",
        ChangeCode = 10523
      };

      RecoveryPrintFlagChanged = new ChangeRecordDto
      {
        ChangeId = 3017,
        zmena_txt = "Změna příznaku tisku vymáhání",
        ChangeCode = 10524,
      };

      RecoveryRestored = new ChangeRecordDto
      {
        ChangeId = 3018,
        zmena_txt = "Obnovení vymáhání",
        ChangeCode = 10525
      };

      RecoveryCancelled = new ChangeRecordDto
      {
        ChangeId = 3019,
        zmena_txt = "Zrušení vymáhání",
        ChangeCode = 10526
      };

      OtherAgendaRequestsProcessed = new ChangeRecordDto
      {
        ChangeId = 3020,
        zmena_txt = "Zpracování požadavků z ostatních agend",
        ChangeCode = 10527
      };

      ReturnCreationDateChanged = new ChangeRecordDto
      {
        ChangeId = 3021,
        zmena_txt = "Změna data vzniku vratky",
        ChangeCode = 10528,
      };

      // Has the same text as CaseRecoveryStateUpdated (3023), so ToString cannot tell these two
      // apart. Compare the values or their ChangeId instead of the displayed text.
      CaseRecoveryStateChanged = new ChangeRecordDto
      {
        ChangeId = 3022,
        zmena_txt = "Změna stavu vymáhání případu",
        ChangeCode = 10529
      };

      CaseRecoveryStateUpdated = new ChangeRecordDto
      {
        ChangeId = 3023,
        zmena_txt = "Změna stavu vymáhání případu",
        ChangeCode = 10530,
      };

      CaseStateWarning = new ChangeRecordDto
      {
        ChangeId = 3024,
        zmena_txt = "Upozornění na stav případu",
        ChangeCode = 10531
      };

      CaseClaimTypeChanged = new ChangeRecordDto
      {
        ChangeId = 3025,
        zmena_txt = "Změna typu pohledávky na případu",
        ChangeCode = 10532
      };

      PreliminaryToFinalPrescription = new ChangeRecordDto
      {
        ChangeId = 3026,
        zmena_txt = "Změna předběžného předpisu na řádný",
        ChangeCode = 10533,
      };

      PrescriptionRecoveryFlagChanged = new ChangeRecordDto
      {
        ChangeId = 3027,
        zmena_txt = "Změna příznaku vymáhání předpisu",
        ChangeCode = 10534,
      };

      PrescriptionNoMatchFlagChanged = new ChangeRecordDto
      {
        ChangeId = 3028,
        zmena_txt = "Změna příznaku nepárovat na předpisu",
        ChangeCode = 10535,
      };

      PrescriptionOtherTaxFlagChanged = new ChangeRecordDto
      {
        ChangeId = 3029,
        zmena_txt = "Změna příznaku Ost. zdan. plnění do 10 000 Kč u předpisu",
        ChangeCode = 10536
      };

      TaxDocumentNumberAdded = new ChangeRecordDto
      {
        ChangeId = 3030,
        zmena_txt = "Doplnění čísla daňového dokladu na předpisu",
        ChangeCode = 10537,
      };

      TaxDocumentPrintFlagCleared = new ChangeRecordDto
      {
        ChangeId = 3031,
        zmena_txt = "Zrušení příznaku tisku daňového dokladu na předpisu",
        ChangeCode = 10538,
      };

      PrescriptionCloseCancelled = new ChangeRecordDto
      {
        ChangeId = 3032,
        zmena_txt = "Zrušení uzávěrky předpisu",
        ChangeCode = 10539
      };

      PrescriptionApprovalCancelled = new ChangeRecordDto
      {
        ChangeId = 3033,
        zmena_txt = "Zrušení schválení předpisu",
        ChangeCode = 10540,
      };

      YearPrescriptionsGenerated = new ChangeRecordDto
      {
        ChangeId = 3034,
        zmena_txt = "Vygenerování předpisů pro rok",
        ChangeCode = 10541
      };

      TaxpayerDataShredded = new ChangeRecordDto
      {
        ChangeId = 3035,
        zmena_txt = "Skartace údajů poplatníka",
        ChangeCode = 10542
      };

      NonZeroMatchingUpdated = new ChangeRecordDto
      {
        ChangeId = 3036,
        zmena_txt = "Aktualizace stavu párování na nenulových předpisech",
        ChangeCode = 10543,
      };

      ZeroMatchingUpdated = new ChangeRecordDto
      {
        ChangeId = 3037,
        zmena_txt = "Aktualizace stavu párování na nulových předpisech",
        ChangeCode = 10544,
      };

      AdjustmentsCancelled = new ChangeRecordDto
      {
        ChangeId = 3038,
        zmena_txt = "Rušení opravných položek",
        ChangeCode = 10545,
      };

      ClosingDateChanged = new ChangeRecordDto
      {
        ChangeId = 3039,
        zmena_txt = "Změna data uzávěrky",
        ChangeCode = 10546
      };

      ReturnHandedOver = new ChangeRecordDto
      {
        ChangeId = 3040,
        zmena_txt = "Předání vratky k realizaci",
        ChangeCode = 10547,
      };

      ReturnReturned = new ChangeRecordDto
      {
        ChangeId = 3041,
        zmena_txt = "Vrácení vratky",
        ChangeCode = 10548,
      };

      ReturnRestored = new ChangeRecordDto
      {
        ChangeId = 3042,
        zmena_txt = "Obnovení vratky",
        ChangeCode = 10549,
      };

      ReturnCancelled = new ChangeRecordDto
      {
        ChangeId = 3043,
        zmena_txt = "Zrušení vratky",
        ChangeCode = 10550,
      };

      ReturnApproved = new ChangeRecordDto
      {
        ChangeId = 3044,
        zmena_txt = "Schválení vratky",
        ChangeCode = 10551,
      };

      DocumentCopyInserted = new ChangeRecordDto
      {
        ChangeId = 3045,
        zmena_txt = "Vložení kopie dokumentu do spisu případu",
        ChangeCode = 10552
      };

      LegalRepSelfLinkAdded = new ChangeRecordDto
      {
        ChangeId = 3046,
        zmena_txt = "Aktualizace zák. zástupců z ROB - přidán odkaz sám na sebe",
        ChangeCode = 10553
      };

      LegalRepOriginalLinkRemoved = new ChangeRecordDto
      {
        ChangeId = 3047,
        zmena_txt = "Aktualizace zák. zástupců z ROB - byl odstraněn odkaz na původní doč.subj",
        ChangeCode = 10554
      };

      LegalRepEsuAdded = new ChangeRecordDto
      {
        ChangeId = 3048,
        zmena_txt = "Aktualizace zák. zástupců z ROB - přidání ESU",
        ChangeCode = 10555
      };

      AccountingMovementChanged = new ChangeRecordDto
      {
        ChangeId = 3049,
        zmena_txt = "Změna údajů účetního pohybu",
        ChangeCode = 10556
      };

      ReservationMovementRequested = new ChangeRecordDto
      {
        ChangeId = 3050,
        zmena_txt = "Požadavek na vygenerování rezervačního pohybu",
        ChangeCode = 10557,
      };

      AdjustmentsGenerated = new ChangeRecordDto
      {
        ChangeId = 3051,
        zmena_txt = "Generování opravných položek",
        ChangeCode = 10558
      };

      ClaimTransferredOffBalance = new ChangeRecordDto
      {
        ChangeId = 3052,
        zmena_txt = "Převod pohledávky na podrozvahu",
        ChangeCode = 10559
      };

      ClaimTransferCorrectedOffBalance = new ChangeRecordDto
      {
        ChangeId = 3053,
        zmena_txt = "Převod pohledávky (oprava) na podrozvahu",
        ChangeCode = 10560
      };

      PrescriptionAmountChanged = new ChangeRecordDto
      {
        ChangeId = 3054,
        zmena_txt = "Změna výše předpisu",
        ChangeCode = 10561
      };

      ClaimTypeCreated = new ChangeRecordDto
      {
        ChangeId = 3055,
        zmena_txt = "Vytvoření typu pohledávky",
        ChangeCode = 10562,
      };

      ClaimStatesUpdated = new ChangeRecordDto
      {
        ChangeId = 3056,
        zmena_txt = "Aktualizace stavů pohledávky",
        ChangeCode = 10563
      };

      YearEndCaseCloseFailed = new ChangeRecordDto
      {
        ChangeId = 3057,
        zmena_txt = "Neúspěch ukončení případu při roční uzávěrce",
        ChangeCode = 10564
      };

      NoticeDataWithoutPermission = new ChangeRecordDto
      {
        ChangeId = 3058,
        zmena_txt = "Pokus generování avizačních dat bez povolení",
        ChangeCode = 10565
      };

      CaseRestored = new ChangeRecordDto
      {
        ChangeId = 3059,
        zmena_txt = "Obnovení případu",
        ChangeCode = 10566,
      };

      CaseClosed = new ChangeRecordDto
      {
        ChangeId = 3060,
        zmena_txt = "Ukončení případu",
        ChangeCode = 10567
      };

      CaseCancelled = new ChangeRecordDto
      {
        ChangeId = 3061,
        zmena_txt = "Zrušení případu",
        ChangeCode = 10568
      };

      VariableSymbolReleased = new ChangeRecordDto
      {
        ChangeId = 3062,
        zmena_txt = "Uvolnění VS při vyřízení případu",
        ChangeCode = 10569
      };

      GroupCaseClosed = new ChangeRecordDto
      {
        ChangeId = 3063,
        zmena_txt = "Ukončení skupiny případu plátce/poplatník",
        ChangeCode = 10570
      };

      ClaimAccelerated = new ChangeRecordDto
      {
        ChangeId = 3064,
        zmena_txt = "Zesplatnění pohledávky",
        ChangeCode = 10571
      };

      DebtTransfer = new ChangeRecordDto
      {
        ChangeId = 3065,
        zmena_txt = "Převod dluhu",
        ChangeCode = 10572
      };

      CaseDetached = new ChangeRecordDto
      {
        ChangeId = 3066,
        zmena_txt = "Odpojení případu",
        ChangeCode = 10573
      };

      YearClosed = new ChangeRecordDto
      {
        ChangeId = 3067,
        zmena_txt = "Uzavření roku",
        ChangeCode = 10574,
      };

      // The stored text ends with a space, and ToString returns it unchanged, space included.
      OwnBankAccountChanged = new ChangeRecordDto
      {
        ChangeId = 3068,
        zmena_txt = "Změna vlastního bankovního účtu v typu pohledávky ",
        ChangeCode = 10575
      };

      CaseAttached = new ChangeRecordDto
      {
        ChangeId = 3069,
        zmena_txt = "Napojení případu",
        ChangeCode = 10576
      };

      AdjustmentFlagChanged = new ChangeRecordDto
      {
        ChangeId = 3070,
        zmena_txt = "Změna příznaku generovat opravné položky na případu",
        ChangeCode = 10577
      };

      CaseLiquidated = new ChangeRecordDto
      {
        ChangeId = 3071,
        zmena_txt = "Likvidace případu",
        ChangeCode = 10578,
      };

      ForeignClaimRevalued = new ChangeRecordDto
      {
        ChangeId = 3072,
        zmena_txt = "Přecenění pohledávky v cizí měně",
        ChangeCode = 10579
      };

      CaseCardCreated = new ChangeRecordDto
      {
        ChangeId = 3073,
        zmena_txt = "Založení karty případu",
        ChangeCode = 10580,
      };

      CaseCardChanged = new ChangeRecordDto
      {
        ChangeId = 3074,
        zmena_txt = "Změna údajů na kartě případu",
        ChangeCode = 10581
      };

      PrescriptionDataChanged = new ChangeRecordDto
      {
        ChangeId = 3075,
        zmena_txt = "Změna údajů na předpisu",
        ChangeCode = 10582
      };

      PrescriptionStorno = new ChangeRecordDto
      {
        ChangeId = 3076,
        zmena_txt = "Storno předpisu",
        ChangeCode = 10583
      };

      ClosingMovementsGenerated = new ChangeRecordDto
      {
        ChangeId = 3077,
        zmena_txt = "Generování účetních pohybů uzávěrkou",
        ChangeCode = 10584,
      };

      MainClosing = new ChangeRecordDto
      {
        ChangeId = 3078,
        zmena_txt = "Hlavní uzávěrka",
        ChangeCode = 10585
      };

      CaseRecord = new ChangeRecordDto
      {
        ChangeId = 3079,
        zmena_txt = "Evidence případu",
        ChangeCode = 10586
      };

      CorrectivePrescriptionCreated = new ChangeRecordDto
      {
        ChangeId = 3080,
        zmena_txt = "Založení opravného předpisu",
        ChangeCode = 10587
      };

      AccountingCaseTypeChanged = new ChangeRecordDto
      {
        ChangeId = 3081,
        zmena_txt = "Změna typu účetního případu",
        ChangeCode = 10588,
      };

      CasePenalized = new ChangeRecordDto
      {
        ChangeId = 3082,
        zmena_txt = "Penalizace případu",
        ChangeCode = 10589
      };

      AffectedSubjectsUpdated = new ChangeRecordDto
      {
        ChangeId = 3083,
        zmena_txt = "Aktualizace dotčených subjektů případu",
        ChangeCode = 10590
      };

      ExternalCaseSubjectsUpdated = new ChangeRecordDto
      {
        ChangeId = 3084,
        zmena_txt = "Aktualizace externích subjektů případu",
        ChangeCode = 10591
      };

      ExternalRecoverySubjectsUpdated = new ChangeRecordDto
      {
        ChangeId = 3085,
        zmena_txt = "Aktualizace externích subjektů vymáhání",
        ChangeCode = 10592,
      };

      DdpCaseCreationRequested = new ChangeRecordDto
      {
        ChangeId = 3086,
        zmena_txt = "Založení požadavku na vznik případu DDP",
        ChangeCode = 10593,
      };

      DdpCaseChangeRequested = new ChangeRecordDto
      {
        ChangeId = 3087,
        zmena_txt = "Založení požadavku na změnu případu DDP",
        ChangeCode = 10594
      };

      DdpCaseCreatedFromExternal = new ChangeRecordDto
      {
        ChangeId = 3088,
        zmena_txt = "Založení případu DDP na základě požadavku externí agendy",
        ChangeCode = 10595
      };

      DdpCaseChangedFromExternal = new ChangeRecordDto
      {
        ChangeId = 3089,
        zmena_txt = "Změna případu DDP na základě požadavku externí agendy",
        ChangeCode = 10596
      };

      DdpCaseCancelledFromExternal = new ChangeRecordDto
      {
        ChangeId = 3090,
        zmena_txt = "Zrušení případu DDP na základě požadavku externí agendy",
        ChangeCode = 10597,
      };

      ClaimCreatedFromInt = new ChangeRecordDto
      {
        ChangeId = 3091,
        zmena_txt = "Založení pohledávky na základě požadavku dávky INT",
        ChangeCode = 10598
      };

      ClaimChangedFromInt = new ChangeRecordDto
      {
        ChangeId = 3092,
        zmena_txt = "Změna pohledávky na základě požadavku dávky INT",
        ChangeCode = 10599
      };

      ClaimCancelledFromInt = new ChangeRecordDto
      {
        ChangeId = 3093,
        zmena_txt = "Zrušení pohledávky na základě požadavku dávky INT",
        ChangeCode = 10600
      };

      DebtDissolved = new ChangeRecordDto
      {
        ChangeId = 3094,
        zmena_txt = "Rozpuštění dluhu",
        ChangeCode = 10601
      };

      HandedToAdministrator = new ChangeRecordDto
      {
        ChangeId = 3095,
        zmena_txt = "Předání správci",
        ChangeCode = 10602
      };

      AcceptedByAdministrator = new ChangeRecordDto
      {
        ChangeId = 3096,
        zmena_txt = "Přijetí správcem",
        ChangeCode = 10603
      };

      ApprovedByAdministrator = new ChangeRecordDto
      {
        ChangeId = 3097,
        zmena_txt = "Schválení správcem",
        ChangeCode = 10604
      };

      RejectedByAdministrator = new ChangeRecordDto
      {
        ChangeId = 3098,
        zmena_txt = "Odmítnutí správcem",
        ChangeCode = 10605
      };

      // The last entry of the block without KeyValue; ChangeCode 10606 is the highest in the
      // second series here.
      ReturnedToAdministrator = new ChangeRecordDto
      {
        ChangeId = 3099,
        zmena_txt = "Vrácení správci",
        ChangeCode = 10606
      };

      // After the block, entries again set KeyValue equal to ChangeId and an empty KeyString, and
      // ChangeCode returns to the first series at 1557.
      SignedFlagSet = new ChangeRecordDto
      {
        ChangeId = 3100,
        zmena_txt = "Nastavení příznaku podepsáno",
        KeyValue = 3100,
        KeyString = "",
        ChangeCode = 1557
      };

      SignedFlagCleared = new ChangeRecordDto
      {
        ChangeId = 3101,
        zmena_txt = "Zrušení příznaku podepsáno",
        KeyValue = 3101,
        KeyString = "",
        ChangeCode = 1558
      };

      Terminated = new ChangeRecordDto
      {
        ChangeId = 3102,
        zmena_txt = "Ukončení",
        KeyValue = 3102,
        KeyString = "",
        ChangeCode = 1559
      };

      TerminationCancelled = new ChangeRecordDto
      {
        ChangeId = 3103,
        zmena_txt = "Zrušení ukončení",
        KeyValue = 3103,
        KeyString = "",
        ChangeCode = 1560
      };

      ExpectedUsageCalculated = new ChangeRecordDto
      {
        ChangeId = 3104,
        zmena_txt = "Nápočet očekávaného čerpání",
        KeyValue = 3104,
        KeyString = "",
        ChangeCode = 1561
      };

      NewItemInserted = new ChangeRecordDto
      {
        ChangeId = 3105,
        zmena_txt = "Vložení nové položky",
        KeyValue = 3105,
        KeyString = "",
        ChangeCode = 1562
      };

      // Sets only ChangeId and text, so KeyValue, KeyString and ChangeCode all keep their
      // defaults. ChangeId 3110 follows 3105, so 3106 to 3109 convert to bare wrappers.
      ElectronicFileAttached = new ChangeRecordDto
      {
        ChangeId = 3110,
        zmena_txt = "Připojení elektronického souboru na majetkovou kartu",
      };

      // The highest catalogue number, 5000. ChangeCode 1563 follows NewItemInserted's 1562
      // directly despite the gap in ChangeId, and KeyString is a single space.
      UserHistoryRecord = new ChangeRecordDto
      {
        ChangeId = 5000,
        zmena_txt = "Uživatelský záznam historie",
        KeyValue = 5000,
        KeyString = " ",
        ChangeCode = 1563
      };
    }

    /// <summary>
    /// Names the catalogue numbers and is backed by short, so each member converts to the stored
    /// 16-bit form without loss; the largest, 5000, is well inside the range of short. Adding an
    /// entry means adding a static field, its initializer in the static constructor with the same
    /// ChangeId, and a member here, because the Enum conversion reaches the instance only through
    /// that number.
    /// </summary>
    public enum Enum : short
    {
      /// <summary>
      /// Zero is the default of the enum, so an uninitialised Enum variable converts through the
      /// number 0, for which the catalogue defines an entry.
      /// </summary>
      TZM_neurceno = 0,
      TZM_evid_ssl = 10,
      TZM_edit_ssl = 20,
      /// <summary>
      /// C# identifiers cannot start with a digit, so unnamed numbers get a leading underscore.
      /// Only the value after the equals sign matters to the conversion.
      /// </summary>
      _21 = 21,
      _22 = 22,
      TZM_ixp_stor = 30,
      TZM_ixp_syst_st = 35,
      TZM_vzvd_ssl = 40,
      TZM_vlds_ssl = 50,
      TZM_ixp_odvy = 52,
      TZM_ixp_vloze = 55,
      TZM_ixp_zdvds = 57,
      TZM_zalsp_ssl = 60,
      TZM_cj_vytv = 65,
      TZM_vyjsp_ssl = 70,
      TZM_edit_spis = 80,
      _82 = 82,
      TZM_vlag_pis = 90,
      TZM_vyriz_spi = 100,
      _101 = 101,
      TZM_cj_vyriz = 105,
      /// <summary>
      /// The suffixes copy the field names above. They make the three names unique, while the
      /// values remain the ChangeIds that conversion uses.
      /// </summary>
      TZM_set_ixp_vyr_110 = 110,
      TZM_set_ixp_vyr_120 = 120,
      TZM_set_ixp_vyr_130 = 130,
      TZM_ixp_ztrat = 140,
      TZM_ixp_nalez = 150,
      TZM_ixp_zavy = 160,
      TZM_ixp_obvy = 170,
      _175 = 175,
      TZM_ixp_prior = 180,
      _185 = 185,
      TZM_ixp_prav = 190,
      TZM_ixp_pridel_200 = 200,
      TZM_ixp_pridel_210 = 210,
      _220 = 220,
      _230 = 230,
      TZM_ixp_oduza = 232,
      _240 = 240,
      _250 = 250,
      TZM_ixp_uprior = 260,
      _270 = 270,
      _280 = 280,
      _290 = 290,
      _300 = 300,
      _302 = 302,
      _304 = 304,
      _306 = 306,
      _308 = 308,
      _310 = 310,
      _312 = 312,
      _318 = 318,
      _320 = 320,
      _321 = 321,
      _322 = 322,
      _323 = 323,
      _324 = 324,
      _326 = 326,
      _327 = 327,
      _328 = 328,
      _330 = 330,
      _331 = 331,
      _332 = 332,
      _333 = 333,
      _334 = 334,
      _335 = 335,
      _336 = 336,
      _337 = 337,
      _338 = 338,
      _339 = 339,
      _340 = 340,
      _341 = 341,
      _342 = 342,
      _343 = 343,
      _344 = 344,
      _346 = 346,
      _350 = 350,
      _351 = 351,
      _352 = 352,
      _356 = 356,
      _357 = 357,
      _358 = 358,
      _360 = 360,
      _362 = 362,
      TZM_ixp_opdfa = 364,
      TZM_sys_zm_name = 365,
      TZM_uzi_zm_name_366 = 366,
      TZM_uzi_zm_name_368 = 368,
      _370 = 370,
      _372 = 372,
      _374 = 374,
      _380 = 380,
      _381 = 381,
      _390 = 390,
      _392 = 392,
      _396 = 396,
      _397 = 397,
      _398 = 398,
      TZM_zobnev_nev = 400,
      _410 = 410,
      _420 = 420,
      _430 = 430,
      _432 = 432,
      _440 = 440,
      _442 = 442,
      _444 = 444,
      _446 = 446,
      _448 = 448,
      _449 = 449,
      _450 = 450,
      _452 = 452,
      _455 = 455,
      _458 = 458,
      _460 = 460,
      TZM_ixp_ozzve = 462,
      TZM_ixp_odzve = 464,
      TZM_ixp_ozzvn = 465,
      TZM_ixp_anoe_466 = 466,
      TZM_ixp_anop = 468,
      TZM_ixp_anoe_469 = 469,
      _470 = 470,
      _472 = 472,
      _474 = 474,
      _500 = 500,
      _510 = 510,
      _512 = 512,
      _514 = 514,
      _516 = 516,
      _520 = 520,
      _523 = 523,
      _525 = 525,
      _530 = 530,
      _532 = 532,
      _534 = 534,
      _540 = 540,
      _550 = 550,
      _560 = 560,
      _570 = 570,
      _580 = 580,
      TZM_ixp_klslop = 600,
      TZM_ixp_klsloo = 610,
      _701 = 701,
      _702 = 702,
      _703 = 703,
      _704 = 704,
      _705 = 705,
      _801 = 801,
      _802 = 802,
      _803 = 803,
      _804 = 804,
      TZM_ixp_pre_nik = 1000,
      /// <summary>
      /// These values are ChangeIds. For many of them the catalogue's KeyValue is 1000 lower, and
      /// these members do not carry that number.
      /// </summary>
      _1010 = 1010,
      _1012 = 1012,
      _1014 = 1014,
      _1020 = 1020,
      _1022 = 1022,
      TZMP_ixp_schval = 1030,
      TZMP_ixp_odschv = 1032,
      _1040 = 1040,
      _1041 = 1041,
      _1042 = 1042,
      _1050 = 1050,
      _1052 = 1052,
      _1060 = 1060,
      _1062 = 1062,
      _1070 = 1070,
      TZM_ixp_odstor = 1072,
      _1090 = 1090,
      _1092 = 1092,
      _1094 = 1094,
      _1100 = 1100,
      _1102 = 1102,
      _1104 = 1104,
      _1106 = 1106,
      _1110 = 1110,
      _1150 = 1150,
      _1190 = 1190,
      _1192 = 1192,
      _1194 = 1194,
      _1196 = 1196,
      _1198 = 1198,
      _1252 = 1252,
      _1254 = 1254,
      _1300 = 1300,
      _1310 = 1310,
      _1320 = 1320,
      _1340 = 1340,
      _1350 = 1350,
      _1400 = 1400,
      _1410 = 1410,
      TZM_ixp_vyrepd = 1412,
      _1420 = 1420,
      _1430 = 1430,
      _1440 = 1440,
      _1450 = 1450,
      _1460 = 1460,
      /// <summary>
      /// From here on, members are named only by number while the matching static fields have
      /// descriptive names. For example, _1462 pairs with PriorityChangeEpk and _3060 with
      /// CaseClosed, so Enum._3060 converts through 3060.
      /// </summary>
      _1462 = 1462,
      _1470 = 1470,
      _1471 = 1471,
      _1472 = 1472,
      _1473 = 1473,
      _1474 = 1474,
      _1480 = 1480,
      _1490 = 1490,
      _1491 = 1491,
      _1492 = 1492,
      _1493 = 1493,
      _1494 = 1494,
      _1500 = 1500,
      _1510 = 1510,
      _1511 = 1511,
      _1512 = 1512,
      _1513 = 1513,
      _1514 = 1514,
      _1800 = 1800,
      _1810 = 1810,
      _2000 = 2000,
      _2010 = 2010,
      _2030 = 2030,
      _2101 = 2101,
      _2200 = 2200,
      _2210 = 2210,
      _2220 = 2220,
      _2230 = 2230,
      _2240 = 2240,
      _2250 = 2250,
      _2260 = 2260,
      _2270 = 2270,
      _2280 = 2280,
      _2290 = 2290,
      _2300 = 2300,
      _2400 = 2400,
      _2410 = 2410,
      _2420 = 2420,
      _2430 = 2430,
      _3000 = 3000,
      /// <summary>
      /// Members 3001 to 3099 match the block of catalogue entries that set only ChangeId, text and
      /// ChangeCode.
      /// </summary>
      _3001 = 3001,
      _3002 = 3002,
      _3003 = 3003,
      _3004 = 3004,
      _3005 = 3005,
      _3006 = 3006,
      _3007 = 3007,
      _3008 = 3008,
      _3009 = 3009,
      _3010 = 3010,
      _3011 = 3011,
      _3012 = 3012,
      _3013 = 3013,
      _3014 = 3014,
      _3015 = 3015,
      _3016 = 3016,
      _3017 = 3017,
      _3018 = 3018,
      _3019 = 3019,
      _3020 = 3020,
      _3021 = 3021,
      _3022 = 3022,
      _3023 = 3023,
      _3024 = 3024,
      _3025 = 3025,
      _3026 = 3026,
      _3027 = 3027,
      _3028 = 3028,
      _3029 = 3029,
      _3030 = 3030,
      _3031 = 3031,
      _3032 = 3032,
      _3033 = 3033,
      _3034 = 3034,
      _3035 = 3035,
      _3036 = 3036,
      _3037 = 3037,
      _3038 = 3038,
      _3039 = 3039,
      _3040 = 3040,
      _3041 = 3041,
      _3042 = 3042,
      _3043 = 3043,
      _3044 = 3044,
      _3045 = 3045,
      _3046 = 3046,
      _3047 = 3047,
      _3048 = 3048,
      _3049 = 3049,
      _3050 = 3050,
      _3051 = 3051,
      _3052 = 3052,
      _3053 = 3053,
      _3054 = 3054,
      _3055 = 3055,
      _3056 = 3056,
      _3057 = 3057,
      _3058 = 3058,
      _3059 = 3059,
      _3060 = 3060,
      _3061 = 3061,
      _3062 = 3062,
      _3063 = 3063,
      _3064 = 3064,
      _3065 = 3065,
      _3066 = 3066,
      _3067 = 3067,
      _3068 = 3068,
      _3069 = 3069,
      _3070 = 3070,
      _3071 = 3071,
      _3072 = 3072,
      _3073 = 3073,
      _3074 = 3074,
      _3075 = 3075,
      _3076 = 3076,
      _3077 = 3077,
      _3078 = 3078,
      _3079 = 3079,
      _3080 = 3080,
      _3081 = 3081,
      _3082 = 3082,
      _3083 = 3083,
      _3084 = 3084,
      _3085 = 3085,
      _3086 = 3086,
      _3087 = 3087,
      _3088 = 3088,
      _3089 = 3089,
      _3090 = 3090,
      _3091 = 3091,
      _3092 = 3092,
      _3093 = 3093,
      _3094 = 3094,
      _3095 = 3095,
      _3096 = 3096,
      _3097 = 3097,
      _3098 = 3098,
      _3099 = 3099,
      _3100 = 3100,
      _3101 = 3101,
      _3102 = 3102,
      _3103 = 3103,
      _3104 = 3104,
      _3105 = 3105,
      /// <summary>
      /// 3110 follows 3105 directly; there is no member for 3106 to 3109, which matches the
      /// catalogue.
      /// </summary>
      _3110 = 3110,
      /// <summary>
      /// The highest value. Any short that is not among these numbers, such as 5001, converts to a
      /// bare wrapper whose ToString falls back to the base text.
      /// </summary>
      _5000 = 5000,
    }
  }
}
