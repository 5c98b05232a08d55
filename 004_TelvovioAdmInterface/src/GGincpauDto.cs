using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// GINCPAU - IK - Přístupová práva ke konfigurovatelným parametrům podle úrovně organizační jednotky
  /// </summary>
  [GTable("gincpau", DbRefresh = false, DbFromVersion = "388.02.90.")]
  public class GGincpauDto : IGDtoWithCompositeKey
  {
    /// <summary>
    /// Úroveň organizační jednotky (5)
    /// </summary>
    [GKey, GRequired]
    public GInt16 uroven_cfg;

    /// <summary>
    /// Parametr konfigurace pro systémovou část (15)
    /// </summary>
    [GKey(Order = 1), GRequired, GLength(15)]
    public GString param;

    /// <summary>
    /// Příznak aktivity uživ (1)
    /// </summary>
    [GRequired]
    public GInt16 aktivita_usr;
  }
}
