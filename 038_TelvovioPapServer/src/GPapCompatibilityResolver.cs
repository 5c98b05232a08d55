/*
 * Allows any version for requests whose connector type name starts with the IGPapKonektorNen type
 * name followed by a comma; for any other connector it returns null.
 */
using Telvovio.General;

namespace Telvovio.Pap.Server
{
    public sealed class GPapCompatibilityResolver :
        IGAibCompatibilityResolver
    {
        GAibCompatibilityResolverResult? IGAibCompatibilityResolver
            .ResolveVersionType(IGAibProtocolRequest protocolRequest)
        {
            if (protocolRequest.ConnectorType.StartsWith("Telvovio.Pap.Interface.IGPapKonektorNen,"))
            {
                return GAibCompatibilityResolverResult.AllowAnyVersion(protocolRequest);
            }

            return null;
        }
    }
}
