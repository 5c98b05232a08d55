/*
 * Maps table sslcstu, keyed by the GInt16 stav_uzav, which GSslrdcjDto also stores as a required
 * column; each key has a required text of up to 50.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface {
  [GTable("sslcstu", DbRefresh = false, DbFromVersion = "390.01.54.")]
  public class GSslcstuDto : IGDto {
    [GKey()]
    [GRequired()]
    public GInt16 stav_uzav;
    [GRequired()]
    [GLength(50)]
    public GString stav_uzav_txt;
    public GInt16 k_v;
    [GLength(15)]
    public GString k_s;
    public GInt32 stav_uzav_rsx;
  }
}
