/*
 * Response adding nothing to the inherited Balik property.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class GStornovatResponseDto : GBalikWithActionReadResponseDto, IGDto { }
}
