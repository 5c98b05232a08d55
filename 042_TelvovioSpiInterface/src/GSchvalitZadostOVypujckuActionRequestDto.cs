/*
 * Request naming one IxsVyl string, marked GRequired and GIxs(true).
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Interface
{
    public class GSchvalitZadostOVypujckuActionRequestDto : IGDto
    {
        [GRequired]
        [GIxs(true)]
        public GString IxsVyl { get; set; }
    }
}
