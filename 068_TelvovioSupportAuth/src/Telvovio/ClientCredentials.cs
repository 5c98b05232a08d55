/*
 * Implements the client credentials flow against the program's own OAuth server.
 * GetLoginEndpointUri validates the profile and builds an admin consent URL on a fixed host.
 * GetToken posts the client id, secret and grant type to a token URL taken from the profile's
 * OAUTH_URL attribute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Telvovio.General;

namespace Telvovio.Support.Auth.Telvovio;

internal sealed class ClientCredentials : OAuthAbstractProtocol, IClientCredentials
{
	internal ClientCredentials(IGOAuthProfile profile, OAuthService service) : base(profile, service, new TelvovioScopeBuilder())
	{
	}

	internal override string Name => "Telvovio client credentials flow";

	/// <summary>
	/// Fields are checked in order, and the first blank or whitespace-only one throws a plain
	/// ArgumentException naming the profile.
	/// </summary>
	Uri IClientCredentials.GetLoginEndpointUri(IPasswordSecret state)
	{
		if (string.IsNullOrWhiteSpace(Profile.ClientId))
		{
			throw new ArgumentException("ClientId in profile: " + Profile.Id + " " + Profile.Name + " is invalid");
		}

		if (string.IsNullOrWhiteSpace(Profile.RedirectUrl))
		{
			throw new ArgumentException("RedirectUrl in profile: " + Profile.Id + " " + Profile.Name + " is invalid");
		}

		if (string.IsNullOrWhiteSpace(Profile.MS_TenantId))
		{
			throw new ArgumentException("MS_TenantId in profile: " + Profile.Id + " " + Profile.Name + " is invalid");
		}

		return new Uri($"https://telvovio.example/adminconsent?client_id={Profile.ClientId}&state={Uri.EscapeDataString(state.Secret)}&redirect_uri={Profile.RedirectUrl}");
	}

	TokenResponseDTO IClientCredentials.GetToken()
	{
		// The secret is checked before the token URL is read or any request is built.
		if (!Profile.ClientSecret.Exists)
		{
			throw new Exception("Missing ClientSecret for GetToken() on profile: " + Profile.Id);
		}

		var url = Profile.Attributes.FirstOrDefault(a => a.Name == "OAUTH_URL").Value + "/OAuthCode.ashx/token";
		var httpClient = HttpClientFactory.CreateHttpClient(url);
		var request = new HttpRequestMessage(HttpMethod.Post, url)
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
		return Reader.ReadJSONResponse<TokenResponseDTO>(url, responseMessage);
	}
}
