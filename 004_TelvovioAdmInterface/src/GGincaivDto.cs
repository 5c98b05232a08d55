using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// GINCAIV - IK - Druh poskytovaného informačního systému
  /// </summary>
  [GTable("gincaiv", DbRefresh = false, DbFromVersion = "524.03.24.")]
  public class GGincaivDto : IGDto
  {
    /// <summary>
    /// Identifikace převodníku typu informačního systému (2)
    /// </summary>
    [GKey, GRequired]
    public GInt16 aiv_poskyt;

    /// <summary>
    /// Název převodníku typu informačního systému
    /// </summary>
    [GRequired, GLength(100)]
    public GString aiv_poskyt_txt;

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
