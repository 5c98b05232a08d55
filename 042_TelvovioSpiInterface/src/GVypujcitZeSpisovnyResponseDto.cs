/*
 * Response carrying one GIxs identifier, IxsVyl, set either directly or through the one-argument
 * constructor.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Interface
{
    public class GVypujcitZeSpisovnyResponseDto : IGDto
    {
        [GIxs]
        public GString IxsVyl { get; set; }

        public GVypujcitZeSpisovnyResponseDto() { }

        public GVypujcitZeSpisovnyResponseDto(GString ixsVyl) : this()
        {
            IxsVyl = ixsVyl;
        }
    }
}
