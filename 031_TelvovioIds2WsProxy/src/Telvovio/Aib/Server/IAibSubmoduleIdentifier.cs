using Telvovio.General.ApplicationInterface;

namespace Telvovio.Aib.Server;

/// <summary>
/// A web service of the AIB that names the module (converter) it belongs to; the access check, the
/// licence check and the call log go by this module.
/// </summary>
public interface IAibSubmoduleIdentifier
{
    AibModules Module { get; }
}
