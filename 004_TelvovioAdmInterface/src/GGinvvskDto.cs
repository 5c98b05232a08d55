/*
 * Describes one row of table ginvvsk, named by GTable, as a class with fields only and no
 * behaviour. GKey marks the key fields, GRequired marks the mandatory ones and GLength gives each
 * string's declared length.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface{
  // ************************************************************************
  //
  // <Trida> GGinvvskDto <Trida>
  //
  // ************************************************************************

  [GTable("ginvvsk", DbRefresh = false, DbFromVersion = "525.02.29.")]
  public class GGinvvskDto: IGDtoWithCompositeKey{
    /// <summary>
    /// ixs_vsk has GKey without Order and ixs_usr has GKey(Order = 1). These two fields form the
    /// key, which is why the class implements IGDtoWithCompositeKey rather than plain IGDto.
    /// </summary>
    [GKey]
    [GRequired()]
    [GLength(12,0)]
    public GString ixs_vsk;
    [GKey(Order = 1)]
    [GRequired()]
    [GLength(12,0)]
    public GString ixs_usr;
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
  }

}
