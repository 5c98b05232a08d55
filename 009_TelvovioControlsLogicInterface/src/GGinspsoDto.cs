/*
 * Declares the fields of the GTable named ginspso. Three members carry GKey: stat has no Order,
 * psc has Order 1 and obec has Order 2.
 */
namespace Telvovio.ControlsLogic.Interface
{
  using Telvovio.General;


  [GTable("ginspso")]
  public class GGinspsoDto : IGDto
  {
    [GKey]
    [GRequired(0)]
    public GInt16 stat;

    [GKey(Order = 1)]
    [GRequired(0)]
    [GLength(12, 0)]
    public GString psc;

    [GKey(Order = 2)]
    [GRequired(0)]
    [GLength(48, 0)]
    public GString obec;

    public GInt32 obec_kod;

    [GLength(6, 0)]
    public GString id_okres;

    [GRequired(0)]
    public GInt16 aktivita;

    [GLength(48, 0)]
    public GString cast_obce;

    [GLength(50, 0)]
    public GString okres_txt;
  }
}
