/*
 * Builds vault configurations from a semicolon-separated string. The string is the system
 * parameter "Vaults" when it is non-empty, and otherwise a default list for the runtime stage.
 * Each entry has the form "Type" or "Type=param": the type is parsed into VaultTypes, and the
 * parameter becomes a file path, or is split on a comma for SAB and AzureApi. Whatever the stage,
 * the secrets catalog is a new GStandaloneSecretCatalog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General.ApplicationServer.Security.Catalog;
using Telvovio.General.ApplicationServer.Security.Configuration;
using Telvovio.General.ApplicationServer.Security.File;
using Telvovio.General.ApplicationServer.Security.SAB;
using Telvovio.General.ApplicationServer.Security.Azure;

namespace Telvovio.General.ApplicationServer.Security.Composite
{
    internal sealed class GVaultsStandaloneConfigProvider : IGVaultConfigProvider
    {
        private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

        /// <summary>
        /// The stage argument is ignored, and each call creates a new catalog instance.
        /// </summary>
        IGSecretsCatalog IGVaultConfigProvider.CreateSecretsCatalog(RuntimeStages stage)
        {
            return new GStandaloneSecretCatalog();
        }

        public IEnumerable<GAbstractVault.GVaultConfig> LoadVaultsConfig(RuntimeStages stage)
        {
            // Entries keep their order, and n is their zero-based index. An empty entry, as from a
            // trailing ';', fails to parse and becomes VaultTypes.Void.
            return GetConfigString(stage)
            .Split(';')
            .Select((vaultConfigString, n) => CreateVaultConfig(vaultConfigString, n));
        }

        private string GetConfigString(RuntimeStages stage)
        {
            // A non-empty "Vaults" parameter replaces the stage defaults entirely; it is not
            // merged with them.
            var custom = SystemConfiguration.GetSystemParameter("Vaults", "");
            if (!custom.IsNullOrEmpty())
            {
                return custom;
            }

            return GetDefaultVaultsStr(stage);
        }

        private VaultTypes ParseVaultType(string vaultType)
        {
            // Enum.Parse matches names case-sensitively, so "file" fails. Any failure is logged
            // and mapped to VaultTypes.Void instead of propagating.
            return Return<VaultTypes>.WhenNotException<Exception>(() =>
            (VaultTypes)Enum.Parse(typeof(VaultTypes), vaultType),
            ex =>
            {
                LOG.Error(ex, $"Cannot parse vault type: {vaultType}");
                return VaultTypes.Void;
            });
        }

        private GAbstractVault.GVaultConfig CreateVaultConfig(string vaultConfigString, int n)
        {
            var parts = vaultConfigString.Split('=');
            // Only the text between the first and second '=' is used, so "File=a=b" gives the
            // parameter "a", and "File" alone gives "".
            var vaultParam = parts.Length == 1 ? "" : parts[1];
            var vaultType = ParseVaultType(parts[0]);
            // Log name built from the entry index and parsed type, e.g. the second entry "File=p"
            // gives "[1] File".
            var vaultLogName = $"[{n}] {vaultType}";

            switch (vaultType)
            {
                case VaultTypes.File:
                    return new GGinisFileVault.GGinisFileVaultConfig(vaultLogName, path: vaultParam, vaultType.ToString());

                case VaultTypes.SAB:
                    // SAB and AzureApi require "Type=first,second"; without a comma, reading the
                    // second element throws IndexOutOfRangeException.
                    var sabPart = vaultParam.Split(',');
                    return new GSABVault.GSABVaultConfig(vaultLogName, vaultType.ToString(), sabPart[0], sabPart[1]);

                case VaultTypes.AzureApi:
                    var azurePart = vaultParam.Split(',');
                    return new GAzureSecuredVault.GAzureSecuredVaultConfig(vaultLogName, azurePart[0], azurePart[1], vaultType.ToString());
                    
                default:
                    // Every other type, Void included, gets a plain config with no parameter.
                    return new GAbstractVault.GVaultConfig(vaultLogName, vaultType, vaultType.ToString());
            }
        }

        private IGSystemConfiguration SystemConfiguration => GServiceCatalog.Mediate<IGSystemConfiguration>();

        private string GetDefaultVaultsStr(RuntimeStages stage)
        {
            // Stage0 uses only the Windows certificate store, Stage1 puts Config before File, and
            // Stage2 and every other stage use File and then the certificate store.
            switch (stage)
            {
                case RuntimeStages.Stage0:
                    return "WindowsCertStore";

                case RuntimeStages.Stage1:
                    return "Config;File;WindowsCertStore";

                case RuntimeStages.Stage2:
                    return "File;WindowsCertStore";

                default:
                    return "File;WindowsCertStore";
            }
        }

    }
}
