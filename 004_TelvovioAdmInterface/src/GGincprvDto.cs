using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// GINCPRV - IK - Převod do výpravny - mazání elektronických dokumentů
  /// </summary>
  [GTable("gincprv", DbRefresh = false, DbFromVersion = "524.03.27.")]
  public class GGincprvDto : IGDto
  {
    /// <summary>
    /// Identifikace typu vazby OR - CV DOK (1)
    /// </summary>
    [GKey, GRequired]
    public GInt16 priz_vaz;

    /// <summary>
    /// Text typu vazby OR - CV DOK
    /// </summary>
    [GLength(50)]
    public GString priz_vaz_txt;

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
