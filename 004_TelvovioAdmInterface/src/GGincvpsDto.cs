using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// GINCVPS - IK - Druh vlastní poštovní sady
  /// </summary>
  [GTable("gincvps", DbRefresh = false, DbFromVersion = "388.03.55.")]
  public class GGincvpsDto : IGDto
  {
    /// <summary>
    /// Identifikátor druhu vlastní poštovní sady (5)
    /// </summary>
    [GKey, GRequired]
    public GInt16 typ_vps;

    /// <summary>
    /// Text druhu vlastní poštovní sady
    /// </summary>
    [GLength(50)]
    public GString typ_vps_txt;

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
