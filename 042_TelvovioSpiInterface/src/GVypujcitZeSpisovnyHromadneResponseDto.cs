/*
 * Response pairing two GIxs identifiers, Ixs and IxsVyl; the two-argument constructor takes them
 * in that order, so swapped arguments swap the fields.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Interface
{
    public class GVypujcitZeSpisovnyHromadneResponseDto : IGDto
    {
        [GIxs]
        public GString Ixs { get; set; }

        [GIxs]
        public GString IxsVyl { get; set; }

        public GVypujcitZeSpisovnyHromadneResponseDto() { }

        public GVypujcitZeSpisovnyHromadneResponseDto(GString ixs, GString ixsVyl) : this()
        {
            Ixs = ixs;
            IxsVyl = ixsVyl;
        }
    }
}
