using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// GINCPAT - IK - Typy převodu nerozhodnutých věcí do samostatného řízení
  /// </summary>
  [GTable("gincpat", DbRefresh = false, DbFromVersion = "388.03.55.")]
  public class GGincpatDto : IGDto
  {
    /// <summary>
    /// Identifikace typu (5)
    /// </summary>
    [GKey, GRequired]
    public GInt16 priz_automat;

    /// <summary>
    /// Text typu
    /// </summary>
    [GLength(100)]
    public GString priz_automat_txt;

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
