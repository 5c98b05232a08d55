namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu FormaElektronickehoDokumentu
  /// </summary>
  /// <remarks>C#: public enum GFormaElePodoba</remarks>
  public enum GFormaElePodoba
  {
    /// <summary>
    /// Nemá elektronickou podobu.
    /// </summary>    
    NemaElektronickouPodobu = 0,

    /// <summary>
    /// Má elektronickou podobu.
    /// </summary>    
    MaElektronickouPodobu = 1,

    /// <summary>
    /// Dokument má primární elektronickou podobu.
    /// </summary>
    DokumentMaPrimarneElektronickouPodobu = 2,

    /// <summary>
    /// Hybridní spis bez elektronického obrazu.
    /// </summary>
    HybridniSpisBezElObrazu = 3
  }// GFormaElePodoba
}
