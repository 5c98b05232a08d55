/*
 * Maps table sslczpc: one row per zpus_prid_cj key, with up to 100 characters of text plus k_v and
 * k_s.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface
{
  [GTable("sslczpc", DbRefresh = false, DbFromVersion = "525.0.0")]
  public class GSslczpcDto : IGDto
  {
    [GKey]
    public GInt16 zpus_prid_cj;
    [GLength(100)]
    public GString zpus_prid_cj_txt;
    public GInt16 k_v;
    [GLength(15)]
    public GString k_s;
  }
}
