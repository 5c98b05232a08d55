/*
 * Request holding a GRequired sequence of GUlozneMistoDto items in Selected.
 */
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Spi.Interface
{
    public class GUlozneMistoGroupRequestDto : IGDto
    {
        [GRequired]
        public IEnumerable<GUlozneMistoDto> Selected { get; set; }
    }
}
