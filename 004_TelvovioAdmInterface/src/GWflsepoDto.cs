/*
 * Maps table wflsepo, keyed by two GInt16 values: stav_epod, then por_cislo at Order 1. Because
 * the key is the pair, one stav_epod value can appear in several rows told apart by por_cislo.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface{
  // ************************************************************************
  //
  // <Trida> GWflsepoDto <Trida>
  //
  // ************************************************************************

  [GTable("wflsepo", DbRefresh = false, DbFromVersion = "525.01.42.")]
  public class GWflsepoDto:IGDtoWithCompositeKey{
    [GKey]
    [GRequired()]
    public GInt16 stav_epod;
    [GKey(Order = 1)]
    [GRequired()]
    public GInt16 por_cislo;
    /// <summary>
    /// popis is required and has the largest declared length in these classes, at 4000.
    /// </summary>
    [GRequired()]
    [GLength(4000,0)]
    public GString popis;
    [GRequired()]
    public GDateTime dat_zmena;
    [GRequired()]
    [GLength(12,0)]
    public GString zmenu_prov;
  }

}
