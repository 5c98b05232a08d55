/*
 * Item extending GVypujceniWorkDto with one extra GString, ixp.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class GSpisovnaGetIdentifikatoryVypujcnihoListkuItemDto : GVypujceniWorkDto, IGDto
    {
        public GString ixp { get; set; }
    }
}
