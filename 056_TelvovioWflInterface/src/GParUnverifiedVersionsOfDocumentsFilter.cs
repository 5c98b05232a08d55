namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Filter pro historii ověřování verzí dokumentů
  /// </summary>
  /// <remarks>C#: public enum GParUnverifiedVersionsOfDocumentsFilter</remarks>
  public enum GParUnverifiedVersionsOfDocumentsFilter
  {
    /// <summary>
    /// Implicit values from zero; the two ixs_fun fields are last and keep values two and three.
    /// </summary>
    date,
    type_date,
    vlozeno_funkci_ixs_fun,
    vlastnik_ixs_fun
  }// GParUnverifiedVersionsOfDocumentsFilter
}
