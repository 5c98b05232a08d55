/*
 * Request adding two GRequired identifiers, IxsZup and IxsSpi, to the ReadRequest inherited from
 * GBalikWithActionReadRequestDto.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Interface
{
    public class GPridelitSpisovneActionRequestDto : GBalikWithActionReadRequestDto, IGDto
    {
        [GRequired]
        [GIxs]
        public GString IxsZup { get; set; }


        [GRequired]
        [GIxs]
        public GString IxsSpi { get; set; }
    }
}
