namespace Telvovio.ControlsLogic.Interface
{
  using Telvovio.General;


  /// <summary>
  /// Row of the list gincakt as GReaderGincakt selects it.
  /// </summary>
  [GTable("gincakt")]
  public class GReaderGincaktDto : IGDto
  {
    [GKey]
    public GInt16 aktivita;

    [GLength(50, 0)]
    public GString aktivita_txt;

    public GInt32 aktivita_rsx;

    public GInt16 k_v;
  }
}
