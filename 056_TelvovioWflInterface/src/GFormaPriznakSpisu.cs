namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace pro priznak forma spisu
  /// </summary>
  /// <remarks>C#: public enum GFormaPriznakSpisu</remarks>
  public enum GFormaPriznakSpisu
  {

    /// <summary>
    /// Je samostatná kopie PSM vedena mimo spis.
    /// </summary>
    SamostatnaPisemnost = 0,

    /// <summary>
    /// Je kopie PSM vedena ve spisu.
    /// </summary>
    Spis = 1,

    /// <summary>
    /// Je kopie PSM vedena ve spisu.
    /// </summary>
    PisemnostVeSpis = 2
  } // enum GFormaPriznakSpisu
}
