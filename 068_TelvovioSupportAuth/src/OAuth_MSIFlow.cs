/*
 * Token provider that gets access tokens through a managed-identity protocol obtained from the
 * base class. It returns the stored access token when one exists. Otherwise it asks the protocol
 * for one and stores the result under the shared secret scope. Token extension throws
 * NotImplementedException.
 */
using Telvovio.General;

namespace Telvovio.Support.Auth
{
	internal sealed class OAuth_MSIFlow : OAuthAbstractTokenProvider
	{
		public override string Name => "MSI flow";

		private readonly IManagedIdentity MsiProtocol;

		#region .ctor

		internal OAuth_MSIFlow(OAuthService service, IGOAuthProfile profile) : base(service, profile)
		{
			MsiProtocol = this.GripProtocol<IManagedIdentity>();
		}
		#endregion

		public override OAuthTokenSecret NegotiateAccessToken()
		{
			return Return<OAuthTokenSecret>.WhenExists(
				   GetExist: () => ReadToken(OAuthTokenType.AccessToken),
				   Specified: (accessToken) => accessToken,
				   Otherwise: AcquireAccessToken);
		}

		protected override SecretScope FlowSecretScope => SecretScope.Shared;

		public override string ExecuteTokenExtension(System.Collections.Generic.Dictionary<OAuthTokenType, string> tokens) => throw new System.NotImplementedException("Token extension is not available for OAuth_MSIFlow");
		
        private OAuthTokenSecret AcquireAccessToken()
		{
			// Exceptions caught by WhenNotException are logged and replaced by
			// OAuthTokenSecret.Null with the same token type, service, scope, profile id and
			// scopes. Callers therefore get a token value rather than an exception.
			return Return<OAuthTokenSecret>.WhenNotException<System.Exception, TokenResponseDTO>(
				this.MsiProtocol.AcquireMsiAccessToken,
				tokenResponse => TokenStorage.StoreToken(new OAuthTokenSecret(secret: tokenResponse.AccessToken, type: OAuthTokenType.AccessToken, tokenResponse.ExpiresIn, service: Service, scope: FlowSecretScope, profile: Profile.Id, Scopes)),
				ex =>
				{
					LOG.Error(ex, text: "MSI flow error");
					return OAuthTokenSecret.Null(OAuthTokenType.AccessToken, Service, FlowSecretScope, Profile.Id, Scopes);
				});
		}

		#region StaticData
		private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();
        #endregion
    }
}
