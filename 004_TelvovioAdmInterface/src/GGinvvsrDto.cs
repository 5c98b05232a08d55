/*
 * Maps table ginvvsr as a fields-only class, with constraints given by GKey, GRequired and
 * GLength. Its layout matches GGinvvskDto, except that ixs_ref takes the place of ixs_usr as the
 * second key field and dat_ref is added at the end.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface{
  // ************************************************************************
  //
  // <Trida> GGinvvsrDto <Trida>
  //
  // ************************************************************************

  [GTable("ginvvsr", DbRefresh = false, DbFromVersion = "525.02.55.")]
  public class GGinvvsrDto: IGDtoWithCompositeKey{
    [GKey]
    [GRequired()]
    [GLength(12,0)]
    public GString ixs_vsk;
    [GKey(Order = 1)]
    [GRequired()]
    [GLength(12,0)]
    public GString ixs_ref;
    [GLength(100,0)]
    public GString nazev;
    [GRequired()]
    public GDateTime dat_od;
    [GRequired()]
    public GDateTime dat_do;
    [GLength(254,0)]
    public GString poznamka;
    [GRequired()]
    public GInt16 aktivita;
    [GRequired()]
    public GDateTime dat_zmena;
    [GRequired()]
    [GLength(12,0)]
    public GString zmenu_prov;
    /// <summary>
    /// dat_ref is the only field here with no attribute, so it is neither required nor part of the
    /// key.
    /// </summary>
    public GDateTime dat_ref;
  }

}
