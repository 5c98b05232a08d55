using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// GINCPVE - IK - Převod do výpravny - automatické vyřízení
  /// </summary>
  [GTable("gincpve", DbRefresh = false, DbFromVersion = "524.03.27.")]
  public class GGincpveDto : IGDto
  {
    /// <summary>
    /// Identifikace automatického vyřízení (1)
    /// </summary>
    [GKey, GRequired]
    public GInt16 priz_val_esu;

    /// <summary>
    /// Text automatického vyřízení
    /// </summary>
    [GLength(50)]
    public GString priz_val_esu_txt;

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
