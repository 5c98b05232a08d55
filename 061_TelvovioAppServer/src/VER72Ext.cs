using Telvovio.General;

namespace Telvovio.App.Server.Internal
{
    /// <summary>Services of the application server added in version 7.2.</summary>
    public static class VER72Ext
    {
        /// <summary>Tokens of outside applications that this application server issues.</summary>
        public const OAuthService EXTERNAL_ACCESS = OAuthService.ExternalAccess;
    }
}
