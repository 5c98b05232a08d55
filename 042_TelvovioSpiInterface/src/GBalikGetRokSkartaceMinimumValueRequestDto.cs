/*
 * Request keyed by one IxsZup string marked GKey and GIxs(false); the constructor taking ixsZup
 * assigns it, and the parameterless one leaves it unset.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Interface
{
    public class GBalikGetRokSkartaceMinimumValueRequestDto : IGDto
    {
        [GKey]
        [GIxs(false)]
        public GString IxsZup { get; set; }

        public GBalikGetRokSkartaceMinimumValueRequestDto() { }

        public GBalikGetRokSkartaceMinimumValueRequestDto(GString ixsZup) : this()
        {
            IxsZup = ixsZup;
        }
    }
}
