using System;

namespace Telvovio.Wfl.Interface
{

  /// <summary>
  /// Enumerace k výčtovému typu IXLT_XXX povolené hodnoty pro DefaultSignaturePositionIxlt property.
  /// </summary>
  /// <remarks>C#: public enum GSignaturePositionBindingAllowedIx</remarks>
  public enum GSignaturePositionBindingAllowedIx : int
  {
    /// <summary>
    /// Dokument
    /// </summary>
    Dokument = 50,

    /// <summary>
    /// 'RAW' soubor
    /// </summary>
    Soubor = 20,

    /// <summary>
    /// Verze 'RAW' souboru - starý systém
    /// </summary>
    VerzeSouboru = 10,

    /// <summary>
    /// Šablona důvodu podpisu
    /// </summary>
    SablonaDuvoduPodpisu = 40,

    /// <summary>
    /// Prvek šablony EPK
    /// </summary>
    [Obsolete]
    UkonSablonyEPK = 30,

    /// <summary>
    /// Typ dokumentu
    /// </summary>
    TypDokumentu = 60
  }
}
