namespace Telvovio.ControlsLogic.Interface
{
  using Telvovio.General;


  /// <summary>
  /// Signing reason (ktg_duv_podp) of the list wflckdp; GWflckdpEnum keeps one as its Meta.
  /// </summary>
  [GTable("wflckdp")]
  public class GWflckdpDto : IGDto
  {
    [GKey]
    public GInt16 ktg_duv_podp;

    [GLength(100, 0)]
    public GString ktg_duv_podp_txt;

    public GInt16 pri_multi;

    public GInt32 ktg_duv_podp_rsx;

    public GInt16 k_v;

    [GLength(15, 0)]
    public GString k_s;
  }
}
