/*
 * Request naming one IxsZup string, marked both GRequired and GIxs(false).
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Interface
{
    public class GGetVypujcniListekBalikuReadRequestDto : IGDto
    {
        [GRequired]
        [GIxs(false)]
        public GString IxsZup { get; set; }
    }
}
