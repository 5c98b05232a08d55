namespace Telvovio.ControlsLogic.Interface
{
  using Telvovio.General;


  /// <summary>
  /// Row of the list ginsblg as GGinsblg selects it.
  /// </summary>
  [GTable("ginsblg")]
  public class GGinsblgDto : IGDto
  {
    [GKey]
    [GLength(12, 0)]
    public GString ixs_blg;

    [GLength(100, 0)]
    public GString nazev;

    public GInt16 typ_blg;

    [GLength(254, 0)]
    public GString poznamka;

    public GInt16 aktivita;

    public GDateTime dat_zmena;

    [GLength(12, 0)]
    public GString zmenu_prov;
  }
}
