/*
 * Maps each service to its scope list, and unsupported services throw NotImplementedException.
 */
namespace Telvovio.Support.Auth.CSAS
{
	using global::Telvovio.General;
	using System;
	using System.Collections.Generic;

	internal sealed class CSASScopeBuilder : IOAuthScopeBuilder
	{
		IEnumerable<string> IOAuthScopeBuilder.GetScopes(IGOAuthProfile profile, OAuthService service)
		{
			switch (service)
			{
				case OAuthService.ČSAS:
					return new[] { "siblings.accounts", "siblings.payments" };
				case OAuthService.ČSAS_SandboxTesting:
					return new[] { "" };
			}
			throw new NotImplementedException($"Cannot get scopes for service: [{service}]");
		}
	}
}
