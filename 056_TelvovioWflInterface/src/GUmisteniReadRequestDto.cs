/*
 * Read request with a two-part key, ixs_su first, then umisteni declared with length 20, both
 * marked required.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
  public class GUmisteniReadRequestDto : IGDto
  {
    [GKey]
    [GIxs(Order = 0)]
    [GRequired]
    public GString ixs_su;

    [GKey(Order = 1)]
    [GLength(20)]
    [GRequired]
    public GString umisteni;
  }
}
