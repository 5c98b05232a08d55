/*
 * Read request with a two-part key, spis_pl (length 5) then spis_znak (length 50), both marked
 * required.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
  public class GSpisovyZnakReadRequestDto : IGDto
  {

    [GKey()]
    [GLength(5)]
    [GRequired()]
    public GString spis_pl;

    [GKey(Order = 1)]
    [GLength(50)]
    [GRequired()]
    public GString spis_znak;

  }
}
