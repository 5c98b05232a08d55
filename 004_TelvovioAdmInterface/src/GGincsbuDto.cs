using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// GINCSBU - IK - Typ segmentu (pro referenci na uživatele)
  /// </summary>
  [GTable("gincsbu", DbRefresh = false, DbFromVersion = "524.01.23.")]
  public class GGincsbuDto : IGDto
  {
    /// <summary>
    /// Identifikace druhu segmentu (pro referenci na uživatele) (2)
    /// </summary>
    [GKey, GRequired]
    public GInt16 segment_druh;

    /// <summary>
    /// Název druhu segmentu
    /// </summary>
    [GLength(50)]
    public GString segment_druh_txt;

    /// <summary>
    /// Verze
    /// </summary>
    public GInt16 k_v;

    /// <summary>
    /// Symbol
    /// </summary>
    [GLength(15)]
    public GString k_s;

    /// <summary>
    /// Identifikace segmentu v rámci RSÚ
    /// </summary>
    public GInt32 segment_druh_rsx;
  }
}
