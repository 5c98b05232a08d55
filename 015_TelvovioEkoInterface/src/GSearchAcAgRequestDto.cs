/*
 * Request DTO holding an array of AC_AG values as search input.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    public class GSearchAcAgRequestDto : IGDto
    {
        public GString[] ac_ag;
    }
}
