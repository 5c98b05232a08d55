namespace Telvovio.General
{
    /// <summary>A request as the AIB protocol carries it: the assembly-qualified name of the connector interface it calls.</summary>
    public interface IGAibProtocolRequest
    {
        string ConnectorType { get; }
    }

    /// <summary>
    /// Decides which connector version serves a request of another version (a resolver of a module's
    /// connectors); null when the resolver gives no result for the request's connector.
    /// </summary>
    public interface IGAibCompatibilityResolver
    {
        GAibCompatibilityResolverResult ResolveVersionType(IGAibProtocolRequest protocolRequest);
    }

    /// <summary>The answer of a resolver: the connector type of the request, and whether any of its versions is accepted.</summary>
    public class GAibCompatibilityResolverResult
    {
        private GAibCompatibilityResolverResult(string connectorType, bool anyVersion)
        {
            ConnectorType = connectorType;
            AnyVersion = anyVersion;
        }

        public string ConnectorType { get; private set; }
        public bool AnyVersion { get; private set; }

        public static GAibCompatibilityResolverResult AllowAnyVersion(IGAibProtocolRequest protocolRequest)
        {
            return new GAibCompatibilityResolverResult(protocolRequest.ConnectorType, true);
        }
    }
}
