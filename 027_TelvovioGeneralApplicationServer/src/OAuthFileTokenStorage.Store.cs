using System.Linq;

namespace Telvovio.General.ApplicationServer
{
    public sealed partial class OAuthFileTokenStorage
    {
        /// <summary>
        /// The token replaces a stored one of the same keys (type, service, scope, profile and
        /// service scopes); the whole file is rewritten.
        /// </summary>
        OAuthTokenSecret IOAuthTokenStorage.StoreToken(OAuthTokenSecret token)
        {
            lock (FileLock)
            {
                Save(LoadTokens().Where(t => !t.TokenEquals(token.TokenType, token.Service, token.Scope, token.Profile, token.ServiceScopes))
                    .Concat(new[] { token }));
            }
            return token;
        }
    }
}
