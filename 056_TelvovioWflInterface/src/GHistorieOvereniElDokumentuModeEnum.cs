namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Mód editoru vrací historii el. dokumentu buď do sidebaru a nebo do samostatného modálního okna.
  /// </summary>
  /// <remarks>C#: public enum GHistorieOvereniElDokumentuModeEnum</remarks>
  public enum GHistorieOvereniElDokumentuModeEnum
  {
    /// <summary>
    /// Zabrazení v sidebaru
    /// </summary>
    sidebar,

    /// <summary>
    /// Zobrazení v modálním okně
    /// </summary>
    modal
  }
}
