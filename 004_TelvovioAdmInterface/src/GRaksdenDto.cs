/*
 * Maps table raksden, keyed by ixp_den alone. A field with the same name and type, ixp_den, is the
 * first key field of GRakvdenDto, and typ_dk matches the GInt16 key of GRakcdenDto. No attribute
 * here declares a link between these classes.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface{
  // ************************************************************************
  //
  // <Trida> GRaksdenDto <Trida>
  //
  // ************************************************************************

  [GTable("raksden", DbRefresh = false, DbFromVersion = "524.03.09.")]
  public class GRaksdenDto: IGDto{
    [GKey]
    [GRequired()]
    [GLength(12,0)]
    public GString ixp_den;
    [GRequired()]
    [GLength(50,0)]
    public GString nazev;
    [GLength(16,0)]
    public GString zkratka;
    [GRequired()]
    public GDateTime dat_od;
    [GRequired()]
    public GDateTime dat_do;
    /// <summary>
    /// por_cislo_max and por_cislo_do are both required GInt32 values, and this class enforces no
    /// rule between them.
    /// </summary>
    [GRequired()]
    public GInt32 por_cislo_max;
    [GRequired()]
    public GInt32 por_cislo_do;
    [GLength(254,0)]
    public GString poznamka;
    [GRequired()]
    public GInt16 aktivita;
    [GRequired()]
    public GDateTime dat_zmena;
    [GRequired()]
    [GLength(12,0)]
    public GString zmenu_prov;
    [GRequired()]
    public GInt16 typ_dk;
    [GLength(10,0)]
    public GString ico;
  }

}
