/*
 * Runs the authorization-code flow for a desktop application in one blocking call. When neither a
 * stored access token nor a refresh succeeds, NegotiateAccessToken creates a state and verifier
 * and opens the browser. It then starts a local HTTP listener through HttpServerTask, which reads
 * the code and state from the redirect's query string. RedeemAccessToken checks the state, redeems
 * the code, and returns both the token and the HTML page shown to the user. ExecuteTokenExtension
 * plays no part here and returns an empty string.
 */
using Telvovio.General;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Security;
using static Telvovio.General.GLogManager;

namespace Telvovio.Support.Auth
{
    [SecurityCritical]
    internal sealed class OAuth_AuthorizationCodeFlowWinApplication : OAuth_AbstractAuthorizationCodeFlow
    {
        private static readonly IGLogger LOG = CurrentClassLogger();

        internal OAuth_AuthorizationCodeFlowWinApplication(OAuthService service, IGOAuthProfile profile) : base(service, profile)
        {
        }

        public override string ExecuteTokenExtension(Dictionary<OAuthTokenType, string> tokens)
        {
            return string.Empty; 
        }

        [SecurityCritical]
        public override OAuthTokenSecret NegotiateAccessToken()
        {
            OAuthTokenSecret accessToken = base.NegotiateAccessToken();

            if (accessToken.Exists)
            {
                return accessToken;
            }
            LOG.Trace("AccessToken not exist");

            var stateToken = ReadToken(OAuthTokenType.State);
            // A stored state means another login is pending; that state token must be deleted
            // before a retry can start.
            if (stateToken.Exists)
                throw new Exception("Another login in progress - delete state token");

            LOG.Trace("StateToken not exist - creating new");

            var tokens = CreateStateTokens();
            
            UserAgent.StartBrowser(GetAuthorizationUri(tokens));

            // Waits synchronously on the listener task's Result. The first lambda pulls code and
            // state from the request; the second builds the result whose AccessToken is returned.
            return HttpServerTask.Start(OAuthRuntime, Profile, (HttpContext) =>
            {
                return new CodeAndStateDTO
                {
                    Code = HttpContext.Request.QueryString.Get("code"),
                    State = HttpContext.Request.QueryString.Get("state"),
                };
            },
            codeAndState =>
            {
                return RedeemAccessToken(tokens, codeAndState, accessToken);
            }).Result.AccessToken;
        }

        class HttpServerTaskResultAuthFlow : HttpServerTask.HttpServerTaskResult
        {
            internal OAuthTokenSecret AccessToken;
        }

        /// <summary>
        /// A state mismatch invalidates the tokens and throws. On a match, a failed redemption
        /// returns the caller's empty token plus the failure page instead of throwing. The finally
        /// block drops the state and verifier once the attempt ends.
        /// </summary>
        HttpServerTaskResultAuthFlow RedeemAccessToken(Tokens tokens, CodeAndStateDTO codeAndStateDTO, OAuthTokenSecret emptyToken)
        {
            if (!IsExpectedState(tokens.State, codeAndStateDTO.State))
            {
                tokens?.Invalidate(TokenStorage);
                throw new Exception("Invalid State: " + codeAndStateDTO.State + ", expected: " + tokens.State.Secret);
            }
            try
            {
                var newAccessTokenSecret = RedeemCode(codeAndStateDTO.Code, tokens.CodeVerifier);
                return new HttpServerTaskResultAuthFlow { AccessToken = newAccessTokenSecret, Html = GetHtmlResponse(newAccessTokenSecret) };
            }
            catch (Exception x)
            {
                LOG.Error(x, "Failed to get AccessToken");

                return new HttpServerTaskResultAuthFlow { AccessToken = emptyToken, Html = GetFailedHtmlResponse() };
            }
            finally
            {
                tokens.Invalidate(TokenStorage);
            }
        }
    }
}
