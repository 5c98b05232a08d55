using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// GINCPIP - IK - Kategorie ip adres
  /// </summary>
  [GTable("gincpip", DbRefresh = false, DbFromVersion = "524.03.26.")]
  public class GGincpipDto : IGDto
  {
    /// <summary>
    /// Typ kategorie ip adresy (1)
    /// </summary>
    [GKey, GRequired]
    public GInt16 priz_ip_adr;

    /// <summary>
    /// Název kategorie
    /// </summary>
    [GRequired, GLength(254)]
    public GString priz_ip_adr_txt;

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
