namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Platnost certifikátu / časového razítka.
  /// </summary>
  /// <remarks>C#: public enum GValidityCertOrTimestamp</remarks>
  public enum GValidityCertOrTimestamp
  {
    /// <summary>
    /// Certifikát s typem pečetě
    /// </summary>
    CertEtsiQctEsealValid = 0,

    /// <summary>
    /// Certifikát neobsahující typ pečetě
    /// </summary>
    CertEtsiQctEsealInvalid = 1,

    /// <summary>
    /// Certifikát při zobrazení PDF
    /// </summary>
    CertValid = 2,

    /// <summary>
    /// Certifikát při zobrazení PDF s chybný
    /// </summary>
    CertInvalid = 3,

    /// <summary>
    /// Časové razítko při zobrazení PDF
    /// </summary>
    TimestampValid = 4,

    /// <summary>
    /// Časové razítko při zobrazení PDF s chybný
    /// </summary>
    TimestampInvalid = 5
  }
}
