/*
 * An IGDto carrying ixp, lic and por_cislo, each starting as its type's Null value rather than
 * null.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    public class GZasilkaIdDto : IGDto
    {
        public GString ixp { get; set; } = GString.Null;
        public GString lic { get; set; } = GString.Null;
        public GInt32 por_cislo { get; set; } = GInt32.Null;
    }
}
