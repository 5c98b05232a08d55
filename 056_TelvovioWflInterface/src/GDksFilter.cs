namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Filtr služby GDksService (057); služba žádný jeho člen nečte.
  /// </summary>
  public enum GDksFilter
  {
  }// GDksFilter
}
