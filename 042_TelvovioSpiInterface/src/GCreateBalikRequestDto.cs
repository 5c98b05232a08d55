/*
 * Create request holding a GRequired GBalikDto and IsRezimSpisovna on top of the inherited
 * ReadRequest.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class GCreateBalikRequestDto : GBalikWithActionReadRequestDto, IGIsRezimSpisovnaRequest, IGDto
    {
        [GRequired]
        public GBalikDto Balik { get; set; }

        public GBoolean IsRezimSpisovna { get; set; }
    }
}
