/*
 * Request holding a GRequired array of identifiers in Ixps.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class GVratitVypujckuZeSpisovnyHromadneRequestDto : IGDto
    {
        [GRequired]
        public GString[] Ixps { get; set; }
    }
}
