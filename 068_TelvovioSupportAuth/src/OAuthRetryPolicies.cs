/*
 * Maps each OAuth service to a PolicyRecord: the decision function OAuthHttpClient calls after
 * every response, the exception code it wraps failures with, and an optional auto-redirect
 * setting. OAuthService.CSASBankPayment and CSASBankDecoupled get CsasRetryPolicy with auto
 * redirect turned off. Every other service gets AzureRetryPolicy and leaves the handler's redirect
 * default alone.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Telvovio.General;

namespace Telvovio.Support.Auth
{
	internal static class OAuthRetryPolicies
	{
		private static GHttpClientFactory.OAuthClientDecisions CsasRetryPolicy(int n, HttpResponseMessage response, OAuthTokenSecret accessToken, CancellationToken cancellationToken)
		{
			if (response.StatusCode == HttpStatusCode.Unauthorized || response.StatusCode == HttpStatusCode.Forbidden)
			{
				// For 401 and 403 it asks for a retry at n = 0, 1 and 2, waiting only before n =
				// 2, for 600 ms (300 × 2). From n = 3 the failing response is handed back rather
				// than thrown, so a request is sent at most four times.
				if (n < 3)
				{
					// growing delay
					if (n > 1)
						Task.Delay(300 * n, cancellationToken).Wait(cancellationToken);

					// invalidate the access token and acquire a new one
					return GHttpClientFactory.OAuthClientDecisions.RetryRequestAndContinue;
				}
			}

			return GHttpClientFactory.OAuthClientDecisions.WithoutRetryAndReturnResponse;
		}

		private static GHttpClientFactory.OAuthClientDecisions AzureRetryPolicy(int n, HttpResponseMessage response, OAuthTokenSecret accessToken, CancellationToken cancellationToken)
		{
			if (response.IsSuccessStatusCode)
			{
				// SUCCESS 
				return GHttpClientFactory.OAuthClientDecisions.WithoutRetryAndReturnResponse;
			}

			// A failing response at n = 0 to 2 either triggers a new token or loops with the same
			// one. The fourth failing response (n = 3) yields MaximumAttemptsReached, which
			// OAuthHttpClient throws as a GException.
			if (n >= 3)
			{
				return GHttpClientFactory.OAuthClientDecisions.MaximumAttemptsReached;
			}

			if (!accessToken.Exists)
			{
				// we don't have access token, get the new one
				return GHttpClientFactory.OAuthClientDecisions.RetryRequestAndContinue;
			}

			if (!accessToken.IsTimeValid())
			{
				// token not valid (expired), get the new one
				return GHttpClientFactory.OAuthClientDecisions.RetryRequestAndContinue;
			}

			// proceed (to get full reason why it failed)
			return GHttpClientFactory.OAuthClientDecisions.WithoutRetryAndContinue;
		}

		public readonly struct PolicyRecord
		{
			/// <summary>
			/// Called with the zero-based attempt number, the response, the token used for it and
			/// the cancellation token.
			/// </summary>
			public readonly Func<int, HttpResponseMessage, OAuthTokenSecret, CancellationToken, GHttpClientFactory.OAuthClientDecisions> RetryPolicy;
			public readonly int ExceptionCode;

			/// <summary>
			/// Null = unknown
			/// </summary>
			public readonly bool? AllowAutoRedirect;

			public PolicyRecord(Func<int, HttpResponseMessage, OAuthTokenSecret, CancellationToken, GHttpClientFactory.OAuthClientDecisions> retryPolicy, int exceptionCode, bool? allowAutoRedirect = null)
			{
				RetryPolicy = retryPolicy;
				ExceptionCode = exceptionCode;
				AllowAutoRedirect = allowAutoRedirect;
			}
		}

		internal static PolicyRecord FindPolicyByService(OAuthService service)
		{
			// CSAS RETRY POLICY
			if ((int)service == (int)OAuthService.CSASBankPayment || (int)service == (int)OAuthService.CSASBankDecoupled)
			{
				// CSAS: disallow auto redirect
				return new PolicyRecord(retryPolicy: CsasRetryPolicy, exceptionCode: 21000001, allowAutoRedirect: false);
			}

			return new PolicyRecord(retryPolicy: AzureRetryPolicy, exceptionCode: 24700020);
		}
	}
}
