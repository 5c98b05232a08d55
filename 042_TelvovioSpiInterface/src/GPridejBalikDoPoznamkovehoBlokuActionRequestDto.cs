/*
 * Request with two plain strings, IxsZup and IxsBpl, neither carrying any attributes.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class GPridejBalikDoPoznamkovehoBlokuActionRequestDto : IGDto
    {
        public GString IxsZup { get; set; }

        public GString IxsBpl { get; set; }
    }
}
