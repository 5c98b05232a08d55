/*
 * Grants any-version compatibility to requests whose connector type matches the KZMU connector
 * interface and assembly, and returns null for every other request.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Server
{
    public sealed class GKonektorKZMUCompatibilityResolver : IGAibCompatibilityResolver
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        GAibCompatibilityResolverResult IGAibCompatibilityResolver.ResolveVersionType(IGAibProtocolRequest protocolRequest)
        {
            // A prefix match, so any version or key details after the assembly name still match.
            if (protocolRequest.ConnectorType.StartsWith("Telvovio.Wfl.Interface.IGKonektorKZMU, Telvovio.Wfl.Interface"))
            {
                return GAibCompatibilityResolverResult.AllowAnyVersion(protocolRequest);
            }

            return null;
        }
    }
}
