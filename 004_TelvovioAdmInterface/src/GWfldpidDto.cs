/*
 * Maps table wfldpid with a two-part key: ixs, then the GInt16 duvod_prist at Order 1. Its
 * remaining fields repeat those of GSsldtypDto, but here the second key field is a number, whereas
 * GSsldtypDto keys on two strings.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface{
  // ************************************************************************
  //
  // <Trida> GWfldpidDto <Trida>
  //
  // ************************************************************************

  [GTable("wfldpid", DbRefresh = false, DbFromVersion = "525.02.51.")]
  public class GWfldpidDto:IGDtoWithCompositeKey{
    [GKey]
    [GRequired()]
    [GLength(12,0)]
    public GString ixs;
    [GKey(Order = 1)]
    [GRequired()]
    public GInt16 duvod_prist;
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
    /// Like duvod_txt, dat_od and dat_do carry no GRequired, and every other field does.
    /// </summary>
    public GDateTime dat_od;
    public GDateTime dat_do;
  }

}
