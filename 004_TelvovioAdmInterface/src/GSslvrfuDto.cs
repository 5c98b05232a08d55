/*
 * Maps table sslvrfu with a three-part key of ixs_fun, sslden and subrada. It uses GDate for the
 * optional dat_od and dat_do but GDateTime for the required dat_zmena.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface {
  [GTable("sslvrfu", DbRefresh = false, DbFromVersion = "390.02.30.")]
  public class GSslvrfuDto : IGDtoWithCompositeKey {
    [GKey()]
    [GRequired()]
    [GLength(12)]
    public GString ixs_fun;
    [GKey(Order = 1)]
    [GRequired()]
    [GLength(7)]
    public GString sslden;
    [GKey(Order = 2)]
    [GRequired()]
    public GInt32 subrada;
    [GRequired()]
    public GInt16 aktivita;
    public GDate dat_od;
    public GDate dat_do;
    [GRequired()]
    public GDateTime dat_zmena;
    [GRequired()]
    [GLength(12)]
    public GString zmenu_prov;
  }
}
