/*
 * Extends the list filter with a TypZobrazeni choice, which is left at the enum default.
 */
namespace Telvovio.Wfl.Interface
{
    using General;

    public class GPrideleneFilterDto : GSeznamFilterBaseDto
    {
        public TypSeznamuPridelenych TypZobrazeni { get; set; }
    }
}
