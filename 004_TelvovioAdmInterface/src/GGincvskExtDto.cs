using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// Rozšíření GINCVSK - IK - Kategorie objednávaného souboru o poznámku
  /// </summary>
  public class GGincvskExtDto : GGincvskDto
  {
    /// <summary>
    /// Has no GLength or GRequired, unlike the inherited base columns.
    /// </summary>
    public GString poznamka;
  }
}
