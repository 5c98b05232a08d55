/*
 * Maps table wflcgra, keyed by the GInt16 typ_gra, with typ_gra_txt, k_v, k_s and the GInt32
 * typ_gra_rsx all optional. GWflsgraDto has a required field of the same name and type, typ_gra.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface{
  // ************************************************************************
  //
  // <Trida> GWflcgraDto <Trida>
  //
  // ************************************************************************

  [GTable("wflcgra", DbRefresh = false, DbFromVersion = "524.03.36.")]
  public class GWflcgraDto: IGDto{
    [GKey]
    [GRequired()]
    public GInt16 typ_gra;
    [GLength(50,0)]
    public GString typ_gra_txt;
    public GInt16 k_v;
    [GLength(15,0)]
    public GString k_s;
    public GInt32 typ_gra_rsx;
  }

}
