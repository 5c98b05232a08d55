/*
 * Carries one year, marked required and bounded by attributes to 2000 through 2100.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class GRokDto : IGDto
    {
        [GRequired(0)]
        [GMinValue(2000)]
        [GMaxValue(2100)]
        public GInt16 Rok { get; set; } = GInt16.Null;
    }
}
