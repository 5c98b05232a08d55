namespace Telvovio.ControlsLogic.Interface
{
  using Telvovio.General;


  /// <summary>
  /// Row of GWflcktpDataSet.Seznam as IGWflcktp.GetDataDto hands it out.
  /// </summary>
  [GTable("wflcktp")]
  public class GWflcktpDto : IGDto
  {
    [GKey]
    public GInt16 ktg_typ_pri;

    [GLength(50, 0)]
    public GString ktg_typ_pri_txt;

    public GInt16 aktivita;

    public GInt16 k_v;

    public GInt32 ktg_typ_pri_rsx;
  }
}
