/*
 * Declares the contracts for an OAuth client: a configuration with provider, flow, client
 * credentials and redirect URL, and a runtime that builds such configurations and exposes token
 * storage and a user agent.
 */
using Microsoft.IdentityModel.Tokens;

namespace Telvovio.General
{
    /// <summary>
    /// OAuth konfigurace
    /// 
    /// </summary>
    [System.Security.SecurityCritical]
    public interface IOAuthConfig
    {
        OAuthServiceProvider ServiceProvider { get; }
        OAuthFlow Flow { get; }

        string MS_TenantId { get; }

        string ClientId { get; }
        /// <summary>
        /// The secret is typed as IPasswordSecret, not a plain string.
        /// </summary>
        IPasswordSecret ClientSecret { get; }
        string RedirectUrl { get; }
    }

    /// <summary>
    /// OAuth runtime cache
    /// </summary>
    [System.Security.SecurityCritical]
    public interface IOAuthRuntime
    {
        /// <summary>
        /// Builds a configuration from the ixs_oap value.
        /// </summary>
        [System.Security.SecurityCritical]
        IOAuthConfig CreateConfig(GString ixs_oap);
        bool IsWebapplication { [System.Security.SecurityCritical] get; }

        IOAuthTokenStorage TokenStorage { get; }
        IOAuthUserAgent UserAgent { get; }
    }

}
