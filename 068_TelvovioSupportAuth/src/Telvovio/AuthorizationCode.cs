/*
 * Implements the authorization code flow with PKCE against the program's own OAuth server. The
 * static helpers append fixed paths to a base URL, and both the authorization page and the token
 * endpoint are built from one fixed base address. GetAuthorizationUri sends an S256 challenge of
 * the flow's code verifier. RedeemCode later posts that verifier with the code, redirect URI and
 * client secret, and RefreshAccessToken posts a stored refresh token to the same endpoint. The
 * request parameters mirror the Microsoft authorization code class.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Telvovio.General;

namespace Telvovio.Support.Auth.Telvovio;

internal sealed class AuthorizationCode : OAuthAbstractProtocol, IAuthorizationCode
{
	internal AuthorizationCode(IGOAuthProfile profile, OAuthService service) : base(profile, service, new TelvovioScopeBuilder())
	{
	}

	public static string BuildOAuthServerUrl(string url)
	{
		return $"{url}/secured/OAuth.aspx";
	}

	public static string BuildTokenEndpointUrl(string url)
	{
		return $"{url}/OAuthCode.ashx";
	}

	private string TokenEndpointUrl => BuildTokenEndpointUrl(TODO_TELVOVIO_Url);
	private string TODO_TELVOVIO_Url => "http://localhost/dev/Telvovio.App.WsClient";

	/// <summary>
	/// Prompt is omitted when left unspecified. Scope and state are URL-encoded, while the redirect
	/// URI is passed raw.
	/// </summary>
	Uri IAuthorizationCode.GetAuthorizationUri(OAuth_AbstractAuthorizationCodeFlow.Tokens tokens)
	{
		var codeChallenge = OAuthTools.GenerateCodeChallenge(tokens.CodeVerifier);
		return OAuthTools.BuildUri(BuildOAuthServerUrl(TODO_TELVOVIO_Url),
			$"client_id={Profile.ClientId}",
			"response_type=code",
			Profile.Prompt == OAuthPrompt.LeaveUnspecified ? string.Empty : $"&prompt={GetOAuthPrompt2String()}",
			$"redirect_uri={Profile.RedirectUrl}",
			"response_mode=query",
			$"scope={System.Net.WebUtility.UrlEncode(Scope)}",
			$"state={System.Net.WebUtility.UrlEncode(tokens.State.Secret)}",
			$"code_challenge={codeChallenge}",
			"code_challenge_method=S256");
	}

	int IAuthorizationCode.RefreshTokenExpiresIn => 1209600;

	internal override string Name => "Telvovio authorization code flow";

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
	/// The verifier must match the challenge sent in the authorization URI, or the code will not
	/// redeem.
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
	/// Uses the same mapping as the Microsoft class: any other value becomes "login".
	/// </summary>
	private string GetOAuthPrompt2String()
	{
		return Profile.Prompt switch
		{
			OAuthPrompt.SelectAccount => "select_account",
			OAuthPrompt.Consent => "consent",
			OAuthPrompt.None => "none",
			_ => "login"
		};
	}
}
