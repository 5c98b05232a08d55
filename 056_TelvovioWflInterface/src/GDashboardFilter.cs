namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Filtr služby GDashboardService (057); služba žádný jeho člen nečte.
  /// </summary>
  public enum GDashboardFilter
  {
  }// GDashboardFilter
}
