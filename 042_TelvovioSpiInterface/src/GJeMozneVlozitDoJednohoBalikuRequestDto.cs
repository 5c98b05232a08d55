/*
 * Request carrying a GRequired list of GSslProfilStruktura items in SelectedData.
 */
using Telvovio.General;
using Telvovio.Wfl.Interface;
using System.Collections.Generic;

namespace Telvovio.Spi.Interface
{
    public class GJeMozneVlozitDoJednohoBalikuRequestDto : IGDto
    {
        [GRequired]
        public List<GSslProfilStruktura> SelectedData { get; set; }
    }
}
