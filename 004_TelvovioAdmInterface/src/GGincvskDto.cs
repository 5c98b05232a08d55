using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// GINCVSK - IK - Kategorie objednávaného souboru
  /// </summary>
  [GTable("gincvsk", DbRefresh = false, DbFromVersion = "525.02.24.")]
  public class GGincvskDto : IGDto
  {
    /// <summary>
    /// Kategorie objednávaného souboru
    /// </summary>
    [GKey, GRequired]
    public GInt16 obd_vsk;

    /// <summary>
    /// Text označení kategorie
    /// </summary>
    [GRequired, GLength(254)]
    public GString obd_vsk_txt;

    /// <summary>
    /// Verze
    /// </summary>
    public GInt16 k_v;

    /// <summary>
    /// Symbol
    /// </summary>
    [GLength(15)]
    public GString k_s;
  }
}
