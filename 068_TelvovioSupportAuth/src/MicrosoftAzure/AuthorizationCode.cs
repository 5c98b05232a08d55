/*
 * Implements the Microsoft identity platform authorization code flow with PKCE for one tenant.
 * GetAuthorizationUri derives an S256 code challenge from the flow's code verifier and builds the
 * tenant's authorize URL. After the user returns, RedeemCode posts the code to the tenant token
 * endpoint inherited from MicrosoftAzureProtocol, together with that verifier, the redirect URI
 * and the client secret. RefreshAccessToken posts a stored refresh token to the same endpoint.
 * Scopes come from MicrosoftAzureScopeBuilder, so the service chosen at construction decides which
 * resource the tokens are for.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using Telvovio.General;

namespace Telvovio.Support.Auth.MicrosoftAzure;

internal sealed class AuthorizationCode : MicrosoftAzureProtocol, IAuthorizationCode
{
	internal AuthorizationCode(IGOAuthProfile profile, OAuthService service) : base(profile, service)
	{
	}

	internal override string Name => "Microsoft authorization code flow";

	/// <summary>
	/// When the profile leaves prompt unspecified, an empty string is passed in its place;
	/// otherwise GetOAuthPrompt2String maps the value. response_mode=query makes the code come back
	/// in the redirect's query string.
	/// </summary>
	Uri IAuthorizationCode.GetAuthorizationUri(OAuth_AbstractAuthorizationCodeFlow.Tokens tokens)
	{
		var codeChallenge = OAuthTools.GenerateCodeChallenge(tokens.CodeVerifier);
		return OAuthTools.BuildUri($"https://login.microsoftonline.com/{Profile.MS_TenantId}/oauth2/v2.0/authorize",
			$"client_id={Profile.ClientId}",
			"response_type=code",
			Profile.Prompt == OAuthPrompt.LeaveUnspecified ? string.Empty : $"&prompt={GetOAuthPrompt2String()}",
			$"redirect_uri={Profile.RedirectUrl}",
			"response_mode=query",
			$"scope={WebUtility.UrlEncode(Scope)}",
			$"state={WebUtility.UrlEncode(tokens.State.Secret)}",
			$"code_challenge={codeChallenge}",
			"code_challenge_method=S256");
	}

	int IAuthorizationCode.RefreshTokenExpiresIn => 1209600;

	TokenResponseDTO IAuthorizationCode.RefreshAccessToken(OAuthTokenSecret refreshToken)
	{
		var httpClient = HttpClientFactory.CreateHttpClient(TokenEndpointUrl);
		var request = new HttpRequestMessage(HttpMethod.Post, TokenEndpointUrl)
		{
			Content = new FormUrlEncodedContent(new Dictionary<string, string>
				{
					{"client_id", Profile.ClientId},
					{"scope", Scope},
					{"refresh_token", refreshToken.Secret},
					{"grant_type", "refresh_token"},
					{"client_secret", Profile.ClientSecret.Secret}
				}
			)
		};
		var responseMessage = httpClient.SendAsync(request, StopToken);
		return Reader.ReadJSONResponse<TokenResponseDTO>(TokenEndpointUrl, responseMessage);
	}

	/// <summary>
	/// The code_verifier must be the one whose challenge went into the authorization URI, and
	/// redirect_uri must match it too, or the token endpoint rejects the code.
	/// FormUrlEncodedContent encodes every value, so the raw redirect URL is passed.
	/// </summary>
	TokenResponseDTO IAuthorizationCode.RedeemCode(string code, IPasswordSecret codeVerifier)
	{
		var httpClient = HttpClientFactory.CreateHttpClient(TokenEndpointUrl);
		var request = new HttpRequestMessage(HttpMethod.Post, TokenEndpointUrl)
		{
			Content = new FormUrlEncodedContent(new Dictionary<string, string>
				{
					{"client_id", Profile.ClientId},
					{"scope", Scope},
					{"code", code},
					{"redirect_uri", Profile.RedirectUrl},
					{"grant_type", "authorization_code"},
					{"code_verifier", codeVerifier.Secret},
					{"client_secret", Profile.ClientSecret.Secret}
				}
			)
		};
		var responseMessage = httpClient.SendAsync(request, StopToken);
		return Reader.ReadJSONResponse<TokenResponseDTO>(TokenEndpointUrl, responseMessage);
	}

	/// <summary>
	/// Any value other than the three mapped ones becomes "login"; LeaveUnspecified is filtered out
	/// by the caller before this is reached.
	/// </summary>
	private string GetOAuthPrompt2String()
	{
		switch (Profile.Prompt)
		{
			case OAuthPrompt.SelectAccount:
				return "select_account";
			case OAuthPrompt.Consent:
				return "consent";
			case OAuthPrompt.None:
				return "none";
			default:
				return "login";
		}
	}
}
