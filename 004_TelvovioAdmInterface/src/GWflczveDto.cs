/*
 * Maps table wflczve: one row per ktg_zve key, with up to 50 characters of text, an aktivita
 * value, k_v and k_s.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// Ciselnik kategorie ZVE
  /// </summary>
  [GTable("wflczve", DbRefresh = false, DbFromVersion = "524.0.0")]
  public class GWflczveDto : IGDto
  {
    [GKey]
    public GInt16 ktg_zve;
    [GLength(50)]
    public GString ktg_zve_txt;
    public GInt16 aktivita;
    public GInt16 k_v;
    [GLength(15)]
    public GString k_s;
  }
}
