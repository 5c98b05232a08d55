/*
 * Supplies OAuth settings for a Microsoft 365 sign-in by reading database parameters through the
 * configuration object, and the client secret through the secured vault. Every getter queries its
 * source again on each read, so nothing is cached and a changed parameter shows up on the next
 * access.
 */
using Telvovio.App.Interface;

namespace Telvovio.General.ApplicationInterface
{
    [System.Security.SecurityCritical]
    public sealed class OAuthConfig : IOAuthConfig
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        private readonly IGSecuredVault Vault;
        private readonly IGConfiguration Configuration;

        /// <summary>
        /// Both dependencies are stored as given and are used only when a property is read.
        /// </summary>
        public OAuthConfig(IGSecuredVault vault, IGConfiguration configuration)
        {
            this.Vault = vault;
            this.Configuration = configuration;
        }


        #region IOAuthConfig Members

        /// <summary>
        /// Maps the stored integer to a flow. For example, 2 yields
        /// ResourceOwnerPasswordCredentials, while 7 logs a warning and falls back to Default.
        /// </summary>
        OAuthFlow IOAuthConfig.Flow
        {
            [System.Security.SecurityCritical]
            get
            {
                int flow =  this.Configuration.GetDatabaseParameter("gin_gms_typ_aut", 0);

                switch (flow)
                {
                case 0: return OAuthFlow.Default; // Zadny
                case 1: return OAuthFlow.AuthorizationCode; // OAuth 2.0 Authorization Code Grant
                case 2: return OAuthFlow.ResourceOwnerPasswordCredentials; // OAuth 2.0 Resource Owner Password Credentials
                default:
                    LOG.Warn($"Unknown [gin_gms_typ_aut] = {flow} - using default [OAuthFlow.Default]");
                    return OAuthFlow.Default;
                }
            }
        }

        /// <summary>
        /// Fixed value that ignores configuration.
        /// </summary>
        OAuthServiceProvider IOAuthConfig.ServiceProvider
        {
            [System.Security.SecurityCritical]
            get
            {
                return OAuthServiceProvider.Microsoft365;
            }
        }

        string IOAuthConfig.MS_TenantId
        {
            [System.Security.SecurityCritical]
            get
            {
                return this.Configuration.GetDatabaseParameter("gin_gms_ten_id");
            }
        }

        string IOAuthConfig.ClientId
        {
            [System.Security.SecurityCritical]
            get
            {
                return this.Configuration.GetDatabaseParameter("gin_gms_clie_id");
            }
        }

        /// <summary>
        /// Unlike the other settings, the secret comes from the vault and is returned as an
        /// IPasswordSecret rather than a plain string.
        /// </summary>
        IPasswordSecret IOAuthConfig.ClientSecret
        {
            [System.Security.SecurityCritical]
            get
            {
                return this.Vault.GetPasswordSecret("gin_gms_cl_sec");
            }
        }

        string IOAuthConfig.RedirectUrl
        {
            [System.Security.SecurityCritical]
            get
            {
                return this.Configuration.GetDatabaseParameter("gin_gms_365_url");
            }
        }


        #endregion IOAuthConfig Members
    }
}
