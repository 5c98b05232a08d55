/*
 * Serves secrets whose definitions came from the database catalog. The public constructor gives a
 * vault with no definition, which returns Null secrets for every path. RespondWith creates a copy
 * bound to one database definition, and only a direct-value definition produces a password or
 * certificate, while mapped definitions also yield Null here.
 */
using System.Security.Cryptography.X509Certificates;
using static Telvovio.General.ApplicationServer.Security.Database.GDatabaseSecretCatalog.GDbSecretDefinition;

namespace Telvovio.General.ApplicationServer.Security.Database;

internal sealed class GDatabaseVault : GAbstractVault {
    private readonly GDatabaseSecretCatalog.GDbSecretDefinition SecretDefinition;
    private readonly GVaultConfig                               VaultConfig;

    internal GDatabaseVault(GVaultConfig vaultConfig) : base(vaultConfig) {
        SecretDefinition = null;
        VaultConfig = vaultConfig;
    }

    private GDatabaseVault(GVaultConfig vaultConfig, GDatabaseSecretCatalog.GDbSecretDefinition dbSecretDefinition) :
        base(vaultConfig) {
        SecretDefinition = dbSecretDefinition;
        VaultConfig = vaultConfig;
    }

    public override IPasswordSecret GetPasswordSecret(string path) {
        // The path argument is used only for the Null result; a bound definition carries its own
        // path.
        if (SecretDefinition is GDbSecretDefinitionDirectValue secretDefinition) {
            return secretDefinition.AsSecret(this);
        }

        return GPasswordSecret.Null(path, SecretScope.SessionInUse, this);
    }

    public override ICertificateSecret GetCertificateSecret(string path) {
        return Return<ICertificateSecret>.WhenNotNull(() => SecretDefinition as GDbSecretDefinitionDirectValue,
                                                      secretDefinition => secretDefinition.AsCertificateSecret(this),
                                                      () => GCertificateSecret.Null(path, this));
    }

    internal IGSecuredVault RespondWith(GSecretDefinition secretDefinition) {
        // Definitions from other catalogs leave this vault unchanged, so the caller receives the
        // unbound instance.
        return secretDefinition is GDatabaseSecretCatalog.GDbSecretDefinition dbSecretDefinition
                   ? new GDatabaseVault(VaultConfig, dbSecretDefinition)
                   : this;
    }
}
