namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace pro filtr WflhcsskFilter
  /// </summary>
  /// <remarks>C#: public enum GUnsavedFileFilterEnum</remarks>
  public enum GUnsavedFileFilterEnum
  {
    /// <summary>
    /// Implicit values zero to two; append new fields at the end.
    /// </summary>
    aktivita,
    ixs_ulo,
    soubor_hash512
  }
}
