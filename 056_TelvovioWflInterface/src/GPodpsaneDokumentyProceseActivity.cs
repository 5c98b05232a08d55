namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// Activity (aktivita) of a signature-book request row: 100 = open, as the service's SQL reads it.
  /// </summary>
  public enum GPodpsaneDokumentyProceseActivity
  {
    KVyrizeni = 100
  }
}
