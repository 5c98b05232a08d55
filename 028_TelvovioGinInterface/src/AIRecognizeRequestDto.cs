using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// Recognition requests are keyed by ixs_ulo alone, with no sequence number.
  /// </summary>
  public class GAIRecognizeRequestReadRequestDto
    : IGDto
  {
    public GAIRecognizeRequestReadRequestDto()
    {
    }

    public GAIRecognizeRequestReadRequestDto(GString ixs_ulo)
      : this()
    {
      this.ixs_ulo = ixs_ulo;
    }

    /// <summary>
    /// A null item yields ixs_ulo equal to null rather than an exception.
    /// </summary>
    public GAIRecognizeRequestReadRequestDto(GAIRecognizeRequestDto item)
      : this(item?.ixs_ulo)
    {
    }

    /// <summary>
    /// Klíč datového centra modulu Ginis-Airecognizer (Datové centrum + Referenční číslo datového centra + Datum vložení).
    /// </summary>
    [GKey]
    [GIxs(false)]
    [GRequired]
    public GString ixs_ulo { get; set; }
  }

  public class GAIRecognizeRequestDeleteRequestDto
    : IGDto
  {
    public GAIRecognizeRequestDeleteRequestDto()
    {
    }

    public GAIRecognizeRequestDeleteRequestDto(GString ixs_ulo)
      : this()
    {
      this.ixs_ulo = ixs_ulo;
    }

    /// <summary>
    /// A null item yields ixs_ulo equal to null rather than an exception.
    /// </summary>
    public GAIRecognizeRequestDeleteRequestDto(GAIRecognizeRequestDto item)
      : this(item?.ixs_ulo)
    {
    }

    /// <summary>
    /// Klíč datového centra modulu Ginis-Airecognizer (Datové centrum + Referenční číslo datového centra + Datum vložení).
    /// </summary>
    [GKey]
    [GIxs(false)]
    [GRequired]
    public GString ixs_ulo { get; set; }
  }

  /// <summary>
  /// Unlike the sibling requests, ixs_ulo here is a field with an explicit null default, and there
  /// is no constructor taking GAIRecognizeRequestDto.
  /// </summary>
  public class GAIRecognizeRequestSheduleRequestDto
    : IGDto
  {
    public GAIRecognizeRequestSheduleRequestDto()
    {
    }

    public GAIRecognizeRequestSheduleRequestDto(GString ixs_ulo)
      : this()
    {
      this.ixs_ulo = ixs_ulo;
    }

    /// <summary>
    /// Klíč datového centra modulu Ginis-Airecognizer (Datové centrum + Referenční číslo datového centra + Datum vložení).
    /// </summary>
    [GKey]
    [GIxs(false)]
    [GRequired]
    public GString ixs_ulo = null;
  }

  /// <summary>
  /// Selects scheduled requests in bulk, so there is no key.
  /// </summary>
  public class GAIRecognizeRequestRecognizeSheduledRequestDto
    : IGDto
  {
    public GAIRecognizeRequestRecognizeSheduledRequestDto()
    {
    }

    public GAIRecognizeRequestRecognizeSheduledRequestDto(GInt32 maxRequestsCount)
      : this()
    {
      this.MaxRequestsCount = maxRequestsCount;
    }

    /// <summary>
    /// Maximální počet požadavků na rozpoznání jednoho informačního objektu, které se mají provést. Při zápornné a neuvedené hodnotě se provedou všechny.
    /// </summary>
    public GInt32 MaxRequestsCount {get; set; }
  }

  public class GAIRecognizeRequestUpdateRequestDto
    : IGDto
  {
    public GAIRecognizeRequestUpdateRequestDto()
    {
    }

    public GAIRecognizeRequestUpdateRequestDto(GString ixs_ulo, GGincsvyEnum stav_vytez)
      : this()
    {
      this.ixs_ulo = ixs_ulo;
      this.stav_vytez = stav_vytez;
    }

    /// <summary>
    /// item is dereferenced directly, so it must not be null.
    /// </summary>
    public GAIRecognizeRequestUpdateRequestDto(GAIRecognizeRequestDto item)
      : this(item.ixs_ulo, item.stav_vytez)
    {
    }

    /// <summary>
    /// Klíč datového centra modulu Ginis-Airecognizer (Datové centrum + Referenční číslo datového centra + Datum vložení).
    /// </summary>
    [GKey]
    [GIxs(false)]
    [GRequired]
    public GString ixs_ulo { get; set; }

    /// <summary>
    /// Not marked GRequired, so an update may be sent without a new extraction state.
    /// </summary>
    public GGincsvyEnum stav_vytez { get; set; }
  }

  public class GAIRecognizeRequestReadStavVytezeniRequestDto
    : IGDto
  {
    public GAIRecognizeRequestReadStavVytezeniRequestDto()
    {
    }

    public GAIRecognizeRequestReadStavVytezeniRequestDto(GString ixs_ulo)
      : this()
    {
      this.ixs_ulo = ixs_ulo;
    }

    public GAIRecognizeRequestReadStavVytezeniRequestDto(GAIRecognizeRequestDto item)
      : this(item?.ixs_ulo)
    {
    }

    /// <summary>
    /// Klíč datového centra modulu Ginis-Airecognizer (Datové centrum + Referenční číslo datového centra + Datum vložení).
    /// </summary>
    [GKey]
    [GIxs(false)]
    [GRequired]
    public GString ixs_ulo { get; set; }
  }

  public class GAIRecognizeRequestReadStavVytezeniResponseDto
    : IGDto
  {
    public GAIRecognizeRequestReadStavVytezeniResponseDto()
    {
    }

    public GAIRecognizeRequestReadStavVytezeniResponseDto(GGincsvyEnum stav_vytez)
      : this()
    {
      this.stav_vytez = stav_vytez;
    }

    /// <summary>
    /// A null item gives a response whose stav_vytez is null.
    /// </summary>
    public GAIRecognizeRequestReadStavVytezeniResponseDto(GAIRecognizeRequestDto item)
      : this(item?.stav_vytez)
    {
    }

    public GGincsvyEnum stav_vytez { get; set; }
  }
}
