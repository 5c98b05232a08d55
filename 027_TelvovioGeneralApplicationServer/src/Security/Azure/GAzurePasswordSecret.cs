/*
 * Represents a password held in Azure Key Vault. LazyProxy asks the vault for the latest enabled
 * version at lookup time. If that version exists and passes the caller's check, it returns a
 * secret bound to that version; otherwise it returns a Null password secret. The value itself is
 * fetched over HTTP only when GetSecretValue runs, using the stored version id, and is returned
 * only while that secret is still enabled.
 */
using System;
using System.Linq;
using System.Net.Http;

namespace Telvovio.General.ApplicationServer.Security.Azure;

internal sealed class GAzurePasswordSecret : GAbstractVault.GPasswordSecret {
    private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

    private readonly HttpClient            Client;

    private readonly GAzureDTO.SecretVersionDTO AzureVersion;

    /// <summary>
    /// The base starts with an empty value; the real one is read from Azure on demand.
    /// </summary>
    private GAzurePasswordSecret(HttpClient client, string path, GAzureSecuredVault vault, SecretScope scope, GAzureDTO.SecretVersionDTO azureVersion) : base(path,
                                                                                                                                                              string.Empty, vault, scope) {
        Client        = client ?? throw new ArgumentNullException(nameof(client), $"{nameof(client)} cannot be NULL");
        AzureVersion  = azureVersion ?? throw new ArgumentNullException(nameof(azureVersion), $"{nameof(azureVersion)} cannot be NULL");
    }

    internal static IPasswordSecret LazyProxy(
        GAzureSecuredVault                vault,
        HttpClient                        client,
        string                            path,
        Func<GAzureDTO.SecretVersionDTO, bool> isUsableVersion) {
        // This is a network call made at lookup time, before any value is requested.
        var azureVersion = GAzureVaultClient.FindLatestVersion(client, vault, path);
        if (azureVersion.Exists && isUsableVersion(azureVersion)) {
            return new GAzurePasswordSecret(client, path, vault, SecretScope.SessionInUse, azureVersion);
        }

        return GAbstractVault.GPasswordSecret.Null(path, SecretScope.SessionInUse, vault);
    }

    private string Id {
        get {
            // Keeps only the last segment of the version id; for example, an id ending in
            // /secrets/db-pass/abc123 yields abc123.
            return AzureVersion?.Id.Split('/').Last() ?? "---";
        }
    }

    public override string ToString() {
        return $"{base.ToString()}$AZ-SVID:{Id}$AZ-UPD:{AzureVersion.Updated}$AZ-CRE:{AzureVersion.Created}";
    }

    protected override string GetSecretValue() {
        GAzureDTO.AzureResult azureResult;
        if (AzureVersion.Exists) {
            azureResult = GAzureVaultClient.GET(Client, AzureVersion.Id + "?" + GAzureVaultClient.ApiVersion);
        } else {
            LOG.Warn("Secret: {path} does not returns version", Path);
            string azureSecretName = GAzureVaultClient.MapSecretName(Path);
            azureResult = GAzureVaultClient.GET(Client,
                                                "secrets/" + azureSecretName + "?" +
                                                GAzureVaultClient.ApiVersion);
        }

        // A Forbidden or not-found response arrives here as a non-existing result and, like a
        // disabled secret, falls through to the exception below.
        if (azureResult.Exists) {
            GAzureDTO.SecretDTO secretData = new GAzureDTO.SecretDTO(azureResult.JResult);
            if (secretData.Enabled) {
                LOG.Debug("Azure secret loaded: {path}", Path);
                return secretData.Value;
            }
        }

        throw new Exception($"The Azure-Secret{AzureVersion.Id} was momentarily invalidated or deleted");
    }
}
