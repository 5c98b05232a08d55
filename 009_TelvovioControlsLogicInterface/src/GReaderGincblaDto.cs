namespace Telvovio.ControlsLogic.Interface
{
  using Telvovio.General;


  /// <summary>
  /// Row of the list gincbla as GReaderGincbla selects it.
  /// </summary>
  [GTable("gincbla")]
  public class GReaderGincblaDto : IGDto
  {
    [GKey]
    public GInt16 priz_blg_all;

    [GLength(100, 0)]
    public GString priz_blg_all_txt;

    public GInt16 k_v;

    [GLength(15, 0)]
    public GString k_s;

    [GLength(254, 0)]
    public GString k_xml;

    public GInt32 priz_blg_all_rsx;
  }
}
