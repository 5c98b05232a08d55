using Telvovio.General.ApplicationInterface;

namespace Telvovio.Aib.Server;

/// <summary>
/// The modules (converters) the AIB serves, as their services declare them (AibModuleAttribute).
/// </summary>
public interface IAibDispatchCatalog
{
    /// <summary>The AibModuleAttribute of the ASMX services of the module; null when no service has one.</summary>
    AibModuleAttribute FindAsmxModuleIdentifier(AibModules module);
}
