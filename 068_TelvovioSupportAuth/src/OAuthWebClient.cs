/*
 * Runs the browser side of an OAuth authorization-code flow with PKCE, using caller-supplied
 * callbacks for the profile, server URL, scope, session storage, query string and client secret. A
 * token already in the session is returned at once. With no stored state, it creates a state and a
 * code verifier, saves them and returns a redirect URL. Otherwise it checks the state returned in
 * the query string, redeems the code at the token endpoint and saves the token. Each call moves
 * one step, and the caller calls again after the redirect back.
 */
using System;
using System.Net;
using System.Net.Http;
using Telvovio.General;
using Telvovio.Support.Auth.Telvovio;
using Newtonsoft.Json;

namespace Telvovio.Support.Auth
{
	public static class OAuthWebClient
	{
		private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();

		/// <summary>
		/// Used to make requests: OAuth/Accesstoken
		/// </summary>
		public static Func<HttpClient> HttpClientFactory { get; } = () => new HttpClient();

		public static AuthorizeResult EnsureAccessToken(Func<IGOAuthProfile> loadProfile,
														Func<IGOAuthProfile, string> getOAuthServerUrl,
														Func<IGOAuthProfile, string> getScope, // for scope
														Func<OAuth, string> loadSession,
														Action<OAuth, string> saveSession,
														Func<OAuth, string> getQueryString, // for Code, State
														Func<IGOAuthProfile, IPasswordSecret> getClientSecret) // for ClientSecret
		{
			// Generated per call and returned in either Failed result.
			var LogErrorId = Guid.NewGuid();

			if (loadProfile == null)
				throw new ArgumentNullException("loadProfile cannot be null");

			// Only loadProfile is null-checked; the other callbacks must be non-null.
			var profile = loadProfile() ?? throw new ArgumentNullException("profile", "Cannot load OAuth-profile");

			Logger.Debug(text: "OAuth[{Profile}]-profile-loaded: {Id}", profile.Name, profile.Id);

			// always check if the token already exist
			var token = loadSession.Invoke(OAuth.AccessToken);
			// An empty string counts as no token, the same as null.
			if (!string.IsNullOrEmpty(token))
				return new AuthorizeResult.Success(accessToken: token, state: string.Empty);

			var scope = getScope(profile);

			var state = loadSession.Invoke(OAuth.State);

			// an oauth2 is not completed make a redirect first
			if (state == null)
			{
				// random string for the OAuth server
				state = OAuthTools.GenerateRandomString(32);
				Logger.Debug(text: "OAuth[{Profile}]-state generated: {State}", args: new object[] { profile.Name, state });
				saveSession(OAuth.State, state);
				var codeVerifier = OAuthTools.GenerateRandomString(32);
				saveSession(OAuth.CodeVerifier, codeVerifier);

				// make the URL + store
				var oauth = BuildOAuthRedirectUrl(url: getOAuthServerUrl(profile), profile, scope, state, codeVerifier);
				Logger.Debug(text: "OAuth[{Profile}]-url generated: {OAuthUrl}", args: new object[] { profile.Name, oauth });

				return new AuthorizeResult.Redirect(oauth.AbsoluteUri);
			}

			try
			{
				// read the code and state from the url
				var contextState = getQueryString(OAuth.State);

				# region CheckState
				// Any mismatch throws, including a state missing from the URL.
				if (state != contextState)
				{
					var msg = "Corrupted state session-state:" + state + " != url-state:" + contextState;
					Logger.Error(msg);
					throw new AccessViolationException(msg);
				}
                #endregion

				// A missing code throws into the same catch below.
				var tokenResponse = getQueryString(OAuth.Code) ?? throw new ArgumentNullException("OAuth[" + profile.Name + "] [code] is null - wrong redirection/firewall");

				var clientSecret = getClientSecret(profile);


				// Sends the verifier stored in the session, which must match the challenge sent in
				// the redirect URL.
				var code = RedeemCode(url: getOAuthServerUrl(profile), code: tokenResponse, scope: scope, profile, clientSecret, loadSession.Invoke(OAuth.CodeVerifier));

				if (code != null)
				{
					Logger.Debug(text: "OAuth[{Profile}]-success", args: new object[] { profile.Name });

					saveSession(OAuth.AccessToken, code.AccessToken);
					// State and code are cleared but the verifier stays; the saved token makes
					// later calls return Success with an empty State.
					saveSession(OAuth.State, null);
					saveSession(OAuth.Code, null);
					GLogManager.SIEM.Info(text: "OAuth[{ProfileName}]-success, scope: {Scope}, access token success", profile.Name, scope);

					return new AuthorizeResult.Success(accessToken: code.AccessToken, state: state);
				}
				else
				{
					GLogManager.SIEM.Error(text: "OAuth[{ProfileName}]-null-access-token-(null) , scope: {scope}, access token FAILED", profile.Name, scope);

					return new AuthorizeResult.Failed(LogErrorId);
				}
			}
			catch (Exception ex)
			{
				// The session's token, state and code are cleared here, so the next call finds no
				// state and starts a new redirect.
				Logger.Error(exception: ex, text: "OAuth[{ProfileName}]-cannot redeem code", profile.Name);
				GLogManager.SIEM.Error(exception: ex, text: "OAuth[{ProfileName}]-access-token(ex), scope: {scope}", profile.Name, scope);

				saveSession(OAuth.AccessToken, null);
				saveSession(OAuth.State, null);
				saveSession(OAuth.Code, null);
			}

			// Reached only after the catch, because both branches of the try return.
			return new AuthorizeResult.Failed(LogErrorId);
		}

		/// <summary>
		/// Keys used for both session storage and query-string reads.
		/// </summary>
		public enum OAuth
		{
			State,
			AccessToken,
			Code,
			CodeVerifier
		}

		private static TokenResponseDTO RedeemCode(string url, string code, string scope, IGOAuthProfile profile, IPasswordSecret clientSecret, string codeVerifier)
		{
			// Posts a form with client id, scope, code, redirect URI, grant type, verifier and
			// client secret, then blocks on the reply.
			string authCodeUrl = AuthorizationCode.BuildTokenEndpointUrl(url);

			var task = HttpClientFactory().SendAsync(new HttpRequestMessage(HttpMethod.Post, authCodeUrl)
			{
				Content = new FormUrlEncodedContent(new System.Collections.Generic.Dictionary<string, string>()
				{
					{ "client_id", profile.ClientId },
					{ "scope", scope },
					{ "code", code},
					{ "redirect_uri", profile.RedirectUrl },
					{ "grant_type", "authorization_code" },
					{ "code_verifier", codeVerifier },
					{ "client_secret", clientSecret.Secret }
				})
			});

			var jsonResponse = task.Result.Content.ReadAsStringAsync().Result;
			// A success status whose body is not valid JSON is logged and falls through to the
			// same GException as a failed status.
			if (task.Result.IsSuccessStatusCode)
			{
				try
				{
					return JsonConvert.DeserializeObject<TokenResponseDTO>(jsonResponse);
				}
				catch (JsonReaderException ex)
				{
					Logger.Error(ex, text: "OAuth[{ProfileName}]-cannot-redeem-code(ex), json-parse-failed: {HttpResponseCode}, please check url: {Url}", task.Result.StatusCode, profile.Name, authCodeUrl);
				}
			}

			Logger.Error(text: "OAuth[{ProfileName}]-cannot-redeem-code(fail), http-response-code: {HttpResponseCode}, json: {Json}, please check ClientSecret", task.Result.StatusCode, profile.Name, jsonResponse);

			throw new GException(24700003, 24700003, profile.Name, authCodeUrl);
		}

		private static Uri BuildOAuthRedirectUrl(string url, IGOAuthProfile profile, string scope, string state, string codeVerifier)
		{
			// Only state is URL-encoded; the other values go in as they are. The challenge is the
			// S256 hash of the verifier saved in the session.
			return OAuthTools.BuildUri(AuthorizationCode.BuildOAuthServerUrl(url), new[]
			{
					"client_id="+profile.ClientId,
					"response_type=code",
					"redirect_uri="+profile.RedirectUrl,
					"response_mode=query",
					"scope="+scope,
					"state="+WebUtility.UrlEncode(state),
					"code_challenge="+ OAuthTools.GenerateCodeChallenge(new GSecureString(codeVerifier)), 
					"code_challenge_method=S256"
				});
		}

		#region AuthorizeResult
		/// <summary>
		/// Result of one EnsureAccessToken step: Redirect holds the authorization URL, Failed holds
		/// the per-call error id, and Success holds the token and its state. That state is empty
		/// when the token came from the session.
		/// </summary>
		public abstract class AuthorizeResult
		{
			protected AuthorizeResult()
			{
			}

			public class Redirect : AuthorizeResult
            {
				public readonly string Url;

				internal Redirect(string url)
                {
					this.Url = url;
                }
            }

			public sealed class Failed : AuthorizeResult
			{
				public readonly Guid ErrorId;

				internal Failed(Guid errorId)
				{
					this.ErrorId = errorId;
				}
            }

			public sealed class Success : AuthorizeResult
			{
				public readonly string AccessToken;
				public readonly string State;

				internal Success(string accessToken, string state)
				{
					this.AccessToken = accessToken;
					this.State = state;
				}
			}
		}
        #endregion
	}
}
