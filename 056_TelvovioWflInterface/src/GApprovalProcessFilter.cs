namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Filtr služby GApprovalProcessService (057); služba žádný jeho člen nečte.
  /// </summary>
  public enum GApprovalProcessFilter
  {
  }// GApprovalProcessFilter
}
