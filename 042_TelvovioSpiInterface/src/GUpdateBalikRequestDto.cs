/*
 * Update request holding a GRequired GBalikDto beside the inherited ReadRequest.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class GUpdateBalikRequestDto : GBalikWithActionReadRequestDto, IGDto
    {
        [GRequired]
        public GBalikDto Balik { get; set; }
    }
}
