namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSFK.WflhfkPoHfkkFilter(WflhGTypHFK)
  /// </summary>
  /// <remarks>C#: public enum GHFinancniKontrolaTypHFK</remarks>
  public enum GHFinancniKontrolaTypHFK
  {
    /// <summary>
    /// Jednotlivá(Jednotlivý hlavní finanční kontrolor) 
    /// </summary>        
    Jednotliva = 0,

    /// <summary>
    /// Hromadná(Hromadný hlavní finanční kotnrolor) 
    /// </summary>                                
    Hromadna = 10,

    /// <summary>
    /// Všechny(Jednotlivý hlavní finanční kontrolor + Hromadný hlavní finanční kontrolor) 
    /// </summary>     
    Vsechny = 20
  }
}
