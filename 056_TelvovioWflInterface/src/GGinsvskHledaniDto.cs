/*
 * Groups three GString values; unlike the filter types beside it, it does not implement IGDto.
 */
using Telvovio.Ginis;
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GGinsvskHledaniDto
    {
        public GString ixs_vsk { get; set; }
        public GString cs2_spis_znak { get; set; }
        public GString nazev { get; set; }
    }
}
