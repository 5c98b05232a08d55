/*
 * Base for provider-specific OAuth protocols. It keeps the profile, service and scope builder a
 * subclass passes in, and reaches the HTTP client factory and the user agent's stop token through
 * GComponentCatalog on each access.
 */
using System.Linq;
using System.Threading;
using Telvovio.General;
using Telvovio.Support.Auth.Telvovio;
using Newtonsoft.Json;

namespace Telvovio.Support.Auth
{
    internal abstract class OAuthAbstractProtocol
	{
		protected static CancellationToken StopToken => UserAgent.StopToken;
		/// <summary>
		/// Creates a new JsonOAuthReader bound to this profile on every read.
		/// </summary>
		protected JsonOAuthReader Reader => new JsonOAuthReader(profile: Profile);

		#region StaticData
		internal abstract string Name { get; }
		internal readonly IOAuthScopeBuilder ScopeBuilder;
		#endregion

		#region Internals
		protected OAuthAbstractProtocol(IGOAuthProfile profile, OAuthService service, IOAuthScopeBuilder scopeBuilder)
		{
			this.Profile = profile;
			this.Service = service;
			this.ScopeBuilder = scopeBuilder;
		}
		#endregion

		#region Helpers
		/// <summary>
		/// Joins the builder's scopes with single spaces, e.g. "openid" and "profile" give "openid
		/// profile".
		/// </summary>
		protected virtual string Scope => string.Join(" ", ScopeBuilder.GetScopes(profile: Profile, service: Service));
		#endregion

		#region StaticData
		protected readonly IGOAuthProfile Profile;
		protected readonly OAuthService Service;

		protected static IGHttpClientFactory HttpClientFactory => GComponentCatalog.Mediate<IGHttpClientFactory>(required: false);
		private static IGOAuthRuntime OAuthRuntime => GComponentCatalog.Mediate<IGOAuthRuntime>(required: false);
		private static IOAuthUserAgent UserAgent => OAuthRuntime.UserAgent;
		#endregion
	}
}
