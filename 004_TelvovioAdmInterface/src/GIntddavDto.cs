using Telvovio.General;

namespace Telvovio.Adm.Interface {
  /// <summary>
  /// The composite key is ixs_ext, id_seg and id_ext in Order 0, 1, 2, so one external value maps
  /// to one internal value per segment.
  /// </summary>
  [GTable("intddav", DbRefresh = false, DbFromVersion = "384.05.41.")]
  public class GIntddavDto : IGDtoWithCompositeKey {
    [GKey()]
    [GLength(12)]
    [GRequired()]
    public GString ixs_ext;//ixs objektu definice externiho rozhrani
    [GKey(Order = 1)]
    [GLength(12)]
    [GRequired()]
    public GString id_seg;//id segmentu
    [GKey(Order = 2)]
    [GLength(200)]
    [GRequired()]
    public GString id_ext;//externi hodnota
    /// <summary>
    /// The internal value may be up to 254 characters, while the external value in the key allows
    /// 200.
    /// </summary>
    [GLength(254)]
    [GRequired()]
    public GString id_int;//interni hodnota
    /// <summary>
    /// Only the values 0, 1 and 2 are described for this flag.
    /// </summary>
    [GRequired()]
    public GInt16 s_gener;//priznak generovani obj 0-nebylo 1-pouzivat 2-je generovano
    [GRequired()]
    public GDateTime dat_zmena;
    [GLength(12)]
    [GRequired()]
    public GString zmenu_prov;
    [GRequired()]
    public GInt16 priz_log;
    [GRequired()]
    public GInt16 aktivita;
  }
}
