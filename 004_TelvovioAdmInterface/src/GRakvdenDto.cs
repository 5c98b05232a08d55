/*
 * Maps table rakvden with a two-part key: ixp_den, then ixs_fun at Order 1, which is why it
 * implements IGDtoWithCompositeKey. Every field except poznamka carries GRequired. Apart from the
 * key, its fields are those of GGinvvskDto without nazev.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface{
  // ************************************************************************
  //
  // <Trida> GRakvdenDto <Trida>
  //
  // ************************************************************************

  [GTable("rakvden", DbRefresh = false, DbFromVersion = "524.03.10.")]
  public class GRakvdenDto: IGDtoWithCompositeKey{
    [GKey]
    [GRequired()]
    [GLength(12,0)]
    public GString ixp_den;
    [GKey(Order = 1)]
    [GRequired()]
    [GLength(12,0)]
    public GString ixs_fun;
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
  }

}
