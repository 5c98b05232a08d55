/*
 * Response wrapping the same item type in Items; the array constructor keeps the caller's array
 * reference rather than a copy.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class GSpisovnaGetIdentifikatoryVypujcnihoListkuResponseItemDto : IGDto
    {
        public GSpisovnaGetIdentifikatoryVypujcnihoListkuItemDto [] Items { get; set; }

        public GSpisovnaGetIdentifikatoryVypujcnihoListkuResponseItemDto() { }

        public GSpisovnaGetIdentifikatoryVypujcnihoListkuResponseItemDto(GSpisovnaGetIdentifikatoryVypujcnihoListkuItemDto [] items) : this()
        {
            Items = items;
        }
    }
}
