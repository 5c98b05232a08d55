/*
 * Implements the authorization code flow for one external provider whose endpoints depend on the
 * service. OAuthService.BankGateway sends both the authorize and token calls to a gateway host,
 * and every other service sends them to the provider's own security host. A caller first sends the
 * user to the URI from GetAuthorizationUri, which carries the URL-encoded state secret and scope.
 * The caller then passes the returned code to RedeemCode, and later calls RefreshAccessToken with
 * the stored refresh token. Scopes come from the scope builder handed to the base class.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Telvovio.General;

namespace Telvovio.Support.Auth.CSAS;

/// <summary>
/// https://developers.csas.cz/api/portal/kb/kb/restApi/fileList
/// https://developers.csas.cz/api/reference/en/www/kb/getting-started
/// </summary>
internal class AuthorizationCode : OAuthAbstractProtocol, IAuthorizationCode
{
	internal AuthorizationCode(IGOAuthProfile profile, OAuthService service) : base(profile, service, new CSASScopeBuilder())
	{
	}

	internal override string Name => "ČSAS";

	/// <summary>
	/// Both endpoint properties are re-evaluated on each access and switch on the same condition,
	/// so an authorization and its redemption always go to the same host.
	/// </summary>
	private string AuthEndpointUrl => Service == OAuthService.BankGateway
		? "https://gordicbankgateway.example/OAuth/Authorize"
		: "https://bezpecnost.csas.cz/mep/fs/fl/oauth2/auth";

	private string TokenEnpointUrl => Service == OAuthService.BankGateway
		? "https://gordicbankgateway.example/OAuth/Token"
		: "https://bezpecnost.csas.cz/mep/fs/fl/oauth2/token";

	/// <summary>
	/// Here the redirect URI is passed as is, while state and scope are URL-encoded; RedeemCode
	/// instead encodes the redirect URI it sends.
	/// </summary>
	Uri IAuthorizationCode.GetAuthorizationUri(OAuth_AbstractAuthorizationCodeFlow.Tokens tokens) =>
		OAuthTools.BuildUri(AuthEndpointUrl,
			$"redirect_uri={Profile.RedirectUrl}",
			$"client_id={Profile.ClientId}",
			"response_type=code",
			"access_type=offline",
			$"state={System.Net.WebUtility.UrlEncode(tokens.State.Secret)}",
			$"scope={System.Net.WebUtility.UrlEncode(Scope)}");

	/// <summary>
	/// The same fixed value is returned by all three authorization code classes in this document.
	/// </summary>
	int IAuthorizationCode.RefreshTokenExpiresIn => 1209600;

	TokenResponseDTO IAuthorizationCode.RedeemCode(string code, IPasswordSecret codeVerifier)
	{
		// Code travels in the query string, not the form body; only the redirect URI is
		// encoded. The secret is sent in the form body.
		var url = OAuthTools.BuildUri(TokenEnpointUrl,
			$"code={code}",
			$"redirect_uri={System.Net.WebUtility.UrlEncode(Profile.RedirectUrl)}").AbsoluteUri;

		var httpClient = HttpClientFactory.CreateHttpClient(url);
		var request = new HttpRequestMessage(HttpMethod.Post, url)
		{
			Content = new FormUrlEncodedContent(new Dictionary<string, string>
				{
					{"client_id", Profile.ClientId},
					{"scope", Scope},
					{"grant_type", "authorization_code"},
					{"code_verifier", codeVerifier.Secret},
					{"client_secret", Profile.ClientSecret.Secret}
				}
			)
		};
		// The send is not awaited here; the pending task goes straight to the reader, which
		// produces the DTO.
		var responseMessage = httpClient.SendAsync(request, StopToken);

		var ret = Reader.ReadJSONResponse<TokenResponseDTO>(url, responseMessage);
		// Only redemption checks the token type, and the check is case-insensitive: "Bearer" or
		// "BEARER" passes, and any other type throws before the token is returned to the caller.
		if (ret.TokenType.ToLowerInvariant() != "bearer")
		{
			throw new("Unexpected token: [" + ret.TokenType + "]");
		}

		return ret;
	}

	/// <summary>
	/// As in redemption, the secret is sent in the form body here.
	/// </summary>
	TokenResponseDTO IAuthorizationCode.RefreshAccessToken(OAuthTokenSecret refreshToken)
	{
		// Refresh posts to the plain token endpoint with no query string, and unlike RedeemCode it
		// does not check the token type.
		var httpClient = HttpClientFactory.CreateHttpClient(TokenEnpointUrl);
		var request = new HttpRequestMessage(HttpMethod.Post, TokenEnpointUrl)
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
		return Reader.ReadJSONResponse<TokenResponseDTO>(TokenEnpointUrl, responseMessage);
	}
}
