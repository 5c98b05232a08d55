/*
 * Runs the OAuth device authorization grant against a Microsoft tenant in two steps.
 * StartDeviceFlow posts the client id and scopes to the tenant's device code endpoint and returns
 * the server's response for the caller to show to the user. PoolAccessToken then polls the token
 * endpoint with the device code from that response until a token arrives. Between attempts,
 * polling blocks the calling thread.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Telvovio.General;

namespace Telvovio.Support.Auth.MicrosoftAzure;

internal sealed class DeviceAutorizationGrant : MicrosoftAzureProtocol, IDeviceAuthorizationGrant
{
	private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

	internal DeviceAutorizationGrant(IGOAuthProfile profile, OAuthService service) : base(profile, service)
	{
	}

	internal override string Name => "Microsoft device authorization grant";

	DeviceAuthorizationResponseDTO IDeviceAuthorizationGrant.StartDeviceFlow()
	{
		var httpClient = HttpClientFactory.CreateHttpClient(DeviceEndpointUrl);
		var responseMessage = httpClient.PostAsync(DeviceEndpointUrl,
			new FormUrlEncodedContent(new Dictionary<string, string>
				{
					{"client_id", Profile.ClientId},
					{"scope", Scope}
				}
			), StopToken);
		return Reader.ReadJSONResponse<DeviceAuthorizationResponseDTO>(DeviceEndpointUrl, responseMessage);
	}

	TokenResponseDTO IDeviceAuthorizationGrant.PoolAccessToken(DeviceAuthorizationResponseDTO authResponse)
	{
		var httpClient = HttpClientFactory.CreateHttpClient(TokenEndpointUrl);

		// The server's interval is read in seconds, because it feeds TimeSpan.FromSeconds. It is
		// declared outside the loop so every slow_down increase is kept: with an interval of 5,
		// two slow_down answers raise later waits to 9 seconds.
		var pollingDelay = authResponse.Interval;
		// At most 100 attempts are made; if none yields a token, the method throws after the loop.
		for (var i = 0; i < 100; i++)
		{
			var encodedContent = new FormUrlEncodedContent(new Dictionary<string, string>
				{
					{"grant_type", "urn:ietf:params:oauth:grant-type:device_code"},
					{"device_code", authResponse.DeviceCode},
					{"client_id", Profile.ClientId}
				}
			);

			var request = new HttpRequestMessage(HttpMethod.Post, TokenEndpointUrl) {Content = encodedContent};
			var responseMessage = httpClient.SendAsync(request, StopToken);

			var token = Reader.ReadJSONResponse<TokenResponseDTO>(TokenEndpointUrl,
				responseMessage, errorResponseDTO =>
				{
					// authorization_pending and slow_down are the device-flow answers that mean
					// keep polling. Any other error, such as a denied or expired code, throws at
					// once and ends polling.
					switch (errorResponseDTO.Error)
					{
						case "authorization_pending":
							LOG.Debug("[{n}] Waiting for auth-complete [authorization_pending], pollingDelay={pollingDelay}", i, pollingDelay);
							break;
						case "slow_down":
							LOG.Debug("[{n}] Waiting for auth-complete [slow_down], pollingDelay={pollingDelay}", i, pollingDelay);
							pollingDelay += 2;
							break;
						default:
							throw new($"[{i}] Not known pooling response: Error={errorResponseDTO.Error} - ErrorDescription={errorResponseDTO.ErrorDescription}");
					}
				});

			// A null token means an error answer was handled above, so the loop waits and tries
			// again.
			if (token != null)
			{
				return token;
			}

			// Wait() blocks the thread, and a cancelled StopToken ends the wait with an exception
			// instead of continuing to poll.
			Task.Delay(TimeSpan.FromSeconds(pollingDelay), StopToken).Wait();
		}

		throw new("Pooling for AccessToken failed");
	}
}
