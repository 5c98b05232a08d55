using Telvovio.General.ApplicationServer;

namespace Telvovio.Aib.Server;

/// <summary>
/// The platform provider that the host registered (GGinWebServiceApplication in the service catalog, or a
/// component of GComponentCatalog); a missing registration is a GException of the catalog.
/// </summary>
public static class AibPlatformProvider
{
    public static IAibPlatformProvider Current => GServiceCatalog.Mediate<IAibPlatformProvider>();
}
