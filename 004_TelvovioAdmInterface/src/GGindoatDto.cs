using System.Xml.Serialization;
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  /// <summary>
  /// GINDOAT - IND - OAuth - výsledky z Authorize serveru
  /// </summary>
  [GTable("gindoat", DbRefresh = false, DbFromVersion = "388.03.42.")]
  public class GGindoatDto : IGDtoWithCompositeKey
  {
    /// <summary>
    /// Unikátní jednorázový token pro komunikaci s REST volaními (36)
    /// </summary>
    [GKey, GRequired, GLength(36)]
    public GString oauth_token;

    /// <summary>
    /// Pořadové číslo tokenu pro službu
    /// </summary>
    [GKey(Order = 1), GRequired]
    public GInt16 por_cislo;

    /// <summary>
    /// Oprávnění pro REST služby (254)
    /// </summary>
    [GRequired, GLength(254)]
    public GString service_scope;
  }
}
