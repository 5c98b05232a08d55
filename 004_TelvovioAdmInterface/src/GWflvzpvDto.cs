/*
 * Maps table wflvzpv with a three-part key: ixs_zpv, ixs_typ and operace, in GKey Order. Of the
 * other columns, plan_zve, priz_epk and the two ixs_alv columns carry no GRequired.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  [GTable("wflvzpv", DbRefresh = false, DbFromVersion = "525.01.18.")]
  public class GWflvzpvDto : IGDtoWithCompositeKey
  {
    [GKey]
    [GRequired]
    [GLength(12)]
    public GString ixs_zpv;

    [GKey(Order = 1)]
    [GRequired]
    [GLength(12)]
    public GString ixs_typ;
    [GRequired]
    public GInt16 priz_pov_zve;
    [GRequired]
    public GInt16 aktivita;
    [GRequired]
    public GDateTime dat_zmena;
    [GRequired]
    [GLength(12)]
    public GString zmenu_prov;
    public GInt16 plan_zve;
    public GInt16 priz_epk;

    /// <summary>
    /// Declared after non-key fields, but Order = 2 makes operace the third key part, not its field
    /// position.
    /// </summary>
    [GKey(Order = 2)]
    [GRequired]
    public GInt16 operace;
    [GLength(12)]
    public GString ixs_alv_ob_met;
    [GLength(12)]
    public GString ixs_alv_zve;
    [GRequired]
    public GInt16 priz_zakon;
  }
}
