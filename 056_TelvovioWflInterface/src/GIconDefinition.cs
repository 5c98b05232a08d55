namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Definice obrázek + tooltip
  /// </summary>
  /// <remarks>C#: public struct GIconDefinition</remarks>
  public struct GIconDefinition
  {
    /// <summary>
    /// Ikona
    /// </summary>
    ///<remarks>C#: public string ikona</remarks>
    public string ikona;

    /// <summary>
    /// Tooltip
    /// </summary>
    ///<remarks>C#: public string tooltip</remarks>
    public string tooltip;
  }
}
