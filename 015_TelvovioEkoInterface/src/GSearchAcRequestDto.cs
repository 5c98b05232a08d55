/*
 * Request DTO holding an array of AC values as search input.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    public class GSearchAcRequestDto : IGDto
    {
        public GString[] ac;
    }
}
