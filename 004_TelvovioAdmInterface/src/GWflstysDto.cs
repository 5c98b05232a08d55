/*
 * Maps table wflstys, keyed by typ_soub, a string of declared length 50. priz_podp is a required
 * GInt16 with the same name and type as the key of GWflcprpDto, and only poznamka is optional.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface{
  // ************************************************************************
  //
  // <Trida> GWflstysDto <Trida>
  //
  // ************************************************************************

  [GTable("wflstys", DbRefresh = false, DbFromVersion = "525.01.43.")]
  public class GWflstysDto: IGDto{
    [GKey]
    [GRequired()]
    [GLength(50,0)]
    public GString typ_soub;
    [GRequired()]
    public GInt16 priz_podp;
    [GLength(50,0)]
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
