/*
 * Declares the fields of the GTable named ginsurl, pairing string, Int16 and date-time members
 * with GRequired and GLength attributes.
 */
namespace Telvovio.ControlsLogic.Interface
{
  using Telvovio.General;


  [GTable("ginsurl")]
  public class GGinsurlDto : IGDto
  {
    /// <summary>
    /// Three fields carry GKey: lic has no Order value, faze has 1 and por_cislo has 2.
    /// </summary>
    [GKey]
    [GRequired(0)]
    [GLength(4, 0)]
    public GString lic;

    [GKey(Order = 1)]
    [GRequired(0)]
    [GLength(8, 0)]
    public GString faze;

    [GKey(Order = 2)]
    [GRequired(0)]
    public GInt16 por_cislo;

    [GRequired(0)]
    [GLength(254, 0)]
    public GString url;

    [GRequired(0)]
    [GLength(50, 0)]
    public GString nazev;

    [GLength(254, 0)]
    public GString poznamka;

    [GRequired(0)]
    public GInt16 aktivita;

    [GRequired(0)]
    public GDateTime dat_zmena;

    [GRequired(0)]
    [GLength(12, 0)]
    public GString zmenu_prov;
  }
}
