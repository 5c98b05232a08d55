/*
 * Adds a 12-character ixp and ixs_zup, both starting at GString.Null, to the members inherited
 * from GListOperationDto.
 */
using Telvovio.General;
using Telvovio.Wfl.Interface;

namespace Telvovio.Spi.Interface
{
    public class GDokSpisVBalikuDto : GListOperationDto
    {
        [GLength(12)]
        public GString ixp { get; set; } = GString.Null;
        [GLength(12)]
        public GString ixs_zup { get; set; } = GString.Null;
    }
}
