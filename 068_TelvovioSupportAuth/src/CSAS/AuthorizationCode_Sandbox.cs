/*
 * Runs the OAuth authorization-code flow against a sandbox identity provider. It builds the
 * browser authorization URI, exchanges the returned code for tokens and refreshes access tokens.
 * The endpoint URLs are chosen from the Service value, and the scope string comes from
 * CSASScopeBuilder, which is handed to the base constructor. Both token calls post a form-encoded
 * body through a client from HttpClientFactory. They can be cancelled through StopToken, and
 * Reader.ReadJSONResponse parses the JSON reply into TokenResponseDTO.
 */
namespace Telvovio.Support.Auth.CSAS
{
	using global::Telvovio.General;
	using Newtonsoft.Json;
	using System;
	using System.Collections.Generic;
	using System.Net;
	using System.Net.Http;
	using System.Threading.Tasks;

	internal class AuthorizationCode_Sandbox : OAuthAbstractProtocol, IAuthorizationCode
	{
		/// <summary>
		/// may throw <see cref="NotImplementedException"/>
		/// </summary>
		internal AuthorizationCode_Sandbox(IGOAuthProfile profile, OAuthService service) : base(profile, service, new CSASScopeBuilder())
		{
			// The base constructor has already run when this check happens, so an unsupported
			// service still fails with NotImplementedException before any flow method can be
			// called.
			switch (service)
			{
				case OAuthService.ČSAS: break;
				case OAuthService.ČSAS_SandboxTesting: break;
				default: throw new NotImplementedException($"The [{service}] service is not supported by [{Name}]");
			}
		}
		#region IOAuthProtocol

		internal override string Name { get { return "ČSAS sandbox"; } }

		#endregion IOAuthProtocol
		#region AuthorizationCode

		private string AuthEndpointUrl
		{
			get
			{
				// ČSAS uses the default sandbox endpoint, and ČSAS_SandboxTesting uses its own
				// endpoint. The constructor lets only these two services through.
				switch (Service)
				{
					case OAuthService.ČSAS_SandboxTesting: return "https://bankgateway.example/OAuth/Authorize";
					default: return "https://webapi.developers.erstegroup.com/api/csas/sandbox/v1/sandbox-idp/auth";
				}
			}
		}

		private string TokenEnpointUrl
		{
			get
			{
				switch (Service)
				{
					case OAuthService.ČSAS_SandboxTesting: return "https://bankgateway.example/OAuth/Token";
					default: return "https://webapi.developers.erstegroup.com/api/csas/sandbox/v1/sandbox-idp/token";
				}
			}
		}
		Uri IAuthorizationCode.GetAuthorizationUri(OAuth_AbstractAuthorizationCodeFlow.Tokens tokens)
		{
			// Only state and scope are URL-encoded here; redirect_uri and client_id are added
			// exactly as the profile holds them.
			return OAuthTools.BuildUri(AuthEndpointUrl,
				"redirect_uri=" + Profile.RedirectUrl,
				"client_id=" + Profile.ClientId,
				"response_type=code",
				"access_type=offline",
				$"state={WebUtility.UrlEncode(tokens.State.Secret)}",
				$"scope={WebUtility.UrlEncode(Scope)}"
				);
		}

		int IAuthorizationCode.RefreshTokenExpiresIn
		{
			// 14 days × 86,400 seconds = 1,209,600 seconds.
			get { return (int)TimeSpan.FromDays(14).TotalSeconds; }
		}

		TokenResponseDTO IAuthorizationCode.RedeemCode(string code, IPasswordSecret codeVerifier)
		{

			// The body carries the PKCE code_verifier together with the client secret and the same
			// scope and redirect_uri that were sent in the authorization URI.
			var reqContent = new Dictionary<string, string>
			{
				{"client_id", Profile.ClientId},
				{"scope", Scope},
				{"code", code},
				{"redirect_uri",Profile.RedirectUrl},
				{ "grant_type", "authorization_code"},
				{"code_verifier", codeVerifier.Secret},
				{"client_secret", Profile.ClientSecret.Secret}
			};

			string jsonResp;
			Task<HttpResponseMessage> req;
			HttpClient httpClient = HttpClientFactory.CreateHttpClient(TokenEnpointUrl);
			req = httpClient.SendAsync(new HttpRequestMessage(HttpMethod.Post, TokenEnpointUrl) { Content = new FormUrlEncodedContent(reqContent) }, StopToken);
			// The raw JSON text comes back through jsonResp, but only the parsed DTO is used.
			var resp = Reader.ReadJSONResponse<TokenResponseDTO>(TokenEnpointUrl, req, out jsonResp);
			// The check ignores case, so "Bearer" or "BEARER" passes. Any other token type throws,
			// and the caller gets no tokens.
			if (resp.TokenType.ToLowerInvariant() != "bearer")
				throw new Exception("Unexpected token: [" + resp.TokenType + "]");
			return resp;
		}

		TokenResponseDTO IAuthorizationCode.RefreshAccessToken(OAuthTokenSecret refreshToken)
		{
			// A refresh sends the stored refresh token with the client credentials and scope. No
			// code_verifier or redirect_uri is needed.
			var reqContent = new Dictionary<string, string>
			{
				{ "client_id", Profile.ClientId},
				{"scope", Scope},
				{"refresh_token", refreshToken.Secret},
				{"grant_type", "refresh_token"},
				{"client_secret", Profile.ClientSecret.Secret}
			};

			HttpClient httpClient = HttpClientFactory.CreateHttpClient(TokenEnpointUrl);
			Task<HttpResponseMessage> req = httpClient.SendAsync(new HttpRequestMessage(HttpMethod.Post, TokenEnpointUrl) { Content = new FormUrlEncodedContent(reqContent) }, StopToken);
			string jsonString;
			var resp = Reader.ReadJSONResponse<TokenResponseDTO>(TokenEnpointUrl, req, out jsonString);

			// The parsed response is returned as it is.
			return resp;
		}
		#endregion AuthorizationCode
	}
}
