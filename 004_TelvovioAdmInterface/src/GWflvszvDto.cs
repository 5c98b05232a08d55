/*
 * Maps table wflvszv, keyed by ixs_zpv, operace and typ_ag in that Order, with all three
 * GRequired. GRequired also covers priz_zakon, priz_epk, aktivita, dat_zmena and zmenu_prov. The
 * two ixs_alv columns, plan_zve and priz_pov_zve carry no GRequired.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  [GTable("wflvszv", DbRefresh = false, DbFromVersion = "525.01.18.")]
  public class GWflvszvDto : IGDtoWithCompositeKey
  {
    [GKey]
    [GRequired]
    [GLength(12)]
    public GString ixs_zpv;

    [GKey(Order = 1)]
    [GRequired]
    public GInt16 operace;

    [GKey(Order = 2)]
    [GRequired]
    public GInt16 typ_ag;
    [GLength(12)]
    public GString ixs_alv_ob_met;
    [GLength(12)]
    public GString ixs_alv_zve;
    [GRequired]
    public GInt16 priz_zakon;
    [GRequired]
    public GInt16 priz_epk;
    [GRequired]
    public GInt16 aktivita;
    [GRequired]
    public GDateTime dat_zmena;
    [GRequired]
    [GLength(12)]
    public GString zmenu_prov;
    public GInt16 plan_zve;
    public GInt16 priz_pov_zve;
  }
}
