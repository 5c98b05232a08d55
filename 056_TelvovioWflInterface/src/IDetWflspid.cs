using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
  /// <summary>
  /// Trida pro implementaci metod IProviderWflspid
  /// </summary>
  public class IDetWflspid
  {
    /// <summary>
    /// Vraci jednoduchou informaci zda jde-li o Pratelskou agendu (pro testovani pomoci funkci formularu)
    /// </summary>
    public static bool PratelskaAgendaWflTest(GInt16 TypAg)
    {
      // Only the type codes listed here count as workflow-friendly; any other code, including one
      // not in the list, returns false. Adding a type means adding its code here.
      return TypAg == 10
           || TypAg == 20
           || TypAg == 190 // faktury v DUZ
           || TypAg == 370 // prijeme faktury
           || TypAg == 500 // odeslana posta
           || TypAg == 490 // spis dopis-prichozi
           || TypAg == 495 // spis dopis-odchozi
           || TypAg == 410 // prijeme objednavky
           || TypAg == 450 // odeslane objednavky
           || TypAg == 360 // prijeme pozadavky
           || TypAg == 660 // dokumenty UJ
           || TypAg == 880 // nabidky Asistent
           || TypAg == 720; // vystupni listy Asistent
    }
  }
}
