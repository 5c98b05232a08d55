/*
 * Read request keyed by the required IxsSpu, set directly or copied from a
 * GTypSpousteciUdalostiDto.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Interface
{
    public class GTypSpousteciUdalostiReadRequestDto : IGDto
    {
        [GIxs]
        [GRequired]
        [GKey]
        public GString IxsSpu;

        public GTypSpousteciUdalostiReadRequestDto()
        { }

        public GTypSpousteciUdalostiReadRequestDto(GString ixsSpu):this()
        {
            IxsSpu = ixsSpu;
        }

        /// <summary>
        /// A null item chains a null value through, so IxsSpu ends up null.
        /// </summary>
        public GTypSpousteciUdalostiReadRequestDto(GTypSpousteciUdalostiDto item): this(item?.ixs_spu) { }
    }
}
