namespace Telvovio.ControlsLogic.Interface
{
  using Telvovio.General;


  /// <summary>
  /// Row of the list buccdpd as GBuccdpd selects it.
  /// </summary>
  [GTable("buccdpd")]
  public class GBuccdpdDto : IGDto
  {
    [GKey]
    public GInt16 s_dpb;

    [GLength(50, 0)]
    public GString s_dpb_txt;

    [GLength(16, 0)]
    public GString s_dpb_zkr;
  }
}
