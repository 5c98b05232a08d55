/*
 * A vault whose lookups never resolve anything: every password path yields a null secret scoped to
 * UserDatabase, and every certificate path yields a null certificate secret.
 */
using System;

namespace Telvovio.General.ApplicationServer.Security.UserVault
{
    internal sealed class GUserDatabaseVault : GAbstractVault
    {
        internal GUserDatabaseVault(GVaultConfig vaultConfig)
            : base(vaultConfig)
        { }

        public override IPasswordSecret GetPasswordSecret(String path) => GPasswordSecret.Null(path, SecretScope.UserDatabase, this);

        public override ICertificateSecret GetCertificateSecret(String path) => GCertificateSecret.Null(path, this);
    }
}
