/*
 * Supplies vault configurations and the secrets catalog. Configurations are read from the database
 * only when its version passes the minimum check. If the check fails or no configuration is
 * stored, an error is logged and two built-in configurations are returned instead, Windows
 * certificate store first and Database second. The catalog is a new GDatabaseSecretCatalog on
 * every call.
 */
using System.Collections.Generic;
using System.Linq;
using Telvovio.General.ApplicationServer.Security.Catalog;

namespace Telvovio.General.ApplicationServer.Security.Database;

internal sealed class GVaultsDbConfigProvider : GAppLogicServer, IGVaultConfigProvider {
    private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

    IEnumerable<GAbstractVault.GVaultConfig> IGVaultConfigProvider.LoadVaultsConfig(RuntimeStages stage) {
        IEnumerable<GAbstractVault.GVaultConfig> vaultConfigs = IsCorrectDbVersion
                                                                    ? this.CreateServer<GVaultConfigurationService>().LoadVaultsConfiguration()
                                                                    : Enumerable.Empty<GAbstractVault.GVaultConfig>();

        if (vaultConfigs.Any()) {
            return vaultConfigs;
        }

        LOG.Error("Databáze je ve správné verzi, ale neobsahuje žádnou konfiguraci vaultů. Použity budou [WindowsCertStore a Database]");
        // Concatenating onto the empty sequence yields just the two defaults, with the fixed ids
        // ID-1 and ID-2.
        return vaultConfigs.Concat(new[] {
            new GAbstractVault.GVaultConfig("ID-1", VaultTypes.WindowsCertStore, "WindowsCertStore"),
            new GAbstractVault.GVaultConfig("ID-2", VaultTypes.Database, "Database")
        });
    }

    private bool IsCorrectDbVersion {
        get {
            // Evaluated on each access, running the database version check anew.
            var isCorrectDbVersion = ServerContext.TestMinDbVersion(388, 4, 44, 390, 1, 36);
            LOG.Debug("DB-Vault-Config: {isCorrectDbVersion}", isCorrectDbVersion);
            if (!isCorrectDbVersion) {
                LOG.Error("Databáze nemá podporu pro konfiguraci vaultů (388XXX004x44, 390XXX001x36)");
            }

            return isCorrectDbVersion;
        }
    }

    IGSecretsCatalog IGVaultConfigProvider.CreateSecretsCatalog(RuntimeStages stage) {
        return new GDatabaseSecretCatalog();
    }
}
