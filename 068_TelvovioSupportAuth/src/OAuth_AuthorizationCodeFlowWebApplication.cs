/*
 * Handles the web-application form of the authorization-code flow, where the login redirect
 * reaches the server as a separate request. NegotiateAccessToken opens the browser only when no
 * access token and no pending state exist, and returns the empty token in the meantime.
 * ExecuteTokenExtension later checks the callback state, redeems the code and answers with an HTML
 * page.
 */
using System;
using System.Collections.Generic;
using System.Security;
using Telvovio.General;
using static Telvovio.General.GLogManager;

namespace Telvovio.Support.Auth
{
    [SecurityCritical]
    internal sealed class OAuth_AuthorizationCodeFlowWebApplication : OAuth_AbstractAuthorizationCodeFlow
    {
        private static readonly IGLogger LOG = CurrentClassLogger();

        internal OAuth_AuthorizationCodeFlowWebApplication(OAuthService service, IGOAuthProfile profile) : base(service, profile)
        {
        }

        /// <summary>
        /// The callback's State and Code entries are read by key, so a missing one throws into the
        /// catch block. The stored state and verifier are invalidated on every path. A mismatch or
        /// any error gives the failure page.
        /// </summary>
        public override string ExecuteTokenExtension(Dictionary<OAuthTokenType, string> tokens)
        {
            var state = LoadStateTokens();
            try
            {
                if (IsExpectedState(state.State, tokens[OAuthTokenType.State]))
                {
                    return GetHtmlResponse(RedeemCode(tokens[OAuthTokenType.Code], state.CodeVerifier));
                }
                else
                {
                    LOG.Error($"Wrong state - expected: {state.State.Secret}");
                }
            }
            catch (Exception x)
            {
                LOG.Error("Unknown error", x);
            }
            finally
            {
                state.Invalidate(TokenStorage);
            }
                
            return GetFailedHtmlResponse();
        }

        [SecurityCritical]
        public override OAuthTokenSecret NegotiateAccessToken()
        {
            OAuthTokenSecret accessToken = base.NegotiateAccessToken();

            if (accessToken.Exists)
            {
                return accessToken;
            }

            var stateToken = ReadToken(OAuthTokenType.State);

            if (!stateToken.Exists)
            {
                LOG.Trace("StateToken not exist - starting new flow");
                // A pending state token means a login is already under way, so no second browser
                // window is opened.
                UserAgent.StartBrowser(GetAuthorizationUri(CreateStateTokens()));
            }

            return accessToken;
        }

        Tokens LoadStateTokens()
        {
            return new Tokens
            {
                State = ReadToken(OAuthTokenType.State),
                CodeVerifier = ReadToken(OAuthTokenType.CodeVerifier)
            };
        }
    }
}
