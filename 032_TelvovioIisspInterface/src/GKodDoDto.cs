/*
 * A required kod with an optional kod_do, both of length 24.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
  public class GKodDoDto : IGDto
  {
    [GLength(24), GRequired(0)]
    public GString kod;
    [GLength(24)]
    public GString kod_do;
  }
}
