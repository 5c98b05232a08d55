namespace Telvovio.ControlsLogic.Interface
{
  using Telvovio.General;

  /// <summary>
  /// Maps to table ginctav (the columns 010's GGinctav selects); typ_aviz is the key.
  /// </summary>
  [GTable("ginctav")]
  public class GGinctavDto : IGDto
  {
    [GKey]
    public GInt16 typ_aviz { get; set; }

    public GString typ_aviz_txt { get; set; }

    public GInt16 k_v { get; set; }

    public GString k_xml { get; set; }
  }
}
