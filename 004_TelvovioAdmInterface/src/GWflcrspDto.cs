/*
 * Maps table wflcrsp, keyed by the GInt16 rezim_sch. Besides the shared optional k_v, k_s and _rsx
 * fields, it requires rezim_sch_zkr (declared length 3), rezim_sch_txt and aktivita.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface{
  // ************************************************************************
  //
  // <Trida> GWflcrspDto <Trida>
  //
  // ************************************************************************

  [GTable("wflcrsp", DbRefresh = false, DbFromVersion = "524.03.24.")]
  public class GWflcrspDto: IGDto{
    [GKey]
    [GRequired()]
    public GInt16 rezim_sch;
    [GRequired()]
    [GLength(3,0)]
    public GString rezim_sch_zkr;
    [GRequired()]
    [GLength(50,0)]
    public GString rezim_sch_txt;
    public GInt16 k_v;
    [GLength(15,0)]
    public GString k_s;
    [GRequired()]
    public GInt16 aktivita;
    public GInt32 rezim_sch_rsx;
  }

}
