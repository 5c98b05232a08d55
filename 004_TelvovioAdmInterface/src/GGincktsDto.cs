using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// GINCKTS - IK - Kategorie sběrných souborů (v otevřených spisech)
  /// </summary>
  [GTable("ginckts", DbRefresh = false, DbFromVersion = "524.03.24.")]
  public class GGincktsDto : IGDto
  {
    /// <summary>
    /// Typ kategorie (2)
    /// </summary>
    [GKey, GRequired]
    public GInt16 ktg_spu;

    /// <summary>
    /// Název kategorie
    /// </summary>
    [GRequired, GLength(50)]
    public GString ktg_spu_txt;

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
