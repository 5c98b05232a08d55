using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// Pomocna tabulka informaci v rozsireni databazoveho profilu
  /// </summary>
  [GTable("ginddbp", DbRefresh = false, DbFromVersion = "524.0.0")]
  public class GGinddbpDto : IGDtoWithCompositeKey
  {
    /// <summary>
    /// Key parts carry no GRequired, unlike the workflow tables, so empty values are not rejected
    /// here.
    /// </summary>
    [GKey]
    [GLength(15)]
    public GString dbprofil;

    [GKey(Order = 1)]
    [GLength(30)]
    public GString dbp_klic;
    /// <summary>
    /// Value text is capped at 254 characters.
    /// </summary>
    [GLength(254)]
    public GString dbp_hodnota;
  }
}
