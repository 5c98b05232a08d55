/*
 * Maps each supported service to its Microsoft scope list and throws for any other service.
 * Entries ending in /.default request the application's configured permissions on that resource,
 * and MSI depends on that suffix to find the resource. The Exchange entries instead name delegated
 * permissions alongside openid, profile and offline_access.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Support.Auth.MicrosoftAzure;

// https://docs.microsoft.com/en-us/azure/active-directory/develop/scopes-oidc
// https://docs.microsoft.com/en-us/azure/active-directory/develop/v2-permissions-and-consent
internal sealed class MicrosoftAzureScopeBuilder : IOAuthScopeBuilder
{
	IEnumerable<string> IOAuthScopeBuilder.GetScopes(IGOAuthProfile profile, OAuthService service) =>
		service switch
		{
			OAuthService.ExchangeSmtp =>
				new[] {"openid", "profile", "offline_access", "https://outlook.office.com/SMTP.Send"},
			OAuthService.ExchangePop =>
				new[] {"openid", "profile", "offline_access", "https://outlook.office365.com/POP.AccessAsUser.All"},
			OAuthService.KeyVault =>
				new[] {"https://vault.azure.net/.default"},
			OAuthService.ManagedIdentity =>
				new[] {"offline_access", "https://graph.microsoft.com/.default"},
			OAuthService.LedgerService =>
				new[] {"api://656a65f2-7fca-4984-84c2-b66c9f644b24/.default"},
			OAuthService.CognitiveServices =>
				new[] {"https://cognitiveservices.azure.com/.default"},
			_ => throw new NotImplementedException($"Cannot get scopes for service: [{service}]")
		};
}
