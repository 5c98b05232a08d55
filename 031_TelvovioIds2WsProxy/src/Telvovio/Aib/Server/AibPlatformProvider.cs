using Telvovio.General;

namespace Telvovio.Aib.Server;

/// <summary>
/// The platform provider that the host registered in the component catalog; a missing registration
/// is a GException of the catalog.
/// </summary>
public static class AibPlatformProvider
{
    public static IAibPlatformProvider Current => GComponentCatalog.Mediate<IAibPlatformProvider>();
}
