namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Filtr seznamu GReportSpisDto (057 GElectronicSignatureBookRequestService, GMetadataSpisService); žádný jeho člen se nečte.
  /// </summary>
  public enum GReportSpisFilter
  {
  }// GReportSpisFilter
}
