/*
 * Adapts a stored OAuthTokenSecret to the Azure.Core TokenCredential contract so that Azure SDK
 * clients can use it.
 */
using Azure.Core;
using Telvovio.General;
using System.Threading;
using System.Threading.Tasks;

namespace Telvovio.Support.ExtData
{
	public class GAzureCoreTokenCredential(OAuthTokenSecret token) : TokenCredential
	{
		private readonly OAuthTokenSecret _token = token;
		/// <summary>
		/// Ignores the requested scopes and returns the same stored token on every call; nothing is
		/// refreshed, so validity ends at ExpiresAt.
		/// </summary>
		public override AccessToken GetToken(TokenRequestContext requestContext, CancellationToken cancellationToken)
		{
			return _token.ToAzureCoreAcessToken();
		}
		/// <summary>
		/// Wraps the synchronous result, without doing any asynchronous work.
		/// </summary>
		public async override ValueTask<AccessToken> GetTokenAsync(TokenRequestContext requestContext, CancellationToken cancellationToken)
		{
			return await new ValueTask<AccessToken>(GetToken(requestContext, cancellationToken));
		}
	}

	public static class AzureAccessTokenExtensions
	{
		public static AccessToken ToAzureCoreAcessToken(this OAuthTokenSecret tokenSecret) =>
			new AccessToken(
				accessToken: tokenSecret.Secret,
				expiresOn: tokenSecret.ExpiresAt
			);

		public static GAzureCoreTokenCredential ToGAzureCoreTokenCredential(this OAuthTokenSecret tokenSecret) =>
			new GAzureCoreTokenCredential(tokenSecret);
	}
}
