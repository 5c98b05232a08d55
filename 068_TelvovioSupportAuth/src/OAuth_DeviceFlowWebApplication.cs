using Telvovio.General;
using System.Security;

namespace Telvovio.Support.Auth
{
    /// <summary>OAuth2 protocol utilizing OAuth 2.0 device authorization grant flow - for web applications currenlty not supported
    /// </summary>
    /// <inheritdoc/>
    [SecurityCritical]
    internal sealed class OAuth_DeviceFlowWebApplication : OAuth_AbstractDeviceFlow
    {
        /// <summary>
        /// Adds nothing to the base device flow; all behaviour comes from OAuth_AbstractDeviceFlow.
        /// </summary>
        internal OAuth_DeviceFlowWebApplication(OAuthService service, IGOAuthProfile profile) : base(service, profile)
        {
        }
    }
}
