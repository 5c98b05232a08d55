/*
 * Response carrying one GIxs identifier, Ixp, settable through the property or the one-argument
 * constructor; the parameterless constructor leaves it unassigned.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Interface
{
    public class GVratitVypujckuZeSpisovnyHromadneResponseDto : IGDto
    {
        [GIxs]
        public GString Ixp { get; set; }

        public GVratitVypujckuZeSpisovnyHromadneResponseDto() { }

        public GVratitVypujckuZeSpisovnyHromadneResponseDto(GString ixp) : this()
        {
            Ixp = ixp;
        }
    }
}
