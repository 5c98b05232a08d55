/*
 * Declares two DTO contracts. The first extends IGWflDetailZasilkyEmailSpolecneComponentDto with a
 * read-only Validators JObject. The second carries only a settable Sxs value.
 */
using Telvovio.General;
using Newtonsoft.Json.Linq;

namespace Telvovio.Wfl.Interface
{
    public interface IGWflDetailZasilkyEmailComponentDto
        : IGWflDetailZasilkyEmailSpolecneComponentDto
    {
        JObject Validators { get; }
    }

    public interface IGWflDetailZasilkyEmailComponentInputDto :
        IGDto
    {
        GString Sxs { get; set; }
    }
}
