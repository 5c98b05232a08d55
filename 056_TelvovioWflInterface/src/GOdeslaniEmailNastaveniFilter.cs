namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Filtr služby GOdeslaniEmailNastaveniService (057); služba žádný jeho člen nečte.
  /// </summary>
  public enum GOdeslaniEmailNastaveniFilter
  {
  }// GOdeslaniEmailNastaveniFilter
}
