namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Filtr služby GMetadataSpisService (057); služba žádný jeho člen nečte.
  /// </summary>
  public enum GMetadataSpisFilter
  {
  }// GMetadataSpisFilter
}
