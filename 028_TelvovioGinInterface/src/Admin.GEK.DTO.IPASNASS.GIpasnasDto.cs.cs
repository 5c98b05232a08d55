/*
 * Maps the ipasnas table keyed by ixs_nas; GLength caps several strings, for example nazev at 50
 * and faze at 8, and obsah_json is held as a blob.
 */
using Telvovio.General;
using Telvovio.Ginis.DbModel;


namespace Telvovio.Gin.Interface {
  [GTable("ipasnas", DbRefresh = false, DbFromVersion = "384.0.0")]
  public class GIpasnasDto : IGDto {

    [GKey, GLength(12)]
    public GString ixs_nas;

    [GLength(50)]
    public GString nazev;

    public GInt16 typ_nas;

    public GInt16 typ_konf_nas;

    [GLength(254)]
    public GString poznamka;

    public GInt16 aktivita;

    [GLength(12)]
    public GString zmenu_prov;

    /// <summary>
    /// zmenu_prov_txt and nazev_rf carry no GLength, unlike the other strings.
    /// </summary>
    public GString zmenu_prov_txt;

    public GDateTime dat_zmena;

    [GLength(12)]
    public GString ixs_fun_akt;

    public GString nazev_rf;

    public GInt16 layout_zon;

    public GBlob obsah_json;
    
    [GLength(8)]
    public GString faze;
  }
}
