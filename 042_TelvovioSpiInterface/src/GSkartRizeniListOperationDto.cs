/*
 * Extends GDokSpisVBalikuDto with a flag and a string key, both starting as null values.
 */
using Telvovio.General;
using Telvovio.Wfl.Interface;

namespace Telvovio.Spi.Interface
{
    public class GSkartRizeniListOperationDto : GDokSpisVBalikuDto
    {
        public GInt32 priznak { get; set; } = GInt16.Null;

        public GString IdPrimaryKey { get; set; } = GString.Null;
    }
}
