/*
 * Extends the icon calculator object with one property, ixp, capped at 12 characters and tagged
 * with the common fragment.
 */
using Telvovio.General;
using Telvovio.Wfl.Interface;

namespace Telvovio.Pap.Interface
{
    public class PapNenDto : GIconCalculatorDto, IGWflMinimalDetailDto
    {
        [GLength(12)]
        [GFragment("common")]
        public GString ixp { get; set; }
    }
}
