namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace pro filtr WflhnsuvFilter
  /// </summary>
  /// <remarks>C#: public enum GUnsavedFilesBindingFilterEnum</remarks>
  public enum GUnsavedFilesBindingFilterEnum
  {
    /// <summary>
    /// The two hash fields take values two and three by their order.
    /// </summary>
    aktivita,
    ixs_ulo,
    soubor_hash512_1,
    soubor_hash512_2
  }
}
