/*
 * Maps table ssldtyp with a two-part key: ixs_typ, then ixs at Order 1. Its remaining fields match
 * those of GWfldpidDto by name, type and attributes, but here both key fields are strings of
 * declared length 12.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface{
  // ************************************************************************
  //
  // <Trida> GSsldtypDto <Trida>
  //
  // ************************************************************************

  [GTable("ssldtyp", DbRefresh = false, DbFromVersion = "525.02.49.")]
  public class GSsldtypDto:IGDtoWithCompositeKey{
    [GKey]
    [GRequired()]
    [GLength(12,0)]
    public GString ixs_typ;
    [GKey(Order = 1)]
    [GRequired()]
    [GLength(12,0)]
    public GString ixs;
    [GRequired()]
    [GLength(3,0)]
    public GString ix;
    [GRequired()]
    public GInt16 uroven_prist;
    [GLength(254,0)]
    public GString duvod_txt;
    [GRequired()]
    public GInt16 aktivita;
    [GRequired()]
    public GDateTime dat_zmena;
    [GRequired()]
    [GLength(12,0)]
    public GString zmenu_prov;
    [GRequired()]
    [GLength(12,0)]
    public GString ixs_lpc;
    /// <summary>
    /// Besides duvod_txt, dat_od and dat_do are the only fields without GRequired.
    /// </summary>
    public GDateTime dat_od;
    public GDateTime dat_do;
  }

}
