/*
 * Maps table ssldden with a key of sslden (length 7) then rok; GSslrdcjDto starts its key with the
 * same two fields.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface {
  [GTable("ssldden", DbRefresh = false, DbFromVersion = "390.03.33.")]
  public class GSslddenDto : IGDtoWithCompositeKey {
    [GKey()]
    [GRequired()]
    [GLength(7)]
    public GString sslden;
    [GKey(Order = 1)]
    [GRequired()]
    public GInt16 rok;
    [GRequired()]
    public GDateTime dat_zmena;
    [GRequired()]
    [GLength(12)]
    public GString zmenu_prov;
  }
}
