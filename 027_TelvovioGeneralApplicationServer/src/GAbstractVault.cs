/*
 * Base for named vaults that hand out password and certificate secrets by path. A subclass is
 * built from a GVaultConfig, whose id and name become the vault's Id and Name, and supplies the
 * two lookup methods. CanProvideSecret combines a type rule with the PathMatcher's recursion check
 * to decide whether this vault may serve a given secret definition. The nested secret classes hold
 * a loaded value, or none when made through their Null factories, together with the vault that
 * produced them.
 */
using System.Security.Cryptography.X509Certificates;
//using Telvovio.Data;
using Telvovio.General.ApplicationServer.Security.Database;
using Telvovio.General.ApplicationServer.Security.File;
//using Telvovio.General.ApplicationServer.Security.GinisProxySecuredVault;
//using Telvovio.General.ApplicationServer.Security.Vault;
//using Telvovio.Support.Logger;

namespace Telvovio.General.ApplicationServer
{
	public abstract class GAbstractVault : GAppLogicServer, IGSecuredVault, IGSecuredVaultExtensions, INamed
	{
		private static readonly IGLogger Logger = GLogManager.CurrentClassLogger();

		public abstract IPasswordSecret GetPasswordSecret(string path);
		public abstract ICertificateSecret GetCertificateSecret(string path);

		/// <summary>
		/// Carries the settings read for one vault; subclasses of it add type-specific fields, but
		/// the vault constructor copies only VaultId and Name.
		/// </summary>
		public class GVaultConfig
		{
			internal readonly VaultTypes VaultType;
			public readonly string VaultId;
			public readonly string Name;

			public GVaultConfig(string vaultId, VaultTypes vaultType, string vaultName)
			{
				VaultId = vaultId;
				VaultType = vaultType;
				Name = vaultName;
			}
		}

		protected GAbstractVault(GVaultConfig vaultConfig)
		{
			Id = vaultConfig.VaultId;
			Name = vaultConfig.Name;
		}

		public string Name { get; }
		public string Id { get; }

		/// <summary>
		/// Answers true only when the type rule allows it and the path is not flagged as recursive
		/// for this vault's Id; for example, a direct-value database definition asked of a file
		/// vault gives false from the mapping alone.
		/// </summary>
		bool IGSecuredVaultExtensions.CanProvideSecret(GSecretDefinition secretDefinition)
		{
			bool canProvideSecretByMapping = CanProvideSecretByMapping(secretDefinition);
			bool isRecursiveCredential = PathMatcher.IsRecursiveCredential(secretDefinition.Path, Id);

			bool canProvideSecret = canProvideSecretByMapping && !isRecursiveCredential;

			Logger.Debug(
				"CanProvideSecret-{vault}[{canProvideSecret}]({path}) => canProvideSecretByMapping:{canProvideSecretByMapping}, isRecursiveCredential:{isRecursiveCredential}",
				Name, canProvideSecret, secretDefinition.Path, canProvideSecretByMapping, isRecursiveCredential);
			return canProvideSecret;
		}

		/// <summary>
		/// Direct-value database definitions may be served only by a GDatabaseVault, and every
		/// other definition only by a vault that is not one.
		/// </summary>
		private bool CanProvideSecretByMapping(GSecretDefinition secretDefinition)
		{
			if (secretDefinition is GDatabaseSecretCatalog.GDbSecretDefinition.GDbSecretDefinitionDirectValue)
				return this is GDatabaseVault;
			return !(this is GDatabaseVault);
		}

		/// <summary>
		/// Returns a new matcher on each read; subclasses override it to recognise their own
		/// recursive credentials.
		/// </summary>
		protected virtual GSecretNameBuilder.IGSecretPathMatcher PathMatcher => new GenericPathMatcher();

		/// <summary>
		/// Never reports a recursive credential, so with it CanProvideSecret depends on the type
		/// rule alone.
		/// </summary>
		private sealed class GenericPathMatcher : GSecretNameBuilder.IGSecretPathMatcher
		{
			bool GSecretNameBuilder.IGSecretPathMatcher.IsHandledByPath(string[] splitPath) => true;

			bool GSecretNameBuilder.IGSecretPathMatcher.IsRecursiveCredential(string path, string vaultId) => false;
		}

		internal class GPasswordSecret : GAbstractSecret<string>, IPasswordSecret
		{
			protected GPasswordSecret(string path, string secret, IGSecuredVault vault, SecretScope scope) : base(path, secret, vault, scope, true)
			{ }

			private GPasswordSecret(string path, IGSecuredVault vault, SecretScope scope) : base(path, null, vault, scope, false)
			{ }

			protected override string FullPath => base.FullPath;

			string IPasswordSecret.Secret => GetSecretValue();

			public static IPasswordSecret Load(string path, string secret, SecretScope secretScope, IGSecuredVault vault)
			{
				return new GPasswordSecret(path, secret, vault, secretScope);
			}

			public static IPasswordSecret Null(string path, SecretScope secretScope, IGSecuredVault vault)
			{
				return new GPasswordSecret(path, vault, secretScope);
			}
		}

		internal class GCertificateSecret : GAbstractSecret<X509Certificate2>, ICertificateSecret
		{
			protected GCertificateSecret(string path, X509Certificate2 secret, IGSecuredVault vault) : base(path, secret, vault, SecretScope.Machine, true)
			{ }

			/// <summary>
			/// Null passes no value and false to the base, where Load passes the certificate and
			/// true; both use machine scope.
			/// </summary>
			private GCertificateSecret(string path, IGSecuredVault vault) : base(path, null, vault, SecretScope.Machine, false)
			{ }

			/// <summary>
			/// Hands the stored certificate to GWinCertStorage.IsDateValid, with false as the
			/// fallback result.
			/// </summary>
			bool ICertificateSecret.IsCertificateDateValid =>
				Return<bool>.WhenNotNull(
					() => GetSecretValue(),
					x509certificate => GWinCertStorage.IsDateValid(x509certificate),
					() => false);

			X509Certificate2 ICertificateSecret.Certificate => GetSecretValue();

			public static ICertificateSecret Load(string path, X509Certificate2 secret, IGSecuredVault vault)
			{
				return new GCertificateSecret(path, secret, vault);
			}

			public static ICertificateSecret Null(string path, IGSecuredVault vault)
			{
				return new GCertificateSecret(path, vault);
			}
		}
	}
}
