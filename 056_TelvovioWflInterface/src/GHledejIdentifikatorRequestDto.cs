/*
 * Request with a single Ixp string marked only GRequired, with no GKey or GIxs attribute.
 */
using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    public class GHledejIdentifikatorRequestDto : IGDto
    {
        [GRequired]
        public GString Ixp { get; set; }
    }
}
