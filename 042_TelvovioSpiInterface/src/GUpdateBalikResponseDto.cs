/*
 * Update response with no members beyond the inherited Balik.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class GUpdateBalikResponseDto : GBalikWithActionReadResponseDto, IGDto { }
}
