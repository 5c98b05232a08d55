namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Filtr služby GWflbchService (057); služba žádný jeho člen nečte.
  /// </summary>
  public enum GWflbchFilter
  {
  }// GWflbchFilter
}
