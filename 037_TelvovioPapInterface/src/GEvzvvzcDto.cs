/*
 * Maps a row of table evzvvzc whose key combines ixs_pri and por_cis. Each row carries the
 * required amounts c_cast and proc_cast, a required change stamp in dat_zmena and zmenu_prov, and
 * optional text columns.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
  [GTable("evzvvzc", DbRefresh = false, DbFromVersion = "382.0.0")]
  public class GEvzvvzcDto : IGDtoWithCompositeKey
  {
    [GKey, GRequired(GDbNullable.False), GLength(12)]
    public GString ixs_pri;

    /// <summary>
    /// Second key column (Order = 1), following ixs_pri.
    /// </summary>
    [GKey(Order = 1), GRequired(GDbNullable.False)]
    public GInt16 por_cis;

    [GLength(12)]
    public GString ixs_pri_cast;

    [GRequired(GDbNullable.False)]
    public GDecimal c_cast;

    [GRequired(GDbNullable.False)]
    public GDecimal proc_cast;

    [GLength(254)]
    public GString odu_cast;

    [GRequired(GDbNullable.False)]
    public GInt16 aktivita;

    [GRequired(GDbNullable.False)]
    public GDateTime dat_zmena;

    [GLength(12), GRequired(GDbNullable.False)]
    public GString zmenu_prov;

    [GLength(254)]
    public GString poznamka;
    /// <summary>
    /// ac_ag and nazev_rf carry no attributes, unlike every column above them.
    /// </summary>
    public GString ac_ag;
    public GString nazev_rf;
  }
}
