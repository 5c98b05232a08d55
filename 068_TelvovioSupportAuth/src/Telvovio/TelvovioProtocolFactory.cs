/*
 * Supports only the authorization code and client credentials flows, chosen by the profile's flow
 * alone without checking the service; any other flow throws.
 */
using Telvovio.General;

namespace Telvovio.Support.Auth.Telvovio;

internal class TelvovioProtocolFactory : ProtocolFactory
{
	internal override OAuthAbstractProtocol CreateProtocol(IGOAuthProfile profile, OAuthService service)
	{
		switch (profile.Flow)
		{
			case OAuthFlow.AuthorizationCode:
				return new AuthorizationCode(profile, service);
			case OAuthFlow.ClientCredentials:
				return new ClientCredentials(profile, service);
			default:
				throw new GNotImplementedException(Err.UnknownOAuthFlow, profile.Flow);
		}
	}
}
