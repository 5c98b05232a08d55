/*
 * Response holding a single string identifier, IxsVyl, marked GIxs(true).
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Interface
{
    public class GAkceSVypujckouEntityActionResponseDto : IGDto
    {
        [GIxs(true)]
        public GString IxsVyl { get; set; }
    }
}
