/*
 * Maps the ipadupo table through GTable; ixs_upo, with length 12, is the key, and obsah_json is
 * stored as a blob.
 */
using Telvovio.General;
using Telvovio.Ginis.DbModel;


namespace Telvovio.Gin.Interface {
  [GTable("ipadupo", DbRefresh = false, DbFromVersion = "384.0.0")]
  public class GIpadupoDto : IGDto {
    [GKey, GLength(12)]
    public GString ixs_upo;

    public GInt16 aktivita;

    [GLength(12)]
    public GString zmenu_prov;

    public GDateTime dat_zmena;

    public GBlob obsah_json;
  }
}
