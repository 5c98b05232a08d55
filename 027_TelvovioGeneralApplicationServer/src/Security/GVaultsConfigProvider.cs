/*
 * Picks the vault configuration source by runtime stage and forwards both interface calls to it.
 * Stage2 uses the database-backed provider, and every other stage uses the standalone one. A new
 * provider is created on each call, so nothing is shared or cached between LoadVaultsConfig and
 * CreateSecretsCatalog.
 */
using System.Collections.Generic;

using Telvovio.General.ApplicationServer.Security.Catalog;
using Telvovio.General.ApplicationServer.Security.Composite;
using Telvovio.General.ApplicationServer.Security.Database;

namespace Telvovio.General.ApplicationServer.Security
{
    public sealed class GVaultsConfigProvider : IGVaultConfigProvider
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        private IGVaultConfigProvider CreateProvider(RuntimeStages stage)
        {
            if (stage == RuntimeStages.Stage2)
            {
                LOG.Debug("Using GVaultsDbConfigProvider config provider - Stage2");
                return new GVaultsDbConfigProvider();
            }
            LOG.Debug("Using GVaultsStandaloneConfigProvider config provider");
            return new GVaultsStandaloneConfigProvider();
        }

        /// <summary>
        /// These are explicit interface implementations, so the members can be reached only through
        /// an IGVaultConfigProvider reference.
        /// </summary>
        IEnumerable<GAbstractVault.GVaultConfig> IGVaultConfigProvider.LoadVaultsConfig(RuntimeStages stage) =>
            CreateProvider(stage).LoadVaultsConfig(stage);    

        IGSecretsCatalog IGVaultConfigProvider.CreateSecretsCatalog(RuntimeStages stage) =>
            CreateProvider(stage).CreateSecretsCatalog(stage);
    }
}
