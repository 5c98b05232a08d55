using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// Ciselnik typu operaci
  /// </summary>
  [GTable("wflcozv", DbRefresh = false, DbFromVersion = "524.0.0")]
  public class GWflcozvDto : IGDto
  {
    /// <summary>
    /// operace is the key GWflcozvEnum values are built from.
    /// </summary>
    [GKey]
    public GInt16 operace;
    [GLength(50)]
    public GString operace_txt;
    public GInt16 k_v;
    [GLength(15)]
    public GString k_s;

    /// <summary>The column names, as the table controllers name them.</summary>
    public const string k_sColumnName = "k_s";
    public const string k_vColumnName = "k_v";
    public const string operaceColumnName = "operace";
    public const string operace_txtColumnName = "operace_txt";
  }

}
