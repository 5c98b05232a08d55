namespace Telvovio.ControlsLogic.Interface
{
  using Telvovio.General;


  /// <summary>
  /// Link of a file mark to an external reference number (ginvpsu): the columns GReaderGinvpsu reads and GGinvpsu selects.
  /// </summary>
  [GTable("ginvpsu")]
  public class GGinvpsuDto : IGDto
  {
    [GKey]
    [GLength(12, 0)]
    public GString ixs_su;

    [GKey(Order = 1)]
    [GLength(50, 0)]
    public GString cj_ext;

    public GInt16 ur_pri;

    public GString ur_pri_txt;

    [GLength(254, 0)]
    public GString popis;

    [GLength(254, 0)]
    public GString poznamka;

    public GInt16 k_v;

    public GInt16 aktivita;

    public GDateTime dat_zmena;

    [GLength(12, 0)]
    public GString zmenu_prov;
  }
}
