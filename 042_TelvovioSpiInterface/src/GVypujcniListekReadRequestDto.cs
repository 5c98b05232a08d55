/*
 * Read request naming one GRequired string, ixs_vyl.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class GVypujcniListekReadRequestDto : IGDto
    {
        [GRequired]
        public GString ixs_vyl { get; set; }
    }
}
