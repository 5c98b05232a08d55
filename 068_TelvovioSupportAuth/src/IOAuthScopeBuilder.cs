using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Support.Auth
{
    /// <summary>The scopes a provider's protocol asks for a service.</summary>
    internal interface IOAuthScopeBuilder
    {
        IEnumerable<string> GetScopes(IGOAuthProfile profile, OAuthService service);
    }
}
