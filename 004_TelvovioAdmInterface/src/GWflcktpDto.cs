/*
 * Maps table wflcktp, keyed by the GInt16 ktg_typ_pri. It follows the key, text, k_v, k_s and _rsx
 * layout of GWflcgraDto, and adds several required GInt16 priz_ fields, aktivita, and the required
 * dat_zmena and zmenu_prov pair.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface{
  // ************************************************************************
  //
  // <Trida> GWflcktpDto <Trida>
  //
  // ************************************************************************

  [GTable("wflcktp", DbRefresh = false, DbFromVersion = "525.01.25.")]
  public class GWflcktpDto: IGDto{
    [GKey]
    [GRequired()]
    public GInt16 ktg_typ_pri;
    [GRequired()]
    [GLength(50,0)]
    public GString ktg_typ_pri_txt;
    public GInt16 k_v;
    [GLength(15,0)]
    public GString k_s;
    [GRequired()]
    public GInt16 priz_zme_ktg;
    [GRequired()]
    public GInt16 aktivita;
    /// <summary>
    /// Only k_v, k_s and ktg_typ_pri_rsx lack GRequired, so every priz_ field must be set.
    /// </summary>
    public GInt32 ktg_typ_pri_rsx;
    [GRequired()]
    public GInt16 priz_plat_ver;
    [GRequired()]
    public GInt16 priz_arch_ver;
    [GRequired()]
    public GDateTime dat_zmena;
    [GRequired()]
    [GLength(12,0)]
    public GString zmenu_prov;
    [GRequired()]
    public GInt16 priz_ode_pri;
  }

}
