/*
 * Picks the Microsoft protocol class in two checks. An unlisted service throws before the flow is
 * examined; after that, the profile's flow alone picks the class, so KeyVault with DeviceFlow
 * yields DeviceAutorizationGrant.
 */
using Telvovio.General;

namespace Telvovio.Support.Auth.MicrosoftAzure;

internal class MicrosoftAzureProtocolFactory : ProtocolFactory
{
	internal override OAuthAbstractProtocol CreateProtocol(IGOAuthProfile profile, OAuthService service)
	{
		switch (service)
		{
			// This list must stay in step with MicrosoftAzureScopeBuilder, because every class
			// built here takes its scopes from it.
			case OAuthService.ExchangeSmtp:
			case OAuthService.KeyVault:
			case OAuthService.ManagedIdentity:
			case OAuthService.ExchangePop:
			case OAuthService.LedgerService:
			case OAuthService.CognitiveServices:
			   break;
			default:
				throw new GNotImplementedException(Err.CreateOAuthProtocolImplForService, service);
		}

		switch (profile.Flow)
		{
			case OAuthFlow.AuthorizationCode:
				return new AuthorizationCode(profile, service);
			case OAuthFlow.ClientCredentials:
				return new ClientCredentials(profile, service);
			case OAuthFlow.DeviceFlow:
				return new DeviceAutorizationGrant(profile, service);
			case OAuthFlow.ManagedIdentity:
				return new MSI(profile, service);
			default:
				throw new GNotImplementedException(Err.CreateOAuthProtocolImplForFlow, profile.Flow);
		}
	}
}
