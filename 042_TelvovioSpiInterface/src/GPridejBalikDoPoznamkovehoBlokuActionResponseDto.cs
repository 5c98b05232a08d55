/*
 * Empty response type with no members of its own.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class GPridejBalikDoPoznamkovehoBlokuActionResponseDto : IGDto { }
}
