namespace Telvovio.Aib.Server;

/// <summary>
/// The settings of the AIB host (AibConfigNET48), registered in the component catalog when the gateway starts.
/// </summary>
public interface IAibConfig
{
}
