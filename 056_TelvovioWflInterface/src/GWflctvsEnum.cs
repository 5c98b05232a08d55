namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// třída representující pole pro siginifikaci priznaku prilohy nebo podrizenéh adresáře
  /// </summary>
  /// <remarks>C#: public enum GWflctvsEnum</remarks>
  public enum GWflctvsEnum
  {
    /// <summary>
    /// Příloha
    /// </summary>
    priloha = 0,

    /// <summary>
    /// Podřízený soubor
    /// </summary>
  	podrizeny_soubor = 10,

    /// <summary>
    /// Podřízený adresář
    /// </summary>
  	podrizeny_adresar = 20,

    /// <summary>
    /// Externí elektronický podpis
    /// </summary>
    externi_podpis = 30,

    /// <summary>
    /// Externí časové razítko
    /// </summary>
    externi_casove_razitko = 40
  }// GWflctvsEnum
}
