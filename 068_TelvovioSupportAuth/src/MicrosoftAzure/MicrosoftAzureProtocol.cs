using Telvovio.General;

namespace Telvovio.Support.Auth.MicrosoftAzure;

/// <summary>
/// Shared base for Azure AD flows; both endpoints depend only on the tenant id.
/// </summary>
internal abstract class MicrosoftAzureProtocol : OAuthAbstractProtocol
{
	protected MicrosoftAzureProtocol(IGOAuthProfile profile, OAuthService service) : base(profile, service, new MicrosoftAzureScopeBuilder())
	{
	}

	/// <summary>
	/// An empty tenant id yields a malformed path.
	/// </summary>
	protected string TokenEndpointUrl => $"https://login.microsoftonline.com/{Profile.MS_TenantId}/oauth2/v2.0/token";

	protected string DeviceEndpointUrl => $"https://login.microsoftonline.com/{Profile.MS_TenantId}/oauth2/v2.0/devicecode";
}
