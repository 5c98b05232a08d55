/*
 * Builds an OAuth HttpClient for a service and profile. It picks the retry policy for the service
 * and logs it, then gets a token provider from the IGOAuthTokenProviderFactory in
 * GComponentCatalog and hands both to a new OAuthHttpClient.
 */
using System;
using System.Net.Http;
using Telvovio.General;

namespace Telvovio.Support.Auth
{
    public sealed class OAuthHttpClientFactory : IGOAuthHttpClientFactory
	{
		private static IGOAuthTokenProviderFactory TokenProviderFactory => GComponentCatalog.Mediate<IGOAuthTokenProviderFactory>(required: false);


		#region Implementation
		HttpClient IGOAuthHttpClientFactory.CreateOAuthHttpClient(OAuthService service,  GString profile)
		{
			var policy = OAuthRetryPolicies.FindPolicyByService(service);

			// The {Author} slot in this message receives the policy's exception code.
			Logger.Trace(text: "For service: {Service} picked retry policy: [{Author} - {Type}]", args: new object[] { service, policy.ExceptionCode, policy.RetryPolicy.GetType().FullName});

			var tokenProvider = TokenProviderFactory.CreateByProfile(service, profile);

			return new OAuthHttpClient(tokenProvider, profile, policy);
		}
		#endregion
		
		#region StaticData
		private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();
        #endregion


	}
}
