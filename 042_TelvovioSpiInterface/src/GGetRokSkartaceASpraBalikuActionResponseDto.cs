/*
 * Response pairing two GInt16 years, RokSkartace and RokPrevoduDoSpra.
 */
using Telvovio.General;

namespace Telvovio.Spi.Interface
{
    public class GGetRokSkartaceASpraBalikuActionResponseDto : IGDto
    {
        public GInt16 RokSkartace { get; set; }

        public GInt16 RokPrevoduDoSpra { get; set; }
    }
}
