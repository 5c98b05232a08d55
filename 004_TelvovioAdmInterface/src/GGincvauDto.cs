using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// GINCVAU - IK - Druhy vozů správy
  /// </summary>
  [GTable("gincvau", DbRefresh = false, DbFromVersion = "390.01.36.")]
  public class GGincvauDto : IGDto
  {
    /// <summary>
    /// Identifikace typu vozu správy (5)
    /// </summary>
    [GKey, GRequired]
    public GInt16 typ_vau;

    /// <summary>
    /// Textové upřesnění typu vozu správy
    /// </summary>
    [GRequired, GLength(100)]
    public GString typ_vau_txt;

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
