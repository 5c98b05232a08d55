/*
 * Finds which source holds a given secret path by asking a fixed sequence of database submodules
 * in turn. The path is split on dots once and handed, with the original string, to each submodule.
 * The first one that returns an existing definition wins, and the rest are never created, because
 * both the iterator and the LINQ chain are lazy. The nested definition types turn a stored
 * database value into either a direct value, decoded according to its prefix, or a mapping to
 * another path.
 */
using System.Collections.Generic;
using System.Linq;
using Telvovio.General.ApplicationServer.Security.Catalog;

namespace Telvovio.General.ApplicationServer.Security.Database;

internal sealed class GDatabaseSecretCatalog : GAppLogicServer, IGSecretsCatalog {
    private static readonly IGLogger LOG = GLogManager.CurrentClassLogger();

    /// <summary>
    /// Order matters: earlier submodules take precedence when more than one could answer the same
    /// path.
    /// </summary>
    private IEnumerable<AbstractSelectorSubmodule> CreateSubmodules(GServerContext serverContext) {
        yield return new OAuthProfileSubModule(serverContext);
        yield return new ZudParamsSubModule(serverContext);
        yield return new EleServerSubModule(serverContext);
        yield return new GinsmbxSubModule(serverContext);
        yield return new DatabaseProfileSubModule(serverContext);
        yield return new DatabaseParamsSubModule(serverContext);
        yield return new CSASSubModule(serverContext);
        yield return new SABSubModule(serverContext);
        yield return new LangAiSubModule(serverContext);
    }

    GSecretDefinition IGSecretsCatalog.FindSecretDefinition(string path) {
        LOG.Debug("Getting secret definition: {path}", path);
        // For example, A.B.C becomes [A, B, C]; submodules index into this array.
        string[] splitPath = path.Split('.');
        return CreateSubmodules(ServerContext)
               .Select((subModule, n) => {
                   GSecretDefinition secretDefinition = subModule.GetSecretDefinition(path, splitPath);
                   LOG.Trace("IGSecretsCatalog[{path}] => {n}({type}) - {secretDefinition}",
                             path, n, subModule.GetType().Name, secretDefinition);
                   return secretDefinition;
               })
               .Where((GSecretDefinition secretDefinition) => secretDefinition != null && secretDefinition.Exists)
               .DefaultIfEmpty(() => GSecretDefinition.NotFound(path))
               .FirstOrDefault();
    }

    internal abstract class GDbSecretDefinition : GSecretDefinition {
        /// <summary>
        /// Values without a recognised prefix are decoded with GWin32.FromGinisCoverString.
        /// </summary>
        internal static GSecretDefinition FromGinisCoverString(string path, string dbValue) {
            return Create(path, dbValue) ??
                   new GDbSecretDefinitionDirectValue(path, true, path, GWin32.FromGinisCoverString(dbValue));
        }

        /// <summary>
        /// Values without a recognised prefix are used as stored.
        /// </summary>
        internal static GSecretDefinition FromUncoverOrPlain(string path, string dbValue) {
            return Create(path, dbValue) ??
                   new GDbSecretDefinitionDirectValue(path, true, path, dbValue);
        }

        /// <summary>
        /// Recognises three prefixes. ~1~ uncovers the rest as a direct value, ~V~ maps to the path
        /// written after the prefix, and ~D~ maps to the requested path itself with DirectMapping
        /// set; for example, ~V~Other.Path gives MappedPath Other.Path. Anything else returns null
        /// so the caller applies its own fallback. dbValue must not be null, since StartsWith is
        /// called on it.
        /// </summary>
        private static GSecretDefinition Create(string path, string dbValue) {
            if (dbValue.StartsWith("~1~")) {
                return new GDbSecretDefinitionDirectValue(path, true, path,
                                                          GCover.Uncover(dbValue.Substring(3)));
            }

            if (dbValue.StartsWith("~V~")) {
                return new GDbSecretDefinitionMappedValue(path, true, mappedPath: dbValue.Substring(3),
                                                          false);
            }

            if (dbValue.StartsWith("~D~")) {
                return new GDbSecretDefinitionMappedValue(path, true, path, true);
            }

            return null;
        }

        protected GDbSecretDefinition(string path, bool exists, string mappedPath) : base(path, exists) {
            MappedPath = mappedPath;
        }

        public override string MappedPath { get; }

        public override string ToString() {
            return "[" + Path + "]: " + (Exists ? nameof(Exists) : "NotFound") + " => " + MappedPath;
        }

        internal sealed class GDbSecretDefinitionDirectValue : GDbSecretDefinition {
            private readonly string SecretValue;

            internal GDbSecretDefinitionDirectValue(string path, bool exists, string mappedPath, string secretValue) :
                base(path, exists, mappedPath) {
                SecretValue = secretValue;
            }

            /// <summary>
            /// Wraps the stored value as a session-scoped password secret that belongs to the given
            /// vault.
            /// </summary>
            internal IPasswordSecret AsSecret(GDatabaseVault vault) {
                return GAbstractVault.GPasswordSecret.Load(Path, SecretValue, SecretScope.SessionInUse, vault);
            }

            internal ICertificateSecret AsCertificateSecret(GDatabaseVault vault) {
                // The stored value serves as the lookup key in the Windows certificate store; when
                // nothing is found, a Null certificate secret is returned.
                return Return<ICertificateSecret>.WhenNotNull(() => GWinCertStorage.FindX509Certificate2(SecretValue),
                                                              certificate => GAbstractVault.GCertificateSecret.Load(Path, certificate, vault),
                                                              () => GAbstractVault.GCertificateSecret.Null(Path, vault));
            }
        }

        internal sealed class GDbSecretDefinitionMappedValue : GDbSecretDefinition {
            private readonly bool DirectMapping;

            internal GDbSecretDefinitionMappedValue(string path, bool exists, string mappedPath, bool directMapping) :
                base(path, exists, mappedPath) {
                DirectMapping = directMapping;
            }

            public override string ToString() {
                return $"{base.ToString()}, DirectMapping={DirectMapping}";
            }
        }
    }
}
