/*
 * Response carrying one GRequired identifier, Ixp.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Interface
{
    public class GVyjmoutPisemnostGroupResponseDto : IGDto
    {
        [GRequired]
        public GString Ixp { get; set; }
    }
}
