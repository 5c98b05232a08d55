/*
 * Read request keyed by a required skar_znak string declared with length 2.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
  public class GSkartacniZnakReadRequestDto : IGDto
  {

    [GKey()]
    [GLength(2)]
    [GRequired()]
    public GString skar_znak { get; set; }

  }
}
