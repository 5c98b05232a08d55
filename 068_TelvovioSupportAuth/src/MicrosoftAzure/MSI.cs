/*
 * Gets an access token from an Azure App Service managed identity, with no client id or secret.
 * GetResourceUri derives the resource from the service's scopes. The request is a GET to the
 * endpoint named by the IDENTITY_ENDPOINT environment variable, with the IDENTITY_HEADER value
 * sent as X-IDENTITY-HEADER.
 */
using System;
using System.Linq;
using System.Net.Http;
using Telvovio.General;

namespace Telvovio.Support.Auth.MicrosoftAzure;

/// <summary>
/// https://learn.microsoft.com/cs-cz/azure/app-service/overview-managed-identity?tabs=portal%2Chttp#rest-endpoint-reference
/// https://docs.microsoft.com/en-us/azure/active-directory/managed-identities-azure-resources/tutorial-windows-vm-access-nonaad
/// </summary>
internal sealed class MSI : OAuthAbstractProtocol, IManagedIdentity
{
	internal MSI(IGOAuthProfile profile, OAuthService service) : base(profile, service, new MicrosoftAzureScopeBuilder())
	{
	}

	internal override string Name => "Microsoft Managed Identity";

	/// <summary>
	/// Both values are read from the environment on every access, not cached, and reading one that
	/// is unset throws.
	/// </summary>
	private string IDENTITY_ENDPOINT => Return<string>.WhenNotNull(() => Environment.GetEnvironmentVariable("IDENTITY_ENDPOINT"), identityEndpoint => identityEndpoint, () => throw new("IDENTITY_ENDPOINT env variable is not set - do you run in Azure-webapp?"));
	private string IDENTITY_HEADER => Return<string>.WhenNotNull(() => Environment.GetEnvironmentVariable("IDENTITY_HEADER"), identityEndpoint => identityEndpoint, () => throw new("IDENTITY_HEADER env variable is not set - do you run in Azure-webapp?"));

	TokenResponseDTO IManagedIdentity.AcquireMsiAccessToken()
	{
		// The resource is resolved before either environment variable is read, so a service
		// without a usable scope fails with its own message even outside Azure.
		var resourceUri = GetResourceUri();

		// https://learn.microsoft.com/en-us/azure/app-service/overview-managed-identity?tabs=portal%2Chttp#rest-endpoint-reference
		var tokenEndpointUrl = $"{IDENTITY_ENDPOINT}?resource={resourceUri}&api-version=2019-08-01";
		var httpClient = HttpClientFactory.CreateHttpClient(tokenEndpointUrl);
		httpClient.DefaultRequestHeaders.Add("X-IDENTITY-HEADER", IDENTITY_HEADER);
		var responseMessage = httpClient.GetAsync(tokenEndpointUrl, StopToken);

		return Reader.ReadJSONResponse<TokenResponseDTO>(tokenEndpointUrl, responseMessage);
	}

	private string GetResourceUri()
	{
		var resourceUri = ScopeBuilder.GetScopes(Profile, Service)
			.Where(scope => Uri.IsWellFormedUriString(scope, UriKind.Absolute))
			.Where(scope => scope.EndsWith("/.default"))
			.Select(scope => scope.Replace("/.default", ""))
			.DefaultIfEmpty(string.Empty)
			.FirstOrDefault();

		if (resourceUri != string.Empty)
		{
			return resourceUri;
		}

		throw new($"This MSI protocol implementation cannot resolve resourceUri for service: {Service}");
	}
}
