namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Stav zveřejnění.
  /// </summary>
  /// <remarks>C#: public enum GUPSRStavZverej</remarks>
  public enum GUPSRStavZverej
  {
    /// <summary>
    /// Values step by ten from zero; chyba is the highest at sixty.
    /// </summary>
    neurceno = 0,
    odeslano = 10,
    cekaNaZverejneni = 20,
    zverejneno = 30,
    sejmutoPoUplynutiCasu = 40,
    sejmutoUzivatelem = 50,
    chyba = 60
  }// GUPSRStavZverej
}
