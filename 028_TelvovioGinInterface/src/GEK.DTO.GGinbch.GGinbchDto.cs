using Telvovio.General;
using Telvovio.Ginis.DbModel;


namespace Telvovio.Gin.Interface {
  /// <summary>
  /// Hash, file name and description are required. The key is Ixb plus IxsUlo, each limited to 12
  /// characters.
  /// </summary>
  public class GGinbchDto : IGDto {
    [GRequired]
    public GString Hash { get; set; }

    [GRequired]
    public GString FileName { get; set; }

    [GRequired]
    public GString FileDescription { get; set; }

    [GKey, GRequired]
    [GLength(12)]
    public GString Ixb { get; set; }

    [GKey, GRequired]
    [GLength(12)]
    // musí zde zůstat pro omezení načítání jen z aktuální promenné
    public GString IxsUlo { get; set; }
  }
}
