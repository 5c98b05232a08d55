/*
 * Maps table rakcden, keyed by the single GInt16 typ_dk. typ_dk_txt and k_xml are required
 * strings, while k_v and k_s carry no GRequired. The same layout of key, text, k_v and k_s recurs
 * in the Wflc classes below.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface{
  // ************************************************************************
  //
  // <Trida> GRakcdenDto <Trida>
  //
  // ************************************************************************

  [GTable("rakcden", DbRefresh = false, DbFromVersion = "524.03.09.")]
  public class GRakcdenDto: IGDto{
    [GKey]
    [GRequired()]
    public GInt16 typ_dk;
    [GRequired()]
    [GLength(50,0)]
    public GString typ_dk_txt;
    public GInt16 k_v;
    [GLength(15,0)]
    public GString k_s;
    [GRequired()]
    [GLength(254,0)]
    public GString k_xml;
  }

}
