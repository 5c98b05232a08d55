/*
 * Group request with a GRequired GVypujceniWorkDto sequence in Selected, an unmarked dat_vraceni
 * date, and Duvod preset to GString.Null.
 */
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Spi.Interface
{
    public class GVypujckaGroupRequestDto : IGDto
    {
        public GDateTime dat_vraceni { get; set; }

        public GString Duvod { get; set; } = GString.Null;

        [GRequired]
        public IEnumerable<GVypujceniWorkDto> Selected { get; set; }
    }
}
