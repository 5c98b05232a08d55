using Telvovio.General;
using Telvovio.Ginis.DbModel;


namespace Telvovio.Gin.Interface {
  /// <summary>
  /// Maps table ipasupo, keyed by ixs_upo. ixs_upa and ixs_poh are stored values but are not part
  /// of the key.
  /// </summary>
  [GTable("ipasupo", DbRefresh = false, DbFromVersion = "384.0.0")]
  public class GIpasupoDto : IGDto {
    /// <summary>
    /// ANO: Primární klíč
    /// </summary>
    [GKey, GLength(12)] public GString ixs_upo;

    [GLength(12)] public GString ixs_upa;

    [GLength(12)] public GString ixs_poh;

    /// <summary>
    /// Název
    /// </summary>
    [GLength(100)] public GString nazev;

    /// <summary>
    /// Poznámka
    /// </summary>
    [GLength(254)] public GString poznamka;

    /// <summary>
    /// Aktivita
    /// </summary>
    public GInt16 aktivita;

    /// <summary>
    /// Měňáček
    /// </summary>
    [GLength(12)] public GString zmenu_prov;

    public GDateTime dat_zmena;

    public GDashboardSqlTypVystupu typ_vystup;

    public GBlob obsah_json;
  }
}
