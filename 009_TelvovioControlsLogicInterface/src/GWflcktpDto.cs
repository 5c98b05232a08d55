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

    public GWflcktpDto()
    {
    }

    /// <summary>A row of the given values, in the order of the columns.</summary>
    public GWflcktpDto(GInt16 ktg_typ_pri, GString ktg_typ_pri_txt, GInt16 aktivita, GInt16 k_v, GInt32 ktg_typ_pri_rsx)
    {
      this.ktg_typ_pri = ktg_typ_pri;
      this.ktg_typ_pri_txt = ktg_typ_pri_txt;
      this.aktivita = aktivita;
      this.k_v = k_v;
      this.ktg_typ_pri_rsx = ktg_typ_pri_rsx;
    }
  }
}
