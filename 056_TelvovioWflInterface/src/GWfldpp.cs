/*
 * Request and response DTOs for document forms, a redistribution overview, and the Predat and
 * Prevzit operations in single, Ssl and Hromadne variants. Single-document responses derive from
 * GDatumZmenyResponseDto and return DatZmena. The batch response derives from
 * GGroupResultResponseDto and returns a group result. The Ssl classes add no members to their
 * bases.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;



namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// Every field, including the plain bool, carries GRequired with the same id, 32175036.
  /// </summary>
  public class GSeznamPrehledRedistribuceDokumentuRequestDto : IGDto
  {
    [GRequired(32175036)]
    public GString IxsOd { get; set; }

    [GRequired(32175036)]
    public IxsType OdType { get; set; }

    [GRequired(32175036)]
    public bool CileneNotFyzicky { get; set; }

    [GRequired(32175036)]
    public GString IxsSuDo { get; set; }

    [GRequired(32175036)]
    public GString IxsFunDo { get; set; }

    [GRequired(32175036)]
    public GDate FromDate { get; set; }

    [GRequired(32175036)]
    public GDate ToDate { get; set; }
  }

  public class GSeznamDostupnychFormularuDokumentuRequestDto : IGDto
  {
    /// <summary>
    /// Uses the same GRequired id as the redistribution request.
    /// </summary>
    [GRequired(32175036)]
    public GString IxsTyp { get; set; }
  }

  public class GSeznamFormularuKDokumentuRequestDto : IGDto
  {

    [GRequired(32175037)]
    [GIxs(true)]
    public GString Ixp { get; set; }

  }

  /// <summary>
  /// The add, remove and set requests share one shape: a required Ixp and a required IxsFrmGforms
  /// array, each with its own GRequired ids.
  /// </summary>
  public class GPridejFormulareKDokumentuRequestDto : IGDto
  {
    [GRequired(32175034)]
    [GIxs(true)]
    public GString Ixp { get; set; }


    [GRequired(32175035)]
    public GString[] IxsFrmGforms { get; set; }

  }

  /// <summary>
  /// The add, remove and set responses declare no members.
  /// </summary>
  public class GPridejFormulareKDokumentuResponseDto : IGDto
  {

  }

  public class GOdeberFormulareZDokumentuRequestDto : IGDto
  {

    [GRequired(32175032)]
    [GIxs(true)]
    public GString Ixp { get; set; }


    [GRequired(32175033)]
    public GString[] IxsFrmGforms { get; set; }
  }

  public class GOdeberFormulareZDokumentuResponseDto : IGDto
  {

  }

  public class GNastavFormulareKDokumentuRequestDto : IGDto
  {
    [GRequired(32175030)]
    [GIxs(true)]
    public GString Ixp { get; set; }


    [GRequired(32175031)]
    public GString[] IxsFrmGforms { get; set; }
  }

  public class GNastavFormulareKDokumentuResponseDto : IGDto
  {

  }

  /// <summary>
  /// Abstract base for single-document responses that return DatZmena; the derived Predat and
  /// Prevzit responses only forward their constructors here.
  /// </summary>
  public abstract class GDatumZmenyResponseDto : IGDto
  {
    public GDatumZmenyResponseDto() { }
    public GDatumZmenyResponseDto(GDateTime datZmena) : this()
    {
      DatZmena = datZmena;
    }

    public GDateTime DatZmena { get; set; }

  }

  public abstract class GGroupResultResponseDto : IGDto
  {
    public GGroupResultResponseDto() { }
    public GGroupResultResponseDto(IGGroupResult groupResult) : this()
    {
      GroupResult = groupResult;
    }
    /// <summary>
    /// The property is typed by an interface, so this attribute supplies its TypeScript shape: an
    /// array of objects with optional, nullable Key, Error, IsError and RowState.
    /// </summary>
    [GTypeScript(Type = "{ Key?: string | null, Error?: string | null, IsError?: boolean | null, RowState?: number | null }[]")]
    public IGGroupResult GroupResult
    {
      get;
      set;
    }


  }

  /// <summary>
  /// Single-document Predat request: Ixp with its DatZmena, TypVlast, the IxsSuDo and IxsFunDo
  /// target and UcelDist are required, while IxsRefOd, IxsRefDo and the three flags carry no
  /// GRequired.
  /// </summary>
  public class GDokumentPredatRequestDto : IGDto
  {
    [GRequired(32175025)]
    [GIxs(true, Order = 0)]
    public GString Ixp { get; set; }

    [GRequired(32175026)]
    public GDateTime DatZmena { get; set; }

    [GRequired(32175027)]
    public GInt16 TypVlast { get; set; }

    public GString IxsRefOd { get; set; }

    [GRequired(32175028)]
    public GString IxsSuDo { get; set; }

    [GRequired(32175029)]
    public GString IxsFunDo { get; set; }

    public GString IxsRefDo { get; set; }

    [GRequired(32175024)]
    public GString UcelDist { get; set; }

    public GBoolean ZapisHist { get; set; }

    public GBoolean StopDist { get; set; }

    public GBoolean ZapisPreProTmp { get; set; }
  }

  public class GDokumentPredatResponseDto : GDatumZmenyResponseDto, IGDto
  {

    public GDokumentPredatResponseDto() : base() { }
    public GDokumentPredatResponseDto(GDateTime datZmena) : base(datZmena)
    {

    }
  }

  /// <summary>
  /// Adds no members; the Ssl request and response differ from their bases only by type.
  /// </summary>
  public class GDokumentPredatSslRequestDto : GDokumentPredatRequestDto, IGDto
  {

  }

  public class GDokumentPredatSslResponseDto : GDokumentPredatResponseDto, IGDto
  {

    public GDokumentPredatSslResponseDto() : base() { }
    public GDokumentPredatSslResponseDto(GDateTime datZmena) : base(datZmena)
    {

    }
  }

  /// <summary>
  /// Batch variant in which Dokumenty, an array of GIxpDatZmena, replaces the single Ixp and
  /// DatZmena. The other required fields reuse the single request's ids, and ZapisPreProTmp is
  /// absent.
  /// </summary>
  public class GDokumentPredatHromadneRequestDto : IGDto
  {

    [GRequired(32175044)]
    public GIxpDatZmena[] Dokumenty { get; set; }

    [GRequired(32175027)]    
    public GInt16 TypVlast { get; set; }

    public GString IxsRefOd { get; set; }

    [GRequired(32175028)]
    public GString IxsSuDo { get; set; }

    [GRequired(32175029)]
    public GString IxsFunDo { get; set; }

    public GString IxsRefDo { get; set; }

    [GRequired(32175024)]
    public GString UcelDist { get; set; }

    public GBoolean ZapisHist { get; set; }

    public GBoolean StopDist { get; set; }
    
  }

  /// <summary>
  /// Returns a group result rather than DatZmena, matching the array input.
  /// </summary>
  public class GDokumentPredatHromadneResponseDto : GGroupResultResponseDto, IGDto
  {

    public GDokumentPredatHromadneResponseDto() : base() { }
    public GDokumentPredatHromadneResponseDto(IGGroupResult groupResult) : base(groupResult)
    {

    }
  }

  /// <summary>
  /// Mirrors the Predat request, but the required IxsSuOd and IxsFunOd take the place of the Do
  /// pair, each with its own GRequired ids.
  /// </summary>
  public class GDokumentPrevzitRequestDto : IGDto
  {
    [GRequired(32175038)]
    [GIxs(true, Order = 0)]
    public GString Ixp { get; set; }

    [GRequired(32175039)]
    public GDateTime DatZmena { get; set; }

    [GRequired(32175040)]
    public GInt16 TypVlast { get; set; }

    public GString IxsRefOd { get; set; }

    [GRequired(32175041)]
    public GString IxsSuOd { get; set; }

    [GRequired(32175042)]
    public GString IxsFunOd { get; set; }

    public GString IxsRefDo { get; set; }

    [GRequired(32175043)]
    public GString UcelDist { get; set; }

    public GBoolean ZapisHist { get; set; }

    public GBoolean StopDist { get; set; }
    
    public GBoolean ZapisPreProTmp { get; set; }
  }
  /// <summary>
  /// Like the Predat response, carries only DatZmena through the shared base.
  /// </summary>
  public class GDokumentPrevzitResponseDto : GDatumZmenyResponseDto, IGDto
  {

    public GDokumentPrevzitResponseDto() : base() { }
    public GDokumentPrevzitResponseDto(GDateTime datZmena) : base(datZmena)
    {

    }
  }

  public class GDokumentPrevzitSslRequestDto : GDokumentPrevzitRequestDto, IGDto
  {

  }

  public class GDokumentPrevzitSslResponseDto : GDokumentPrevzitResponseDto, IGDto
  {

    public GDokumentPrevzitSslResponseDto() : base() { }
    public GDokumentPrevzitSslResponseDto(GDateTime datZmena) : base(datZmena)
    {

    }
  }
}
