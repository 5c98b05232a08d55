/*
 * Request adding one GRequired GIxs identifier, IxsZup, to the inherited ReadRequest.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Interface
{
    public class GStornoPrideleniSpisovneActionRequestDto : GBalikWithActionReadRequestDto, IGDto
    {
        [GRequired]
        [GIxs]
        public GString IxsZup { get; set; }
    }
}
