/*
 * Request DTO implementing IGDto whose only input is the GString id_dorucenky.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class GZasilkaReadListRequestDto : IGDto
    {
        public GString id_dorucenky { get; set; }
    }
}
