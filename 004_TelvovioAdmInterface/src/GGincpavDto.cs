using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// GINCPAV - IK - Převod do výpravny - typ
  /// </summary>
  [GTable("gincpav", DbRefresh = false, DbFromVersion = "524.03.27.")]
  public class GGincpavDto : IGDto
  {
    /// <summary>
    /// Identifikace typu výpravny (1)
    /// </summary>
    [GKey, GRequired]
    public GInt16 priz_aut_vyriz;

    /// <summary>
    /// Text typu výpravny
    /// </summary>
    [GRequired, GLength(50)]
    public GString priz_aut_vyriz_txt;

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
