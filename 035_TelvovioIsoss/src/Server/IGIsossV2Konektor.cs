using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Isoss.Server
{
    /// <summary>
    /// Connector to the ISOSS 2.0 services: posts a serialized envelope to the method's URL and returns the answer.
    /// </summary>
    [ActivatedObject("Telvovio.Isoss.Server.GIsossV2Konektor")]
    public interface IGIsossV2Konektor : IGAppLogicExternal
    {
        GIsossV2Response CallIsossMethod(GIsossV2Request request);
    }
}
