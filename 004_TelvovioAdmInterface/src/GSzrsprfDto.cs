/*
 * Maps table szrsprf, keyed by the GInt32 kod_pravni_formy rather than a string. Every field
 * carries GRequired, so none is optional. cas_odpovedi is a second required GDateTime, kept
 * alongside dat_zmena.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface{
  // ************************************************************************
  //
  // <Trida> GSzrsprfDto <Trida>
  //
  // ************************************************************************

  [GTable("szrsprf", DbRefresh = false, DbFromVersion = "525.01.09.")]
  public class GSzrsprfDto: IGDto{
    [GKey]
    [GRequired()]
    public GInt32 kod_pravni_formy;
    [GRequired()]
    [GLength(240,0)]
    public GString nazev_prav_formy;
    [GRequired()]
    public GDateTime cas_odpovedi;
    [GRequired()]
    public GInt16 aktivita;
    [GRequired()]
    public GDateTime dat_zmena;
    [GRequired()]
    [GLength(12,0)]
    public GString zmenu_prov;
    [GRequired()]
    public GInt16 typ_org;
  }

}
