/*
 * Response pairing one GSslProfilStruktura with a plain bool JeMozneVlozit, not a GBoolean.
 */
using Telvovio.General;
using Telvovio.Wfl.Interface;

namespace Telvovio.Spi.Interface
{
    public class GJeMozneVlozitDoJednohoBalikuResponseDto : IGDto
    {
        public GSslProfilStruktura SelectedData { get; set; }

        public bool JeMozneVlozit { get; set; }
    }
}
