using Telvovio.General;
using System.Security;

namespace Telvovio.Support.Auth
{
    /// <summary>OAuth2 protocol utilizing OAuth 2.0 device authorization grant flow
    /// The best practice for the device flow for an application that has a web browser available for
    /// authentication is to use the OAuth 2.0 authorization code with Proof Key for Code Exchange(PKCE), see
    /// https://learn.microsoft.com/en-us/azure/active-directory/develop/v2-oauth2-device-code
    /// </summary>
    /// <inheritdoc/>
    [SecurityCritical]
    internal sealed class OAuth_DeviceFlowWinApplication : OAuth_AbstractDeviceFlow
    {
        /// <summary>
        /// All device-flow behaviour is inherited unchanged; this type only marks the variant used
        /// by desktop applications with the given service and profile.
        /// </summary>
        internal OAuth_DeviceFlowWinApplication(OAuthService service, IGOAuthProfile profile) : base(service, profile)
        {
        }
    }
}
