namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Filtr služby GElectronicFileSignatureService (057); služba žádný jeho člen nečte.
  /// </summary>
  public enum GElectronicFileSignatureServiceFilter
  {
  }// GElectronicFileSignatureServiceFilter
}
