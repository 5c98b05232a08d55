/*
 * Extends GZasilkaIdDto with id_dorucenky and an sxs value, which carries no GRequired attribute,
 * unlike the one in GSxsDto.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    public class GZasilkaIdSXSDto : GZasilkaIdDto
    {
        public GString id_dorucenky { get; set; } = GString.Null;
        public GSxs sxs { get; set; }
    }
}
