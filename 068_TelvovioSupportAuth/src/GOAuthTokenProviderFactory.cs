/*
 * Builds the token provider that matches a stored OAuth profile's flow and the kind of host. It
 * can be reached directly by profile key or through a previously stored state token. Both entry
 * points load the profile through the IGOAuthRuntime from the component catalog and pass it to
 * Create_Internal. They then log a summary block describing the chosen provider and runtime before
 * returning it.
 */
using Telvovio.General;
using System;
using System.CodeDom.Compiler;

namespace Telvovio.Support.Auth
{
    /// <summary>
    /// <seealso cref="IGOAuthTokenProviderFactory"/>
    /// </summary>
    public sealed class GOAuthTokenProviderFactory : IGOAuthTokenProviderFactory
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        /// <summary>
        /// Looked up through the catalog on every access rather than held in a field, as is
        /// SystemConfiguration below.
        /// </summary>
        private IGOAuthRuntime Runtime => GComponentCatalog.Mediate<IGOAuthRuntime>();

        private IGSystemConfiguration SystemConfiguration => GComponentCatalog.Mediate<IGSystemConfiguration>();

        [System.Security.SecuritySafeCritical]
        IOAuthTokenProvider IGOAuthTokenProviderFactory.CreateByProfile(OAuthService service, GString ixs_oap)
        {
            // A null or empty key is rejected before any profile lookup, and both checks throw a
            // plain Exception.
            if (ixs_oap == null)
            {
                throw new Exception("ixs_oap cannot be null");
            }

            if (ixs_oap == string.Empty)
            {
                throw new Exception("ixs_oap cannot be empty string");
            }

            var profile = Runtime.LoadProfile(ixs_oap);

            var provider = Create_Internal(service, profile);

            LogProvider(provider, profile);

            return provider;
        }

        [System.Security.SecuritySafeCritical]
        IOAuthTokenProvider IGOAuthTokenProviderFactory.CreateByState(string state)
        {
            // The state string is the content of a State-type token written earlier. That token's
            // Profile and Service select the profile and service, so the caller needs nothing but
            // the state value.
            var tokenFromState = Runtime.TokenStorage.FindTokenByContent(state, OAuthTokenType.State);

            var profile = Runtime.LoadProfile(tokenFromState.Profile);

            var provider = Create_Internal(tokenFromState.Service, profile);

            LogProvider(provider, profile);

            return provider;
        }

        private IOAuthTokenProvider Create_Internal(OAuthService service,  IGOAuthProfile profile)
        {
            // Each supported flow maps to a web or desktop variant chosen by
            // Runtime.IsWebapplication. For example, a DeviceFlow profile in a web application
            // yields OAuth_DeviceFlowWebApplication. Any other flow value throws
            // NotImplementedException.
            switch (profile.Flow)
            {
                case OAuthFlow.AuthorizationCode:
                {
                    if (Runtime.IsWebapplication) return new OAuth_AuthorizationCodeFlowWebApplication(service, profile);
                    else return new OAuth_AuthorizationCodeFlowWinApplication(service, profile);
                }
                case OAuthFlow.ClientCredentials:
                {
                    if (Runtime.IsWebapplication) return new OAuthO365_ClientCredentialsWebApplication(service, profile);
                    else return new OAuthO365_ClientCredentialsWinApplication(service, profile);
                }
                case OAuthFlow.DeviceFlow:
                {
                    if (Runtime.IsWebapplication) return new OAuth_DeviceFlowWebApplication(service, profile);
                    else return new OAuth_DeviceFlowWinApplication(service, profile);
                }
                default:
                    throw new NotImplementedException($"Not implemented[Create] OAuth flow: [{profile.Flow}]");
            }
        }

        /// <summary>
        /// Reads the system parameter Revize for the log header. It falls back to "???" both when
        /// the parameter is absent and when the configuration lookup throws, so this line of the
        /// log cannot stop provider creation.
        /// </summary>
        private string Revize
        {
            get
            {
                try
                {
                    return SystemConfiguration.GetSystemParameter("Revize", "???");
                }
                catch
                {
                    return "???";
                }
            }
        }

        /// <summary>
        /// Writes one Info line per fact between two banner lines. It dereferences
        /// Runtime.UserAgent and Runtime.TokenStorage, so both must be resolvable whenever a
        /// provider is created.
        /// </summary>
        private void LogProvider(IOAuthTokenProvider provider, IGOAuthProfile profile)
        {
            LOG.Info("================ Created OAuth token-provider ================");
            LOG.Info($"Provider:                 {provider.Name} - {provider.GetType().Name}");
            LOG.Info($"Revize:                   {Revize}");
            LOG.Info($"Runtime.IsWebapplication: {Runtime.IsWebapplication}");
            LOG.Info($"Runtime.UserAgent.Name:   {Runtime.UserAgent.Name}");
            LOG.Info($"Runtime.TokenStorage.Name:{Runtime.TokenStorage.GetType().Name}");
            LOG.Info($"Profile.Name:             {profile.Name}");
            LOG.Info($"Profile.Flow:             {profile.Flow}");
            LOG.Info($"Profile.ServiceProvider:  {profile.ServiceProvider}");
            LOG.Info("==============================================================");
        }
    }
}
