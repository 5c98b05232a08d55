/*
 * An HttpClient whose handler puts a bearer token on each request and repeats the send under a
 * per-service retry policy. On each attempt OAuthHandler asks the token provider for an access
 * token. It sends the request through an HttpClientHandler that uses the proxy from
 * IGHttpProxyFactory, then passes the attempt number, response and token to the policy. The
 * policy's decision either returns the response, throws, or loops, and on RetryRequestAndContinue
 * the token is first invalidated in the runtime's token storage.
 */
using System.Diagnostics;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Telvovio.General;

namespace Telvovio.Support.Auth
{
    internal sealed class OAuthHttpClient : HttpClient
	{
		#region .ctor
		internal OAuthHttpClient(IOAuthTokenProvider tokenProvider, GString ixsOap, OAuthRetryPolicies.PolicyRecord policy) : base(new OAuthHandler(tokenProvider, ixsOap, policy))
		{
		}
		#endregion

		#region OAuthHandler
		private sealed class OAuthHandler : DelegatingHandler
        {
			private readonly GString IxsOap;
			private readonly IOAuthTokenProvider TokenProvider;
			private readonly OAuthRetryPolicies.PolicyRecord Policy;

			#region CTOR
			internal OAuthHandler(IOAuthTokenProvider tokenProvider, GString ixsOap, OAuthRetryPolicies.PolicyRecord policy)
			{
				// The inner handler is created here, so each OAuthHttpClient gets its own
				// HttpClientHandler with the configured proxy.
				InnerHandler = new HttpClientHandler()
				{
					Proxy = ProxyFactory.CreateWebProxy()
				};

				TokenProvider = tokenProvider;
				IxsOap = ixsOap;
				Policy = policy;

				if (Policy.AllowAutoRedirect.HasValue)
				{
					// If it isn’t null, it’ll override ClientHandler.AllowAutoRedirect.

					// override
					((HttpClientHandler)(InnerHandler)).AllowAutoRedirect = Policy.AllowAutoRedirect.Value;
				}
			}
			#endregion

			protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
			{
				// Every exception from the loop, including the GExceptions thrown inside it, is
				// rewrapped as a GException carrying the policy's ExceptionCode.
				try
				{
					// Counts sends made so far: the policy sees 0 for the first response, 1 for
					// the second, and so on.
					int attempt = 0;

					var retryPolicy = Policy.RetryPolicy;
					while (true)
					{
						// get the current access token
						var accessToken = TokenProvider.NegotiateAccessToken();

						// A missing or time-invalid token ends the loop with a GException, which
						// the catch below wraps again.
						if (!accessToken.Exists)
							throw new GException(24700008, 24700008, accessToken.ToString());

						if (!accessToken.IsTimeValid())
							throw new GException(24700017, 24700017, accessToken.ToString());

						// retry policy may changed the access token (so we need to set it every time)
						request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken.Secret);

						var stopwatch = Stopwatch.StartNew();
						// Waits synchronously on the inner send, so this method returns an already
						// completed task or throws.
						var response = base.SendAsync(request, cancellationToken: cancellationToken).Result;
						stopwatch.Stop();

						Logger.Trace(text: "Request({Status})-{RequestUri} completed in {Elapsed}ms", args: new object[] { response.StatusCode, request.RequestUri, stopwatch.ElapsedMilliseconds });

						// read the outcome (process) the policy 
						var outcome = retryPolicy(attempt, response, accessToken, cancellationToken);
						attempt++;

						Logger.Debug(text: "RetryPolicy[{PolicyOutcome}] => {PolicyOutcome}", retryPolicy.GetType().FullName, outcome);

						switch (outcome)
						{
							case GHttpClientFactory.OAuthClientDecisions.MaximumAttemptsReached:
								throw new GException(24700006, 24700006, request.RequestUri, IxsOap);

							case GHttpClientFactory.OAuthClientDecisions.WithoutRetryAndReturnResponse:
								return Task.FromResult(response);

							case GHttpClientFactory.OAuthClientDecisions.WithoutRetryAndContinue:
								// invalidate response and continue
								response.Dispose();
								// The token is not invalidated here before the next attempt.
								continue;

							case GHttpClientFactory.OAuthClientDecisions.RetryRequestAndContinue:
								// invalidate response and token and continue with the cycle
								response.Dispose();
								// Unlike WithoutRetryAndContinue, this case also invalidates the
								// token in the runtime's storage before the loop repeats.
								OAuthRuntime.TokenStorage.InvalidateToken(accessToken);

								// do next attempt
								break;
						}
					}
				}
				catch (System.Exception ex)
				{
					// add an 'inner' exception
					throw new GException(Policy.ExceptionCode, 24700018, ex, Policy.ExceptionCode);
				}
			}
		}
		#endregion

		#region StaticData
		private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();
		
		private static IGHttpProxyFactory ProxyFactory => GComponentCatalog.Mediate<IGHttpProxyFactory>(required: false);
		private static IGOAuthRuntime OAuthRuntime => GComponentCatalog.Mediate<IGOAuthRuntime>(required: false);
		#endregion
	}
}
