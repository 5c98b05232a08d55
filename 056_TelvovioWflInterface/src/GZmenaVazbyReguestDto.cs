/*
 * A pair of identifiers, ixp and ixp_souvisejici, both starting as GString.Null.
 */
namespace Telvovio.Wfl.Interface
{
    using Telvovio.General;

    public class GZmenaVazbyReguestDto : IGDto
    {

        public GString ixp { get; set; } = GString.Null;

        public GString ixp_souvisejici { get; set; } = GString.Null;
    }
}
