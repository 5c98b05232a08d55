/*
 * Request with two GIxs(true) identifiers, Ixp and IxsVyl, plus a GRequired typAkce and a
 * GRequired duvod that starts as GString.Null rather than a null reference.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Spi.Interface
{
    public class GAkceSVypujckouEntityActionRequestDto : IGDto
    {
        [GIxs(true)]
        public GString Ixp { get; set; }

        [GIxs(true)]
        public GString IxsVyl { get; set; }

        [GIxs(true)]
        [GRequired]
        public TypAkceSVypujckami typAkce { get; set; }

        [GIxs(true)]
        [GRequired]
        public GString duvod { get; set; } = GString.Null;
    }
}
