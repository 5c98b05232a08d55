/*
 * One item of GHlaseniDto.polozka, with an optional typ and id and a required text of length 200.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{


  public class GPolozkaDto : IGDto
  {
    [GLength(1)]
    public GString typ;
    [GLength(40)]
    public GString id;
    [GLength(200), GRequired(0)]
    public GString text;
  }
}
