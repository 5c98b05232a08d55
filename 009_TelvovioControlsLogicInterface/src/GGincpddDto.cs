namespace Telvovio.ControlsLogic.Interface
{
  using Telvovio.General;

  /// <summary>
  /// Maps to table gincpdd (the columns 010's GGincpdd selects); priz_dd is the key.
  /// </summary>
  [GTable("gincpdd")]
  public class GGincpddDto : IGDto
  {
    [GKey]
    public GInt16 priz_dd { get; set; }

    public GString priz_dd_txt { get; set; }
  }
}
