/*
 * Maps table wflcsvp, keyed by the GInt16 str_viz_podp, with a required text of declared length
 * 254. k_v and k_s are optional, and unlike GWflcgraDto there is no _rsx field.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface{
  // ************************************************************************
  //
  // <Trida> GWflcsvpDto <Trida>
  //
  // ************************************************************************

  [GTable("wflcsvp", DbRefresh = false, DbFromVersion = "524.03.05.")]
  public class GWflcsvpDto: IGDto{
    [GKey]
    [GRequired()]
    public GInt16 str_viz_podp;
    [GRequired()]
    [GLength(254,0)]
    public GString str_viz_podp_txt;
    public GInt16 k_v;
    [GLength(15,0)]
    public GString k_s;
  }

}
