namespace Telvovio.ControlsLogic.Interface
{
  using Telvovio.General;


  /// <summary>
  /// Row of the list ekoczuh as GEkoczuh selects it.
  /// </summary>
  [GTable("ekoczuh")]
  public class GEkoczuhDto : IGDto
  {
    [GKey]
    public GInt16 zu;

    public GString zu_txt;
  }
}
