namespace Telvovio.General.ApplicationServer.Security.Configuration
{
	/// <summary>
	/// Vault "Config": passwords are the system parameters of the application configuration named
	/// by the secret path; it holds no certificates.
	/// </summary>
	internal sealed class GGinisConfigVault : GAbstractVault
	{
		internal GGinisConfigVault(GVaultConfig vaultConfig) : base(vaultConfig)
		{
		}

		private static IGSystemConfiguration SystemConfiguration => GServiceCatalog.Mediate<IGSystemConfiguration>();

		public override IPasswordSecret GetPasswordSecret(string path)
		{
			return Return<IPasswordSecret>.WhenNotNull(() => SystemConfiguration.GetSystemParameter(path, null),
				value => GPasswordSecret.Load(path, value, SecretScope.Machine, this),
				() => GPasswordSecret.Null(path, SecretScope.Machine, this));
		}

		public override ICertificateSecret GetCertificateSecret(string path) => GCertificateSecret.Null(path, this);
	}
}
