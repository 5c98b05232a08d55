/*
 * Exposes five GString and GDate properties under a GTable attribute named Gincpfo, with pr_forma
 * as the only GKey member.
 */
namespace Telvovio.ControlsLogic.Interface
{
  using Telvovio.General;


  [GTable("Gincpfo")]
  public class GGincpfoDto : IGDto
  {
    [GKey]
    public GString pr_forma { get; set; }

    public GString pr_forma_txt { get; set; }

    public GDate dat_od { get; set; }

    public GDate dat_akt { get; set; }

    public GString pr_forma_def { get; set; }
  }
}
