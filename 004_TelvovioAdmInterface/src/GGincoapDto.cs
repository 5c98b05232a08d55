using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// GINCOAP - IK - Kategorie orientačního záporu v doteku
  /// </summary>
  [GTable("gincoap", DbRefresh = false, DbFromVersion = "390.02.39.")]
  public class GGincoapDto : IGDto
  {
    /// <summary>
    /// Identifikátor kategorie orientačního záporu v doteku (5)
    /// </summary>
    [GKey, GRequired]
    public GInt16 prompt;

    /// <summary>
    /// Text kategorie orientačního záporu v doteku
    /// </summary>
    [GRequired, GLength(100)]
    public GString prompt_txt;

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
