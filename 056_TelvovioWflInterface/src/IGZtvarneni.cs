/*
 * Two calls, each keyed by ixp, return raw byte arrays; the second one's name marks it as the Zip
 * variant.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GZtvarneni")]
    public interface IGZtvarneni : IGAppLogic
    {
        byte[] CreateZtvarneni(GString ixp);

        byte[] CreateZtvarneniZip(GString ixp);
    }
}
