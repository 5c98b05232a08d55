namespace Telvovio.ControlsLogic.Interface
{
  using Telvovio.General;


  /// <summary>
  /// Mask type (cntctym): the columns GReaderCntctym reads and filters on.
  /// </summary>
  [GTable("cntctym")]
  public class GCntctymDto : IGDto
  {
    [GKey]
    public GInt16 typ_masky;

    [GLength(10, 0)]
    public GString typ_masky_zkr;

    [GLength(50, 0)]
    public GString typ_masky_txt;

    public GInt16 aktivita;

    public GInt16 k_v;

    [GLength(15, 0)]
    public GString k_s;
  }
}
