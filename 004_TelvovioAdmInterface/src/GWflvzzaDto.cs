/*
 * Maps table wflvzza, keyed by ixs_zpv then typ_ag, with every field marked GRequired. The
 * ColumnName constants below hold each column name as a string equal to its field name. If a field
 * is renamed, its constant must change with it.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  [GTable("wflvzza", DbRefresh = false, DbFromVersion = "525.01.18.")]
  public class GWflvzzaDto : IGDtoWithCompositeKey
  {
    [GKey]
    [GRequired]
    [GLength(12)]
    public GString ixs_zpv;

    [GKey(Order = 1)]
    [GRequired]
    public GInt16 typ_ag;
    [GRequired]
    public GInt16 aktivita;
    [GRequired]
    public GDateTime dat_zmena;
    [GRequired]
    [GLength(12)]
    public GString zmenu_prov;

    /// <summary>The column names, as the table controllers name them.</summary>
    public const string aktivitaColumnName = "aktivita";
    public const string dat_zmenaColumnName = "dat_zmena";
    public const string ixs_zpvColumnName = "ixs_zpv";
    public const string typ_agColumnName = "typ_ag";
    public const string zmenu_provColumnName = "zmenu_prov";
  }
}
