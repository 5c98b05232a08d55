/*
 * Connects the vault abstraction to one Azure Key Vault. Each lookup creates a fresh OAuth HTTP
 * client for the configured vault and hands off to the password or certificate proxy. Password
 * lookups accept only versions without a content type, while certificate lookups accept only
 * PKCS#12 versions, so one vault keeps both kinds apart by content type. The nested config renders
 * the vault name from a template against the current server context.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace Telvovio.General.ApplicationServer.Security.Azure;

internal sealed class GAzureSecuredVault : GAbstractVault {
    private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();
    internal readonly GAzureSecuredVaultConfig Config;

    internal GAzureSecuredVault(GAzureSecuredVaultConfig vaultConfig) : base(vaultConfig) {
        Config = vaultConfig ?? throw new ArgumentNullException(nameof(vaultConfig), $"{nameof(vaultConfig)} cannot be NULL");
    }

    protected override GSecretNameBuilder.IGSecretPathMatcher PathMatcher {
        get {
            return new GSecretNameBuilder.OAuth();
        }
    }

    public override IPasswordSecret GetPasswordSecret(string path) {
        if (path == null) {
            throw new ArgumentNullException(nameof(path), $"{nameof(path)} cannot be NULL");
        }

        // A new client is created on every call, so the vault-name template is rendered again each
        // time.
        HttpClient client = GAzureVaultClient.CreateHttpClient(this);
        return GAzurePasswordSecret.LazyProxy(this, client, path, secretVersion => CheckContentType(secretVersion));
    }

    private static bool CheckContentType(GAzureDTO.SecretVersionDTO secretVersion) {
        // Any content type, including the PKCS#12 one that certificates need, makes the version
        // unusable as a password.
        var isNotCertificate = secretVersion.ContentType == null;
        if (!isNotCertificate) {
            LOG.Warn("Azure-Content type: {contentType} is not supported", secretVersion.ContentType);
        }

        return isNotCertificate;
    }

    public override ICertificateSecret GetCertificateSecret(string path) {
        if (path == null) {
            throw new ArgumentNullException(nameof(path), $"{nameof(path)} cannot be NULL");
        }

        HttpClient client = GAzureVaultClient.CreateHttpClient(this);
        return GAzureCertificateSecret.LazyProxy(client, path, this);
    }

    internal sealed class GAzureSecuredVaultConfig : GVaultConfig {
        private readonly string AzureVaultName;
        /// <summary>
        /// Key passed to the OAuth client factory when the Key Vault client is created.
        /// </summary>
        internal readonly string IxsOap;

        internal GAzureSecuredVaultConfig(string vaultId, string azureVaultName, string ixsOap, string vaultName) : base(vaultId, VaultTypes.AzureApi,
            vaultName) {
            AzureVaultName = azureVaultName;
            IxsOap = ixsOap;
        }

        internal string GetAzureVaultName(GAzureSecuredVault vault) {
            // Values are passed as delegates, which read the server context or the vault when the
            // template engine invokes them.
            var azureVaultName = AzureVaultName.RenderTemplate(new Dictionary<string, Func<string>>() {
                {
                    "Database.DbProfile", () => vault.ServerContext.GetDatabaseDbProfile()
                }, {
                    "SessionInfo.IxsRef",
                    () => (string)vault.ServerContext.GetSessionInfo().IxsRef
                }, {
                    "SessionInfo.Ico", () => (string)vault.ServerContext.GetSessionInfo().Ico
                },
                { "Vault.Id", () => vault.Id },
                { "Vault.Name", () => vault.Name }
            });

            LOG.Info("AZ AzureVaultName({azureVaultName}) => {azureVaultName2}", AzureVaultName, azureVaultName);
            return azureVaultName;
        }
    }
}
