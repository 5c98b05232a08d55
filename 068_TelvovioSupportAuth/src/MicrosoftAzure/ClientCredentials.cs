/*
 * Implements the Microsoft client credentials flow, in which the application obtains tokens for
 * itself rather than for a user. GetLoginEndpointUri builds the tenant's admin consent URL, where
 * the application's permissions are granted. GetToken trades the client id and secret for a token
 * at the tenant token endpoint.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Telvovio.General;

namespace Telvovio.Support.Auth.MicrosoftAzure;

internal sealed class ClientCredentials : MicrosoftAzureProtocol, IClientCredentials
{
	internal ClientCredentials(IGOAuthProfile profile, OAuthService service) : base(profile, service)
	{
	}

	internal override string Name => "Microsoft client credentials flow";

	/// <summary>
	/// The three profile fields are checked in this order and the first blank one throws, so a
	/// profile missing both client id and tenant reports only the client id. Whitespace-only values
	/// count as blank.
	/// </summary>
	Uri IClientCredentials.GetLoginEndpointUri(IPasswordSecret state)
	{
		if (string.IsNullOrWhiteSpace(Profile.ClientId))
		{
			throw new GArgumentException(Err.OAuth_GetTestAccessTokenFailedDueToWrongClientId, Profile.Id, Profile.Name);
		}

		if (string.IsNullOrWhiteSpace(Profile.RedirectUrl))
		{
			throw new GArgumentException(Err.OAuth_GetTestAccessTokenFailedDueToWrongRedirectUrl, Profile.Id, Profile.Name);
		}

		if (string.IsNullOrWhiteSpace(Profile.MS_TenantId))
		{
			throw new GArgumentException(Err.OAuth_GetTestAccessTokenFailedDueToWrongTenantId, Profile.Id, Profile.Name);
		}

		// The redirect URL is inserted without URL encoding.
		return new Uri($"https://login.microsoftonline.com/{Profile.MS_TenantId}/adminconsent?client_id={Profile.ClientId}&state={Uri.EscapeDataString(state.Secret)}&redirect_uri={Profile.RedirectUrl}");
	}

	TokenResponseDTO IClientCredentials.GetToken()
	{
		// The secret is checked before any HTTP client or request is created, so the
		// profile-specific error comes first.
		if (!Profile.ClientSecret.Exists)
		{
			throw new GArgumentException(Err.MissingClientSecretForProfile, Profile.ClientSecret, Profile.Id, Profile.Name);
		}

		var httpClient = HttpClientFactory.CreateHttpClient(TokenEndpointUrl);
		var request = new HttpRequestMessage(HttpMethod.Post, TokenEndpointUrl)
		{
			Content = new FormUrlEncodedContent(new Dictionary<string, string>
				{
					{"client_id", Profile.ClientId},
					{"scope", Scope},
					{"client_secret", Profile.ClientSecret.Secret},
					{"grant_type", "client_credentials"}
				}
			)
		};
		var responseMessage = httpClient.SendAsync(request, StopToken);
		return Reader.ReadJSONResponse<TokenResponseDTO>(TokenEndpointUrl, responseMessage);
	}
}
