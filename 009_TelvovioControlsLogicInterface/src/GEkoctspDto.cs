namespace Telvovio.ControlsLogic.Interface
{
  using Telvovio.General;


  /// <summary>
  /// Row of the list ekoctsp as GEkoctsp selects it.
  /// </summary>
  [GTable("ekoctsp")]
  public class GEkoctspDto : IGDto
  {
    [GKey]
    public GInt16 typ_spo;

    public GString typ_spo_txt;
  }
}
