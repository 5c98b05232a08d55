/*
 * Request DTO holding an array of VS values as search input.
 */
using Telvovio.General;


namespace Telvovio.Eko.Interface
{
    public class GSearchVsRequestDto : IGDto
    {
        public GString[] vs;            
    }
}
