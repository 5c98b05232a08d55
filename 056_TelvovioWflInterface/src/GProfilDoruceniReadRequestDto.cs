/*
 * Read request keyed only by a required ixp, with no other fields.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
  public class GProfilDoruceniReadRequestDto : IGDto
  {
    [GKey]
    [GRequired]
    [GIxs(true, Order = 0)]
    public GString ixp;
  }
}
