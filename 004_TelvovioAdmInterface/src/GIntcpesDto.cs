/*
 * Maps table intcpes, keyed by the GInt16 priz_ess with a required text; GIntsextDto holds a
 * required priz_ess of the same type.
 */
using Telvovio.General;

namespace Telvovio.Adm.Interface {
  [GTable("intcpes", DbRefresh = false, DbFromVersion = "388.01.81.")]
  public class GIntcpesDto : IGDto {
    [GKey()]
    [GRequired()]
    public GInt16 priz_ess;
    [GRequired()]
    [GLength(100)]
    public GString priz_ess_txt;
    public GInt16 k_v;
    [GLength(15)]
    public GString k_s;
  }
}
