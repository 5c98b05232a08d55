namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Filtr služby GColorpickerService (057); služba žádný jeho člen nečte.
  /// </summary>
  public enum GColorpickerFilter
  {
  }// GColorpickerFilter
}
