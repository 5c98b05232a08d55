namespace Telvovio.General.ApplicationClient
{
  /// <summary>
  /// Položka přizpůsobitelného zobrazení (sloupec, panel …): identifikace a viditelnost, kterou si
  /// uživatel ukládá v nastavení.
  /// </summary>
  public interface IGCustomizableVisualItem
  {
    /// <summary>
    /// ID položky
    /// </summary>
    string ID { get; set; }
    /// <summary>
    /// Položka je viditelná
    /// </summary>
    bool Visible { get; set; }
    /// <summary>
    /// Položka je vidět vždy.
    /// </summary>
    bool AlwaysVisible { get; set; }
  }
}
