/*
 * Resolves password and certificate secrets in two steps: it looks the path up in a stage-specific
 * secrets catalog, then asks a list of vaults for the definition's mapped path. That vault list is
 * built once in the constructor from the stage's vault configuration. For each definition the
 * vaults are filtered, tried in configuration order, and the first returned secret whose Exists is
 * true is the result. A path missing from the catalog skips the vaults entirely and yields a null
 * secret. A path that no vault can serve also yields a null secret, with a warning on the SECURITY
 * logger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General.ApplicationServer.Security.Catalog;
using Telvovio.General.ApplicationServer.Security.Configuration;
using Telvovio.General.ApplicationServer.Security.File;
using Telvovio.General.ApplicationServer.Security.CertStorage;
using Telvovio.General.ApplicationServer.Security.SAB;
using Telvovio.General.ApplicationServer.Security.Azure;

namespace Telvovio.General.ApplicationServer.Security.Composite
{
    public sealed class GCompositeVault : GAbstractVault
    {
        private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();
        /// <summary>
        /// Separate named logger so that secret-not-found warnings can be routed apart from this
        /// class's own diagnostics.
        /// </summary>
        private static readonly IGLogger SECURITY = GLogManager.GetLogger("SECURITY");

        private readonly IGSecuredVault[] Vaults;

        /// <summary>
        /// Expression-bodied, so each access calls CreateSecretsCatalog again and every lookup gets
        /// a fresh catalog for Stage rather than a cached one.
        /// </summary>
        private IGSecretsCatalog SecretsCatalog => VaultsConfigProvider.CreateSecretsCatalog(Stage);

        private readonly RuntimeStages Stage;
        /// <summary>
        /// Set by its field initializer before either constructor body runs, which CreateVaults
        /// depends on.
        /// </summary>
        private readonly IGVaultConfigProvider VaultsConfigProvider = new GVaultsConfigProvider();

        public GCompositeVault()
        : base(new GVaultConfig("*composite-GINIS*", VaultTypes.GINIS, "*composite-GINIS*"))
        {
            // Stage must be assigned before CreateVaults, which passes it both to LoadVaultsConfig
            // and to RaiseToStage.
            Stage = ServerContext.Stage;
            Logger.Info($"===================== GCompositeVault-Stage: [{Stage}]");

            Vaults = CreateVaults();
        }

        /// <summary>
        /// The stage is given explicitly instead of being taken from ServerContext, and the base
        /// config name embeds it: RuntimeStages.Stage1 gives "*composite-Stage1*".
        /// </summary>
        public GCompositeVault(RuntimeStages stage)
        : base(new GVaultConfig($"*composite-{stage}*", VaultTypes.GINIS, $"*composite-{stage}*"))
        {
            Stage = stage;
            Vaults = CreateVaults();
        }

        public override IPasswordSecret GetPasswordSecret(string path)
        {
            // Only null is rejected here; any other string, including an empty one, goes on to the
            // catalog lookup.
            if (path == null)
            {
                throw new ArgumentNullException(nameof(path), $"{nameof(path)} cannot be NULL");
            }

            // Vaults are asked with the catalog's MappedPath, not the caller's path; the fallback
            // null secret keeps the caller's path with SecretScope.Unknown.
            return FindSecretInVaults(path,
                (vault, secretDefinition) => vault.GetPasswordSecret(secretDefinition.MappedPath),
                () => GPasswordSecret.Null(path, SecretScope.Unknown, this));
        }

        public override ICertificateSecret GetCertificateSecret(string path)
        {
            if (path == null)
            {
                throw new ArgumentNullException(nameof(path), $"{nameof(path)} cannot be NULL");
            }

            return FindSecretInVaults(path,
                (vault, secretDefinition) => vault.GetCertificateSecret(secretDefinition.MappedPath),
                () => GCertificateSecret.Null(path, this));
        }

        private T FindSecretInVaults<T>(string path, Func<IGSecuredVault,GSecretDefinition,T> loadSecret, Func<T> createNullSecret) where T : ISecret
        {
            // The second lambda receives the definition the catalog found; the third lambda runs
            // when the catalog has none, so no vault is asked for an unknown path.
            return Return<T>.WhenExists(() => SecretsCatalog.FindSecretDefinition(path),

                secretDefinition =>
                    SelectUsableVaults(secretDefinition)
                    .Select((vault, n) =>
                    {
                        var secret = loadSecret(vault, secretDefinition);
                        Logger.Trace("{path} => {n}({type}.{id}) => {secret}", path, n, vault.GetType().Name, vault.Id, secret);
                        return secret;
                    })
                    .Where(secret => secret.Exists)
                    .DefaultIfEmpty(() =>
                    {
                        var secret = createNullSecret();
                        SECURITY.Warn("Secret-NOT-FOUND: {nullSecret}", secret);
                        return secret;
                    })
                    .First(),

                () =>
                {
                    Logger.Error("[{path}] nebyl nalezen v katalogu - vaulty nebudou prohledány", path);
                    return createNullSecret();
                });
        }

        private IEnumerable<IGSecuredVault> SelectUsableVaults(GSecretDefinition secretDefinition)
        {
            // A vault that does not implement IGSecuredVaultExtensions is always kept; one that
            // does is kept only if CanProvideSecret accepts this definition.
            return Vaults
             .Where(vault => !(vault is IGSecuredVaultExtensions ext) || ext.CanProvideSecret(secretDefinition))
             .Select(vault => vault is Database.GDatabaseVault db ? db.RespondWith(secretDefinition) : vault);
        }


        private IGSecuredVault[] CreateVaults()
        {
            // Configuration order is kept and becomes the search order; the array is built once,
            // so configuration read later by the provider does not affect this instance.
            return VaultsConfigProvider.LoadVaultsConfig(Stage)
            .Select(config =>
            {
                var vault = CreateVaultByConfig(config);
                // Vaults that support it are raised to the composite's Stage immediately after
                // creation, before any lookup can reach them.
                if (vault is IGRaiseableRuntime raiseable)
                {
                    raiseable.RaiseToStage(Stage);
                }

                Logger.Info($"{vault.Id} - {vault.Name}");
                return vault;
            })
            .ToArray();
        }

        private IGSecuredVault CreateVaultByConfig(GVaultConfig vaultConfig)
        {
            // File, SAB and AzureApi need their nested config subtype from the provider; the `as`
            // cast passes null when given a plain GVaultConfig instead.
            switch (vaultConfig.VaultType)
            {
                case VaultTypes.File:
                    return new GGinisFileVault(vaultConfig as GGinisFileVault.GGinisFileVaultConfig);

                case VaultTypes.Database:
                    return new Database.GDatabaseVault(vaultConfig);

                case VaultTypes.SAB:
                    return new GSABVault(vaultConfig as GSABVault.GSABVaultConfig);

                case VaultTypes.Config:
                    return new GGinisConfigVault(vaultConfig);

                case VaultTypes.WindowsCertStore:
                    return new GCertStorageVault(vaultConfig);

                case VaultTypes.AzureApi:
                    return new GAzureSecuredVault(vaultConfig as GAzureSecuredVault.GAzureSecuredVaultConfig);

                // NOTE: tady přibyla ochrana, že pokud někdo slučuje více než jednou *composite-GINIS*, tak se do sebe cyklicky nezavolá!
                default:
                    // Every type without a case, VaultTypes.Void included, becomes a GEmptyVault.
                    return new Telvovio.General.ApplicationServer.Security.Empty.GEmptyVault(vaultConfig);
            }
        }
    }
}
