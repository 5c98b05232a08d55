using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// GINCFAT - IK - Typ fáze (úkolu)
  /// </summary>
  [GTable("gincfat", DbRefresh = false, DbFromVersion = "390.02.47.")]
  public class GGincfatDto : IGDto
  {
    /// <summary>
    /// Identifikace typu fáze (úkolu) (4)
    /// </summary>
    [GKey, GRequired]
    public GInt16 faze_typ;

    /// <summary>
    /// Název typu fáze (úkolu)
    /// </summary>
    [GRequired, GLength(50)]
    public GString faze_typ_txt;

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
