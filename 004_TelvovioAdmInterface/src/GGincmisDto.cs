using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// GINCMIS - IK - Druh místnosti (pro adresu uživatele)
  /// </summary>
  [GTable("gincmis", DbRefresh = false, DbFromVersion = "524.01.28.")]
  public class GGincmisDto : IGDto
  {
    /// <summary>
    /// Identifikace druhu místnosti (adresa uživatele) (2)
    /// </summary>
    [GKey, GRequired]
    public GInt16 mistnost_druh;

    /// <summary>
    /// Název druhu místnosti
    /// </summary>
    [GLength(50)]
    public GString mistnost_druh_txt;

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
    /// Identifikace druhu místnosti v rámci RSÚ
    /// </summary>
    public GInt32 mistnost_druh_rsx;
  }
}
