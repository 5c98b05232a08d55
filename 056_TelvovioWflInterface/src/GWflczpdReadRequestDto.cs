/*
 * Read request with a required GInt16 zpusob_dor and no GKey attribute.
 */
using Telvovio.General;


namespace Telvovio.Wfl.Interface
{
  public class GWflczpdReadRequestDto : IGDto
  {

    [GRequired()]
    public GInt16 zpusob_dor { get; set; }
  }
}
