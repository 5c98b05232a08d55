/*
 * Read request keyed by one required IxsAiv value, which is given directly or taken from an
 * existing GGinsaivDto.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    public class GAiRecognizerReadRequestDto : IGDto
    {
        [GIxs]
        [GRequired]
        [GKey]
        public GString IxsAiv;

        public GAiRecognizerReadRequestDto()
        { }

        public GAiRecognizerReadRequestDto(GString ixsAiv) : this()
        {
            IxsAiv = ixsAiv;
        }

        /// <summary>
        /// A null item passes null on, so IxsAiv is left null instead of throwing.
        /// </summary>
        public GAiRecognizerReadRequestDto(GGinsaivDto item) : this(item?.ixs_aiv) { }
    }
}
