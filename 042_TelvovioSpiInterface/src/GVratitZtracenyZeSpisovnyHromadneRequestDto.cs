/*
 * Request holding a GRequired GIxpDatZmena array in Items and a GRequired GInt16 Rezim.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Interface
{
    public class GVratitZtracenyZeSpisovnyHromadneRequestDto : IGDto
    {
        [GRequired]
        public GIxpDatZmena [] Items { get; set; }
        [GRequired]
        public GInt16 Rezim { get; set; }
    }
}
