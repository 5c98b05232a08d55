using Telvovio.General;
using Telvovio.Ginis.DbModel;


namespace Telvovio.Gin.Interface {
  /// <summary>
  /// Maps table ipasupa, keyed by ixs_upa.
  /// </summary>
  [GTable("ipasupa", DbRefresh = false, DbFromVersion = "384.0.0")]
  public class GIpasupaDto : IGDto {
    /// <summary>
    /// ANO: Primární klíč
    /// </summary>
    [GKey, GLength(12)]
    public GString ixs_upa;

    /// <summary>
    /// Název
    /// </summary>
    [GLength(50)]
    public GString nazev;

    /// <summary>
    /// Poznámka
    /// </summary>
    [GLength(254)]
    public GString poznamka;

    /// <summary>
    /// Aktivita
    /// </summary>
    public GInt16 aktivita;

    /// <summary>
    /// Měňáček
    /// </summary>
    [GLength(12)]
    public GString zmenu_prov;

    public GDateTime dat_zmena;
  }
}
