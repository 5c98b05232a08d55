/*
 * Static OAuth handlers called with a string array whose slot 0 is not read; the later slots hold
 * the operation's arguments. All but OAuthGetAccessTokenClient answer in one format: an empty
 * first element means success and is followed by the values, while a single-element array carries
 * an error message. The token handlers resolve an IOAuthTokenIdP for the profile through the token
 * provider factory, and a provider of another type counts as unsupported. The session, prompt and
 * TOTP handlers use the OAuth runtime and the TOTP service instead. None of the handlers reads the
 * app parameter.
 */
using Telvovio.App.Core;
using Telvovio.App.Server;

namespace Telvovio.General.ApplicationServer
{
    internal static class GApplicationOAuthSupport
    {
        /// <summary>
        /// Resolved from the service catalog on every access, not cached; OAuthRuntime below works
        /// the same way.
        /// </summary>
        static IGOAuthTokenProviderFactory TokenProviderFactory => GServiceCatalog.Mediate<IGOAuthTokenProviderFactory>();

        static IGOAuthRuntime OAuthRuntime => GServiceCatalog.Mediate<IGOAuthRuntime>();

        private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();

        /// <summary>
        /// Looks up an access token by the content in args[1]. It returns the token's secret after
        /// the empty success marker only when the token exists and is still time-valid. A missing
        /// token and an expired one give the same error text, so the caller cannot tell them apart.
        /// </summary>
        internal static string[] OAuthOpenSession(string[] args, GAbstractApplication app)
        {
            var accessTokenContent = args[1];
            try
            {
                var token = OAuthRuntime.TokenStorage.FindTokenByContent(accessTokenContent, OAuthTokenType.AccessToken);
                if (!token.Exists)
                {
                    Logger.Warn("OAuth-open-session not found");
                    return new[] { "OAuth-open-session not found" }; 
                }
                if (!token.IsTimeValid())
                {
                    Logger.Warn("OAuth-open-session[{Token}] is not valid - {Content}", token);
                    return new[] { "OAuth-open-session not found" };
                }

                return new[] { string.Empty, token.Secret };
            }
            catch (System.Exception ex)
            {
                Logger.Error(ex, "OAuth-open-session");
                return new[] { "OAuth-open-session" };
            }
        }

        /// <summary>
        /// Exchanges args[1] to args[7] (profile, password, code, redirect URI, client id, PKCE
        /// code verifier and device name) for a token through the profile's provider.
        /// </summary>
        internal static string[] OAuthGetAccessToken(string[] args, GAbstractApplication app)
        {
            var tokenProfile = args[1];
            var password = args[2];
            var code = args[3];
            var redirect_uri = args[4];
            var client_id = args[5];
            var code_verifier = args[6];
            var deviceName = args[7];
            IOAuthTokenIdP provider;
            try
            {
                // Only failures while resolving the provider are caught here; an exception thrown
                // by the AccessToken call below propagates to the caller.
                provider = TokenProviderFactory
                    .CreateByProfile(Telvovio.App.Server.Internal.VER72Ext.EXTERNAL_ACCESS, tokenProfile) as IOAuthTokenIdP;
                if (provider == null)
                {
                    Logger.Error("OAuth[{ClientID}] - app not supporting", tokenProfile);
                    return new[] { "OAuth[" + tokenProfile + "] - app not supporting" };
                }

            }
            catch (System.Exception ex)
            {
                Logger.Error(ex, "OAuth[{ClientID}] - app not supporting", tokenProfile);
                return new[] { "OAuth[" + tokenProfile + "] - app not supporting" };
            }

            // On success Results[0] and Results[1] are both read, so the provider has to return at
            // least two values.
            var result = provider.AccessToken(tokenProfile, password, code, redirect_uri, client_id, code_verifier, deviceName);
            if (result.Success)
            {
                return new string[] { string.Empty, result.Results[0], result.Results[1] };
            }
            else
            {
                Logger.Error(result.Error);
                return new[] { result.Error };
            }
        }

        /// <summary>
        /// Client-credentials variant that takes the profile, client id, client secret and scope
        /// from args[1] to args[4].
        /// </summary>
        internal static string[] OAuthGetAccessTokenClient(string[] args, GAbstractApplication app)
        {
            var tokenProfile = args[1];
            var client_id = args[2];
            var client_secret = args[3];
            var scope = args[4]; 

            IOAuthTokenIdP provider;
            try
            {
                provider = TokenProviderFactory
                    .CreateByProfile(Telvovio.App.Server.Internal.VER72Ext.EXTERNAL_ACCESS, tokenProfile) as IOAuthTokenIdP;
                if (provider == null)
                {
                    Logger.Error("OAuth[{ClientID}] - app not supporting", tokenProfile);
                    return new[] { "OAuth[" + tokenProfile + "] - app not supporting" };
                }

            }
            catch (System.Exception ex)
            {
                Logger.Error(ex, "OAuth[{clieClientIDntID}] - app not supporting", tokenProfile);
                return new[] { "OAuth[" + tokenProfile + "] - app not supporting" };
            }

            var result = provider.AccessTokenClient(tokenProfile, client_id, client_secret, scope);
            if (result.Success)
            {
                // Returns the provider's Results as they are; this method puts no empty-string
                // marker in front of them.
                return result.Results;
            }
            else
            {
                Logger.Error(result.Error);
                return new[] { result.Error };
            }
        }

        /// <summary>
        /// Starts an authorization-code flow for the profile in args[1], passing the redirect URI,
        /// scope and PKCE code challenge on to the provider. On success only the provider's first
        /// result follows the marker.
        /// </summary>
        internal static string[] OAuthPrepareAccessToken(string[] args, GAbstractApplication app)
        {
            var tokenProfile = args[1];
            var redirect_uri = args[2];
            var scope = args[3];
            var code_challenge = args[4];
            
            Logger.Trace("OAuthPrepareAccessToken client_id={ClientID} - redirect_uri={RedirectUri} - scope={Scope}", tokenProfile, redirect_uri, scope);
            IOAuthTokenIdP provider;
            try
            {
                var iTokenProvider = TokenProviderFactory.CreateByProfile(Telvovio.App.Server.Internal.VER72Ext.EXTERNAL_ACCESS, tokenProfile);
                provider = iTokenProvider as IOAuthTokenIdP;
                if (provider == null)
                {
                    Logger.Error("OAuth[{ClientID}] - app not supporting", tokenProfile);
                    return new[] { "OAuth[" + tokenProfile + "] - app not supporting" };
                }
                Logger.Trace("Using token provider: {TokenProvider}", iTokenProvider.Name);
                    
            }
            catch (System.Exception ex)
            {
                Logger.Error(ex, "OAuth[{ClientID}] - app not supporting", tokenProfile);
                return new[] { "OAuth[" + tokenProfile + "] - app not supporting" };
            }

            // Scope is passed before the redirect URI here, the reverse of their order in args.
            var result = provider.PrepareAccessToken(tokenProfile, scope, redirect_uri, code_challenge);
            if (result.Success)
            {
                return new string[] { string.Empty, result.Results[0] };
            }
            else
            {
                Logger.Error(result.Error);
                return new[] { result.Error };
            }
        }

        /// <summary>
        /// Returns the profile's prompt setting as text. When the application configuration defines
        /// IDM_TOTP_TEMPLATE, it also returns the TOTP user mode for the user in args[2]; otherwise
        /// the third element is an empty string.
        /// </summary>
        internal static string[] OAuthGetLoginPrompt(string[] args, GAbstractApplication app)
        {
            var tokenProfile = args[1];
            try
            {
                var profile = OAuthRuntime.LoadProfile(tokenProfile);
                if (profile == null)
                {
                    Logger.Error("OAuth[{ClientID}] - app does not have OAuth support", tokenProfile);
                    return new[] { "OAuth[" + tokenProfile + "] -  app does not have OAuth support" };
                }

                var totpTemplate = string.Empty;
                // Only whether the key is present matters; its value is discarded.
                if (GAbstractApplication.Current.GetConfiguration().TryGetValue("IDM_TOTP_TEMPLATE", out _))
                {
                    // args[2] is read only in this branch, so without the TOTP setting a call
                    // needs nothing beyond args[1].
                    totpTemplate = GServiceCatalog.Mediate<IGSimpleTotp>().GetTotpUserMode(args[2]);
                }
                var loginResult = new[] { string.Empty, profile.Prompt.ToString(), totpTemplate };

                return loginResult;
            }
            catch (System.Exception ex)
            {
                Logger.Error(ex, "OAuth[{ClientID}] - app does not have OAuth support", tokenProfile);
                return new[] { "OAuth[" + tokenProfile + "] -  app does not have OAuth support" };
            }
        }

        /// <summary>
        /// Confirms that the profile in args[1] exists, then checks args[2] and args[3] with the
        /// TOTP service. The verification result goes back as text after the success marker, so a
        /// rejected code still comes back as a successful call.
        /// </summary>
        internal static string[] OAuthVerifyTOTP(string[] args, GAbstractApplication app)
        {
            var tokenProfile = args[1];
            try
            {
                if (OAuthRuntime.LoadProfile(tokenProfile) == null)
                {
                    Logger.Error("OAuth[{ClientID}] - app does not have OAuth support", tokenProfile);
                    return new[] { "OAuth[" + tokenProfile + "] -  app does not have OAuth support" };
                }

                var resultVerify = GServiceCatalog.Mediate<IGSimpleTotp>().VerifyTotp(args[2], args[3]);

                return new[] { string.Empty, resultVerify.ToString() };
            }
            catch (System.Exception ex)
            {
                Logger.Error(ex, "OAuth[{ClientID}] - app does not have OAuth support", tokenProfile);
                return new[] { "OAuth[" + tokenProfile + "] -  app does not have OAuth support" };
            }
        }
    }
}
