/*
 * Read request keyed by a required ixp followed by a required por_cislo.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;

namespace Telvovio.Wfl.Interface
{
  public class GWflhupiReadRequest : IGDto
  {

    [GKey]
    [GRequired]
    [GIxs(true, Order = 0)]
    public GString ixp;

    [GKey(Order = 1)]
    [GRequired]
    public GInt32 por_cislo;
  }
}
