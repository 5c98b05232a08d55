/*
 * Response carrying one Ixp string without the GIxs marking of similar responses; one constructor
 * leaves it unset, the other assigns it.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class GVratitZtracenyZeSpisovnyHromadneResponseDto : IGDto
    {
        public GString Ixp { get; set; }

        public GVratitZtracenyZeSpisovnyHromadneResponseDto() { }

        public GVratitZtracenyZeSpisovnyHromadneResponseDto(GString ixp) : this()
        {
            Ixp = ixp;
        }
    }
}
