/*
 * Request adding a GRequired IxsZup identifier and a GRequired GInt16 RokSpousteciUdalosti to the
 * inherited ReadRequest.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Interface
{
    public class GVytvoritSpousteciUdalostActionRequestDto : GBalikWithActionReadRequestDto, IGDto
    {
        [GRequired]
        [GIxs]
        public GString IxsZup { get; set; }


        [GRequired]
        public GInt16 RokSpousteciUdalosti { get; set; }
    }
}
