/*
 * Request with two GRequired strings: IxsZup marked GIxs(false) and Ixp marked GIxs(true).
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Interface
{
    public class GKontrolaMoznostiVlozeniDoBalikuActionRequestDto : IGDto
    {
        [GRequired]
        [GIxs(false)]
        public GString IxsZup { get; set; }


        [GRequired]
        [GIxs(true)]
        public GString Ixp { get; set; }
    }
}
