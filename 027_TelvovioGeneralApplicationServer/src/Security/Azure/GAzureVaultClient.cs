/*
 * Performs the raw Key Vault REST calls for the Azure vault classes. CreateHttpClient builds an
 * OAuth client whose base address is the vault URL. FindLatestVersion lists a secret's versions
 * and picks the newest enabled one, and GET fetches a URL synchronously and classifies the JSON
 * reply. Successful replies become existing results, Forbidden and not-found errors become
 * non-existing results, and any other reply or unreadable body throws. Secret paths become Azure
 * secret names by replacing underscores with hyphens.
 */
using System;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using InvalidDataException = System.IO.InvalidDataException;

namespace Telvovio.General.ApplicationServer.Security.Azure;

internal static class GAzureVaultClient {
    internal const string ApiVersion = "api-version=7.4";
    private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

    /// <summary>
    /// Resolved from the service catalog on each access rather than cached.
    /// </summary>
    private static IGOAuthHttpClientFactory HttpClientFactory {
        get {
            return GServiceCatalog.Mediate<IGOAuthHttpClientFactory>();
        }
    }

    internal static string GetSecretVersionsUrl(GAzureSecuredVault vault, string path) {
        string azureSecretName = MapSecretName(path);
        string azureUrl = BuildBaseUrl(vault) +
                          "/secrets/" + azureSecretName + "/versions?maxresults=10&" +
                          ApiVersion;

        LOG.Trace("Azure-Secret GINIS[{path}] => AZURE[{versionUrl}]", path, azureUrl);
        return azureUrl;
    }

    internal static HttpClient CreateHttpClient(GAzureSecuredVault vault) {
        var    baseUrl = BuildBaseUrl(vault);
        var    client  = HttpClientFactory.CreateOAuthHttpClient(OAuthService.KeyVault, (GString)vault.Config.IxsOap);
        // Setting the base address lets callers pass relative URLs such as
        // secrets/name?api-version=7.4.
        client.BaseAddress = new Uri(baseUrl);
        return client;
    }

    private static string BuildBaseUrl(GAzureSecuredVault vault) {
        return $"https://{vault.Config.GetAzureVaultName(vault)}.vault.azure.net";
    }

    internal static GAzureDTO.SecretVersionDTO FindLatestVersion(HttpClient client, GAzureSecuredVault vault, string path) {
        var azureUrl    = GetSecretVersionsUrl(vault, path);
        var azureResult = GET(client, azureUrl);
        if (azureResult.Exists) {
            // Only the versions in this response, at most ten by the query, are ranked: disabled
            // ones are dropped and the newest by creation time wins. A missing value array throws,
            // and an empty selection gives a default-constructed DTO instead of null.
            var foundVersion =
                (azureResult.JResult["value"] ??
                 throw new InvalidDataException("Azure response-value is wrong"))
                .Select(version => new GAzureDTO.SecretVersionDTO(version))
                .Where(version => version.Enabled)
                .OrderByDescending(version => version.Created)
                .DefaultIfEmpty(() => new GAzureDTO.SecretVersionDTO())
                .FirstOrDefault();

            if (foundVersion.Exists) {
                LOG.Debug("Selected Azure-Secret[{path}] version: created={created}, updated={updated}", path,
                          foundVersion.Created, foundVersion.Updated);
            }
            else {
                LOG.Error("Cannot select Azure-Secret[{path}]: version", path);
            }

            return foundVersion;
        }

        // A failed or refused listing also yields a default-constructed DTO, so callers check
        // Exists rather than null.
        return new GAzureDTO.SecretVersionDTO();
    }

    internal static GAzureDTO.AzureResult GET(HttpClient client, string url) {
        // Blocks the calling thread until the response arrives.
        var result = client.GetAsync(url).Result;
        return ParseJsonResponse(url, result);
    }

    private static GAzureDTO.AzureResult ParseJsonResponse(string url, HttpResponseMessage result) {
        string json = result.Content.ReadAsStringAsync().Result;
        // The body is parsed before the status is checked, so even error replies must be JSON.
        // Every exception in this block, including the one for unexpected error codes, is rethrown
        // wrapped with the status and body.
        try {
            var jsonData = JObject.Parse(json);
            if (result.IsSuccessStatusCode) {
                return new GAzureDTO.AzureResult(jsonData, true);
            }

            LOG.Error("Azure-{url} FAILED with code: [{code}] - {json}", url, result.StatusCode, json);
            string azureCode = jsonData["error"].Value<string>("code");
            switch (azureCode) {
                case "Forbidden":
                    LOG.Warn($"Not sufficient permissions for: {url} - statusCode: {result.StatusCode}({(int)result.StatusCode}), az-code: {azureCode}");
                    return new GAzureDTO.AzureResult(jsonData, false);
                case "SecretNotFound":
                case "CertificateNotFound":
                    LOG.Warn($"Secret on: {url} not found - statusCode: {result.StatusCode}({(int)result.StatusCode}), az-code: {azureCode}");
                    return new GAzureDTO.AzureResult(jsonData, false);
                default:
                    throw new Exception($"Unexpected Azure-secret response [{result.StatusCode}]({json})");
            }
        }
        catch (Exception e) {
            throw new Exception($"Cannot read Azure-secret - response mismatch [{result.StatusCode}]({json})", e);
        }
    }

    internal static string MapSecretName(string path) {
        return path.Replace("_", "-");
    }
}
