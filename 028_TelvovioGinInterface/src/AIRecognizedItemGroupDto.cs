using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// Key for reading one recognized item group. The group is identified by the pair ixs_ulo and
  /// por_cislo_skupina, in that key order.
  /// </summary>
  public class GAIRecognizedItemGroupReadRequestDto
    : IGDto
  {
    public GAIRecognizedItemGroupReadRequestDto()
    {
    }

    public GAIRecognizedItemGroupReadRequestDto(GString ixs_ulo, GInt32 por_cislo_skupina)
      : this()
    {
      this.ixs_ulo = ixs_ulo;
      this.por_cislo_skupina = por_cislo_skupina;
    }

    /// <summary>
    /// A null item gives a request whose keys are both null. It does not throw.
    /// </summary>
    public GAIRecognizedItemGroupReadRequestDto(GAIRecognizedItemGroupDto item)
      : this(item?.ixs_ulo, item?.por_cislo_skupina)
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
    /// Pořadové číslo skupiny.
    /// </summary>
    [GKey(Order = 1)]
    [GRequired]
    public GInt32 por_cislo_skupina { get; set; }
  }

  /// <summary>
  /// Both key parts and druh_skupiny are GRequired when a group is created.
  /// </summary>
  public class GAIRecognizedItemGroupCreateRequestDto
    : IGDto
  {
    public GAIRecognizedItemGroupCreateRequestDto()
    {
    }

    public GAIRecognizedItemGroupCreateRequestDto(GString ixs_ulo, GInt32 por_cislo_skupina, GGincargEnum druh_skupiny)
      : this()
    {
      this.ixs_ulo = ixs_ulo;
      this.por_cislo_skupina = por_cislo_skupina;
      this.druh_skupiny = druh_skupiny;
    }

    /// <summary>
    /// Unlike the read request, this dereferences item directly, so item must not be null.
    /// </summary>
    public GAIRecognizedItemGroupCreateRequestDto(GAIRecognizedItemGroupDto item)
      : this(item.ixs_ulo, item.por_cislo_skupina, item.druh_skupiny)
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
    /// Pořadové číslo skupiny.
    /// </summary>
    [GKey(Order = 1)]
    [GRequired]
    public GInt32 por_cislo_skupina { get; set; }

    /// <summary>
    /// Datová oblast. Každý vý­tě­žek informací z objektu se na­cha­zí v jed­né až ně­ko­li­ka da­to­vých ob­las­tí.
    /// </summary>
    [GRequired]
    public GGincargEnum druh_skupiny { get; set; }
  }

  /// <summary>
  /// Carries no data. A successful delete is signalled by the response itself.
  /// </summary>
  public class GAIRecognizedItemGroupDeleteResponseDto
    : IGDto
  {
  }
}
