/*
 * Response adding nothing beyond the inherited Balik property.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class GVytvoritSpousteciUdalostActionResponseDto : GBalikWithActionReadResponseDto, IGDto { }
}
