/*
 * Returns no scopes for any profile or service; both protocols for the program's own server are
 * built with it.
 */
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;

namespace Telvovio.Support.Auth.Telvovio;

internal sealed class TelvovioScopeBuilder : IOAuthScopeBuilder
{
	IEnumerable<string> IOAuthScopeBuilder.GetScopes(IGOAuthProfile profile, OAuthService service) => Enumerable.Empty<string>();
}
