/*
 * Maps table wflcwsl, keyed by the GInt16 priz_wsl, with a required priz_wsl_txt of declared
 * length 100 and optional k_v and k_s. It has no aktivita, dat_zmena or zmenu_prov.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface{
  // ************************************************************************
  //
  // <Trida> GWflcwslDto <Trida>
  //
  // ************************************************************************

  [GTable("wflcwsl", DbRefresh = false, DbFromVersion = "524.01.38.")]
  public class GWflcwslDto: IGDto{
    [GKey]
    [GRequired()]
    public GInt16 priz_wsl;
    [GRequired()]
    [GLength(100,0)]
    public GString priz_wsl_txt;
    public GInt16 k_v;
    [GLength(15,0)]
    public GString k_s;
  }

}
