/*
 * Request wrapping an array of items in Items; the array constructor stores the caller's
 * reference, so later changes to that array show through Items.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class GSpisovnaGetIdentifikatoryVypujcnihoListkuRequestDto : IGDto
    {
        public GSpisovnaGetIdentifikatoryVypujcnihoListkuItemDto [] Items { get; set; }

        public GSpisovnaGetIdentifikatoryVypujcnihoListkuRequestDto() { }

        public GSpisovnaGetIdentifikatoryVypujcnihoListkuRequestDto(GSpisovnaGetIdentifikatoryVypujcnihoListkuItemDto [] items) : this()
        {
            Items = items;
        }
    }
}
