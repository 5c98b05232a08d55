/*
 * Maps table wflcprp, keyed by the GInt16 priz_podp, and every other field is optional.
 * GWflstysDto has a required priz_podp of the same type, though no attribute declares a link.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface{
  // ************************************************************************
  //
  // <Trida> GWflcprpDto <Trida>
  //
  // ************************************************************************

  [GTable("wflcprp", DbRefresh = false, DbFromVersion = "525.01.43.")]
  public class GWflcprpDto: IGDto{
    [GKey]
    [GRequired()]
    public GInt16 priz_podp;
    [GLength(50,0)]
    public GString priz_podp_txt;
    public GInt16 k_v;
    [GLength(15,0)]
    public GString k_s;
    public GInt32 priz_podp_rsx;
  }

}
