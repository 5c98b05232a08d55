using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// GINCCST - IK - Typ uložení konceptů - stavu ze skartačního řízení
  /// </summary>
  [GTable("ginccst", DbRefresh = false, DbFromVersion = "524.01.15.")]
  public class GGinccstDto : IGDto
  {
    /// <summary>
    /// Identifikátor typu uložení konceptu ze skartačního řízení (2)
    /// </summary>
    [GKey, GRequired]
    public GInt16 csas_type;

    /// <summary>
    /// Text identifikátoru typu uložení konceptu ze skartačního řízení
    /// </summary>
    [GRequired, GLength(100)]
    public GString csas_type_txt;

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
