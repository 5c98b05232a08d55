using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// GINCPAF - IK - Přístupová práva ke konfigurovatelným parametrům podle fáze i osobní
  /// </summary>
  [GTable("gincpaf", DbRefresh = false, DbFromVersion = "388.02.90.")]
  public class GGincpafDto : IGDtoWithCompositeKey
  {
    /// <summary>
    /// Identifikace fáze (8)
    /// </summary>
    [GKey, GRequired, GLength(8)]
    public GString faze;

    /// <summary>
    /// Parametr konfigurace pro systémovou část (15)
    /// </summary>
    [GKey(Order = 1), GRequired, GLength(15)]
    public GString param;

    /// <summary>
    /// Příznak aktivity (1)
    /// </summary>
    [GRequired]
    public GInt16 aktivita;

    /// <summary>
    /// Příznak aktivity uživ (1)
    /// </summary>
    [GRequired]
    public GInt16 aktivita_usr;
  }
}
