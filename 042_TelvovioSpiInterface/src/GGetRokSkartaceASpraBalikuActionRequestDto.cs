/*
 * Request with four inputs: IxsZup, DatumVzniku and SkartacniLhuta are marked GRequired, while
 * SkartacniLhutaSpra carries no attribute.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Interface
{
    public class GGetRokSkartaceASpraBalikuActionRequestDto : IGDto
    {
        [GRequired]
        [GIxs(false)]
        public GString IxsZup { get; set; }


        [GRequired]
        public GDateTime DatumVzniku { get; set; }


        [GRequired]
        public GInt16 SkartacniLhuta { get; set; }


        public GInt16 SkartacniLhutaSpra { get; set; }
    }
}
