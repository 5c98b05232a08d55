/*
 * Picks a protocol factory from the profile's service provider and lets it build the
 * OAuthAbstractProtocol for the given service; a new factory is created on each call.
 */
using System;
using Telvovio.General;
using Telvovio.Support.Auth.CSAS;
using Telvovio.Support.Auth.Telvovio;
using Telvovio.Support.Auth.MicrosoftAzure;

namespace Telvovio.Support.Auth
{
	internal abstract class ProtocolFactory
	{
		internal abstract OAuthAbstractProtocol CreateProtocol(IGOAuthProfile profile, OAuthService service);
		internal static OAuthAbstractProtocol Create(IGOAuthProfile profile, OAuthService service)
		{
			ProtocolFactory factory;

			switch (profile.ServiceProvider)
			{
				case OAuthServiceProvider.Microsoft365:
					factory = new MicrosoftAzureProtocolFactory();
					break;

				case OAuthServiceProvider.CSAS:
					factory = new CSASProtocolFactory();
					break;

				case OAuthServiceProvider.Telvovio:
					factory = new TelvovioProtocolFactory();
					break;

				// Any other provider throws NotSupportedException naming the provider, the
				// profile's name and id, and the service.
				default: throw new NotSupportedException($"Unsupported OAuth-service provider: {profile.ServiceProvider} [{profile.Name} - {profile.Id}] service: {service}");
			}

			return factory.CreateProtocol(profile, service);
		}
	}
}
