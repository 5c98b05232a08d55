namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace pro typ informace zda je u daného elektronického dokumentu povolená fyzická podoba dokumentu
  /// </summary>
  ///<remarks>C#: public enum GFormaFyzPodoba</remarks>
  public enum GFormaFyzPodoba
  {

    /// <summary>
    /// Nemá fyzickou podobu.
    /// </summary>
    NemaFyzickouPodobu = 0,

    /// <summary>
    /// Má fyzickou podobu.
    /// </summary>
    MaFyzickouPodobu = 1,

    /// <summary>
    /// Dokument má primární fyzickou podobu.
    /// </summary>
    DokumentMaPrimarneFyzickouPodobu = 2

  }// GFormaFyzPodoba
}
