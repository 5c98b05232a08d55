using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
  /// Deskriptor pro načtení detailu dokument doručení zásilky - Update

  public class GDoruceniZasilkyUpdateRequestDto : IGDto
  {
    /// Memento dokumentu doručení zásilky
    [GRequired]
    public GDoruceniZasilkyDto DoruceniZasilky { get; set; } = null;

    /// <summary>
    /// Flag carried with the update that asks to skip the delivery-state check.
    /// </summary>
    public GBoolean SkipStavDoruceniCheck { get; set; } = null;
  }

  /// <summary>
  /// Question carries text sent back by the update.
  /// </summary>
  public class GDoruceniZasilkyUpdateResponseDto : IGDto
  {
    /// Question
    public GString Question { get; set; } = null;
  }
}
