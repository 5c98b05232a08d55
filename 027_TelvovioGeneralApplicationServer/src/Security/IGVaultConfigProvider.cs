/*
 * Supplies, for each runtime stage, the vault configurations to load and the secrets catalog to
 * use.
 */
using Telvovio.General.ApplicationServer.Security.Catalog;
using System.Collections.Generic;

namespace Telvovio.General.ApplicationServer.Security
{
    public interface IGVaultConfigProvider
    {
        IEnumerable<GAbstractVault.GVaultConfig> LoadVaultsConfig(RuntimeStages stage);

        IGSecretsCatalog CreateSecretsCatalog(RuntimeStages stage);
    }
}
