/*
 * Response carrying one GIxs identifier, Ixp, assignable through the property or the one-argument
 * constructor; the parameterless constructor leaves it unassigned.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Interface
{
    public class GZtratitVypujckuZeSpisovnyHromadneResponseDto : IGDto
    {
        [GIxs]
        public GString Ixp { get; set; }

        public GZtratitVypujckuZeSpisovnyHromadneResponseDto() { }

        public GZtratitVypujckuZeSpisovnyHromadneResponseDto(GString ixp) : this()
        {
            Ixp = ixp;
        }
    }
}
