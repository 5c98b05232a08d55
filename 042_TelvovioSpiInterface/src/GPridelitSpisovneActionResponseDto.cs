/*
 * Response adding nothing to the Balik inherited from GBalikWithActionReadResponseDto.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class GPridelitSpisovneActionResponseDto : GBalikWithActionReadResponseDto, IGDto { }
}
