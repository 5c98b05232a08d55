/*
 * Returns a result string, vysledek, together with an envelope address request object.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    public class EDeskVypravReturnDto : IGDto
    {
        public GString vysledek { get; set; }

        public GZasilkaOpravZasilovouAdresuRequestDto ObalkovaAdresa { get; set;}
    }
}
