/*
 * Response DTO whose single plain bool vysledek defaults to false.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
	public class GZasilkaOdeslatZasilkuResponseDto : IGDto
    {
        public bool vysledek { get; set; }
    }
}
