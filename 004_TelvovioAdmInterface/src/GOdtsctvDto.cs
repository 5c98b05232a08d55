/*
 * Maps table odtsctv with the single key field ico, of declared length 10, so it implements plain
 * IGDto. Only ico, aktivita, dat_zmena and zmenu_prov are required. ctv_url, ctv_token and
 * ctv_mail carry no GRequired, and ctv_token is declared the longest, at 1000.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface{
  // ************************************************************************
  //
  // <Trida> GOdtsctvDto <Trida>
  //
  // ************************************************************************

  [GTable("odtsctv", DbRefresh = false, DbFromVersion = "525.01.32.")]
  public class GOdtsctvDto: IGDto{
    [GKey]
    [GRequired()]
    [GLength(10,0)]
    public GString ico;
    [GLength(254,0)]
    public GString ctv_url;
    [GLength(1000,0)]
    public GString ctv_token;
    [GLength(254,0)]
    public GString ctv_mail;
    [GRequired()]
    public GInt16 aktivita;
    [GRequired()]
    public GDateTime dat_zmena;
    [GRequired()]
    [GLength(12,0)]
    public GString zmenu_prov;
  }

}
