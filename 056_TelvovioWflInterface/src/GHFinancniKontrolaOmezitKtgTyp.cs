namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu JSFK.WflhfkPoHfkkFilter(WflhGFkgt)
  /// </summary>
  /// <remarks>C#: public enum GHFinancniKontrolaOmezitKtgTyp</remarks>
  public enum GHFinancniKontrolaOmezitKtgTyp
  {
    /// <summary>
    /// Výdaje(Kontrola předpokladu plnění) 
    /// </summary>        
    Vydaje = 0, 

    /// <summary>
    /// Příjem(Kontrola splatné imlicitně) 
    /// </summary>                            
    Prijem = 10,

    /// <summary>
    /// Všechny(Výdaje(Kontrola předpokladu plnění)+Příjem(Kontrola splatné imlicitně))
    /// </summary>     
    Vsechny = 20
  }
}
