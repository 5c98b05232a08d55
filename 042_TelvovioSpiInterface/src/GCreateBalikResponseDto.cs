/*
 * Create response with no members beyond the inherited Balik property.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class GCreateBalikResponseDto : GBalikWithActionReadResponseDto, IGDto { }
}
