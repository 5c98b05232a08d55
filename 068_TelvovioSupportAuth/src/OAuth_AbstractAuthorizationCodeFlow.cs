/*
 * Implements the authorization-code flow with PKCE for Personal-scope tokens, leaving callback
 * handling to subclasses. NegotiateAccessToken returns a stored access token, or else trades a
 * stored refresh token at the token endpoint. To start a new login, a subclass calls
 * CreateStateTokens, which stores a random state and code verifier, then GetAuthorizationUri to
 * build the browser URL. Once the redirect returns a code, RedeemCode posts it with the same
 * verifier. Both token calls end in StoreRefreshAndAccessTokens, which saves what the server
 * returned.
 */
using Telvovio.General;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using static Telvovio.General.GLogManager;

namespace Telvovio.Support.Auth
{
    [SecurityCritical]
    internal abstract class OAuth_AbstractAuthorizationCodeFlow : OAuthAbstractTokenProvider
    {
        /// <summary>
        /// Length of both the state and code-verifier strings; it is static and not readonly, so a
        /// change applies to every flow instance.
        /// </summary>
        internal static int STATE_TOKEN_LENGTH = 64;
        private static readonly IGLogger LOG = CurrentClassLogger();

        public override string Name
        {
            [SecurityCritical]
            get { return "Authorization code flow - " + (OAuthRuntime.IsWebapplication ? "web" : "desktop"); }
        }

        /// <summary>
        /// Pairs the state and code verifier of one login attempt so they can be stored, read back
        /// and invalidated together.
        /// </summary>
        protected internal class Tokens 
        {
            internal OAuthTokenSecret State;
            internal OAuthTokenSecret CodeVerifier;

            /// <summary>
            /// Subclasses call this when an attempt ends, whether it succeeded or failed, so a
            /// finished attempt's values are dropped from storage.
            /// </summary>
            internal void Invalidate(IOAuthTokenStorage tokenStorage)
            {
                tokenStorage.InvalidateToken(State);
                tokenStorage.InvalidateToken(CodeVerifier);
            }
        };

        /// <summary>
        /// Builds a new HttpClient on each read, pointed at the token endpoint, through the factory
        /// from the component catalog.
        /// </summary>
        protected HttpClient Client
        {
            get
            {
                return GComponentCatalog.Mediate<IGHttpClientFactory>().CreateHttpClient(TokenEndpointUrl);
            }
        }

        internal OAuth_AbstractAuthorizationCodeFlow(OAuthService service, IGOAuthProfile profile) : base(service, profile)
        {
        }

        [SecurityCritical]
        public override OAuthTokenSecret NegotiateAccessToken()
        {
            OAuthTokenSecret accessToken = ReadToken(OAuthTokenType.AccessToken);

            if (accessToken.Exists)
            {
                return accessToken;
            }
            return TryRefreshAccessToken();
        }

        protected override SecretScope FlowSecretScope
        {
            get { return SecretScope.Personal; }
        }

        /// <summary>
        /// The code challenge is the SHA-256 of the verifier's ASCII bytes, Base64URL-encoded
        /// without padding: 32 hash bytes become 43 characters. Method S256 tells the server how to
        /// check the verifier that RedeemCode sends later. Scope and state are URL-encoded; tenant,
        /// client id and redirect URL are appended as stored.
        /// </summary>
        protected Uri GetAuthorizationUriMicrosoft(IPasswordSecret state, IPasswordSecret codeVerifier)
        {
            string codeChallenge = StateTools.Base64UrlEncodeNoPadding(Sha256Ascii(codeVerifier.Secret));

            TraceScope();

            StringBuilder builder = new StringBuilder();
            builder.Append("https://login.microsoftonline.com/" + Profile.MS_TenantId + "/oauth2/v2.0/authorize");
            builder.Append("?client_id=" + Profile.ClientId);
            builder.Append($"&response_type=code");
            // The prompt parameter is left out entirely when the profile's prompt is Unknown.
            if (Profile.Prompt != OAuthPrompt.Unknown)
                builder.Append("&prompt=" + GetOAuthPrompt2String());
            builder.Append("&redirect_uri=" + Profile.RedirectUrl);
            builder.Append("&response_mode=query");
            builder.Append("&scope=" + System.Net.WebUtility.UrlEncode(Scope));
            builder.Append($"&state=" + System.Net.WebUtility.UrlEncode(state.Secret));
            builder.Append($"&code_challenge=" + codeChallenge);
            builder.Append($"&code_challenge_method=S256");

            return new Uri(builder.ToString());
        }

        /// <summary>
        /// Maps the profile prompt to its query value; any value without a case falls back to
        /// "login".
        /// </summary>
        String GetOAuthPrompt2String()
        {
            switch (Profile.Prompt)
            {
                case OAuthPrompt.Login:
                    return "login";
                case OAuthPrompt.None:
                    return "none";
                case OAuthPrompt.Consent:
                    return "consent";
                case OAuthPrompt.SelectAccount:
                    return "select_account";
            }
            return "login";
        }

        /// <summary>
        /// Only Microsoft365 profiles are handled; any other provider throws.
        /// </summary>
        protected Uri GetAuthorizationUri(Tokens tokens)
        {
            if (Profile.ServiceProvider == OAuthServiceProvider.Microsoft365)
            {
                return GetAuthorizationUriMicrosoft(tokens.State, tokens.CodeVerifier);
            }
            throw new Exception(string.Format("Cannot create AuthorizationUrl for: {0} - not implemented", Profile.ServiceProvider));
        }

        /// <summary>
        /// Both values are stored before the browser opens so the callback can read them back. They
        /// share the state-token expiry and this flow's Personal scope.
        /// </summary>
        protected Tokens CreateStateTokens()
        {
            return new Tokens()
            {
                State = TokenStorage.StoreToken(new OAuthTokenSecret(StateTools.GenerateRandomString(STATE_TOKEN_LENGTH), OAuthTokenType.State, STATE_TOKEN_EXPIRES_IN_SECONDS, Service, FlowSecretScope, Profile.Id, Scopes)),
                CodeVerifier = TokenStorage.StoreToken(new OAuthTokenSecret(StateTools.GenerateRandomString(STATE_TOKEN_LENGTH), OAuthTokenType.CodeVerifier, STATE_TOKEN_EXPIRES_IN_SECONDS, Service, FlowSecretScope, Profile.Id, Scopes)),
            };
        }


        private byte[] Sha256Ascii(string text)
        {
            using (SHA256Managed crypt = new SHA256Managed())
            {
                return crypt.ComputeHash(Encoding.ASCII.GetBytes(text));
            }
        }

        /// <summary>
        /// Returns a new access token on success. A missing refresh token, or any failure while
        /// sending or parsing, yields a Null access token. On failure the refresh token is also
        /// invalidated, so it is not tried again.
        /// </summary>
        protected OAuthTokenSecret TryRefreshAccessToken()
        {
            var refreshToken = ReadToken(OAuthTokenType.RefreshToken);
            try
            {
                if (refreshToken.Exists)
                {
                    TraceScope();

                    var request = new HttpRequestMessage(HttpMethod.Post, TokenEndpointUrl)
                    {
                        Content = new FormUrlEncodedContent(new Dictionary<string, string>
                        {
                            { "client_id", Profile.ClientId },
                            { "scope", Scope },
                            { "refresh_token", refreshToken.Secret },
                            { "grant_type", "refresh_token" },
                            { "client_secret", Profile.ClientSecret.Secret }
                        })
                    };

                    // The send is passed to ReadJSON with UserAgent.StopToken as its cancellation
                    // token. The parsed response goes straight into storage.
                    return StoreRefreshAndAccessTokens(ReadJSON<TokenResponseDTO>(Client.SendAsync(request, UserAgent.StopToken)));
                }
                LOG.Trace("RefreshToken not exist");
            } catch (Exception x)
            {
                LOG.Error("Cannot acquire refresh token", x);
                TokenStorage.InvalidateToken(refreshToken);
            }
            return OAuthTokenSecret.Null(OAuthTokenType.AccessToken, Service, FlowSecretScope, Profile.Id, Scopes);
        }

        /// <summary>
        /// Trades the authorization code for tokens. The verifier must be the one whose challenge
        /// went into the authorize URL, and redirect_uri must match the one sent there. Exceptions
        /// are not caught here; the callers decide how to report them.
        /// </summary>
        protected OAuthTokenSecret RedeemCode(string code, IPasswordSecret codeVerifier)
        {
            TraceScope();

            var request = new HttpRequestMessage(HttpMethod.Post, TokenEndpointUrl)
            {
                Content = new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    { "client_id", Profile.ClientId },
                    { "scope", Scope },
                    { "code", code },
                    { "redirect_uri", Profile.RedirectUrl },
                    { "grant_type", "authorization_code" },
                    { "code_verifier", codeVerifier.Secret },
                    { "client_secret", Profile.ClientSecret.Secret }
                })
            };
            return StoreRefreshAndAccessTokens(ReadJSON<TokenResponseDTO>(Client.SendAsync(request, UserAgent.StopToken)));
        }

        /// <summary>
        /// A refresh token is saved only when the response carries a non-empty one; otherwise the
        /// stored refresh token is left untouched. The access token is always saved and returned,
        /// with the server's expires-in value.
        /// </summary>
        OAuthTokenSecret StoreRefreshAndAccessTokens(TokenResponseDTO tokenResponse)
        {
            if (!string.IsNullOrEmpty(tokenResponse.RefreshToken))
            {
                TokenStorage.StoreToken(new OAuthTokenSecret(tokenResponse.RefreshToken, OAuthTokenType.RefreshToken, GetRefreshTokenExpiresIn(), Service, FlowSecretScope, Profile.Id, Scopes));
            }
            return TokenStorage.StoreToken(new OAuthTokenSecret(tokenResponse.AccessToken, OAuthTokenType.AccessToken, tokenResponse.ExpiresIn, Service, FlowSecretScope, Profile.Id, Scopes));
        }
    }
}
