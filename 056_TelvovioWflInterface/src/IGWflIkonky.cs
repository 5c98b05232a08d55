/*
 * Declares the icon calculations served remotely by the server class named in the ActivatedObject
 * attribute. Each method takes one record, either as a DataRow or as an IGIconCalculatorDto, and
 * returns the icon value for one category, so a caller makes one call per category it displays.
 */
using System.Data;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Common logika pro technicke, interni a poplatkove ikonky v projektu wfl. 
  /// </summary>
  [ActivatedObject(@"Telvovio.Wfl.Server.GWflCommon")]
  public interface IGWflIkonky
  {

    /// <summary>
    /// The element icon exists only for DataRow input; no DTO overload is declared.
    /// </summary>
    PisemnostBitmap AddIkonaEle(DataRow row);

    TypEntityIco AddIkonaTypEntity(DataRow row);

    VlastnictviDoruceniIco AddIkonaVlastnictviDoruceni(DataRow row);

    TechnickeVlastnostiIco AddIkonaTechnickeVlastnosti(DataRow row);

    StavZpracovaniIco AddIkonaStavZpracovani(DataRow row);

    VlastnictviRedistribuceIco AddIkonaVlastnictviRedistribuce(DataRow row);

    PoziceSpisIco AddIkonaPoziceSpis(DataRow dto);

    TerminIco AddIkonaTermin(DataRow dto);

    /// <summary>
    /// Returns an array, so callers must handle several icons for one row.
    /// </summary>
    DoplnujiciInformaceIco[] AddIkonaDoplnujiciInformace(DataRow dto);

    /// <summary>
    /// The DTO overloads from here on mirror the DataRow overloads above, category by category.
    /// </summary>
    TypEntityIco AddIkonaTypEntity(IGIconCalculatorDto dto);

    VlastnictviDoruceniIco AddIkonaVlastnictviDoruceni(IGIconCalculatorDto dto);

    TechnickeVlastnostiIco AddIkonaTechnickeVlastnosti(IGIconCalculatorDto dto);

    StavZpracovaniIco AddIkonaStavZpracovani(IGIconCalculatorDto dto);

    VlastnictviRedistribuceIco AddIkonaVlastnictviRedistribuce(IGIconCalculatorDto dto);

    PoziceSpisIco AddIkonaPoziceSpis(IGIconCalculatorDto dto);

    TerminIco AddIkonaTermin(IGIconCalculatorDto dto);

    DoplnujiciInformaceIco[] AddIkonaDoplnujiciInformace(IGIconCalculatorDto dto);

  }

}
