/*
 * Adds a vyhovujici flag to the fields inherited from GSmlspolDto.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    public class GEkoVyberSmlouvyPolDto : GSmlspolDto
    {
        public GBoolean vyhovujici;
    }
}
