namespace Telvovio.General.ApplicationServer.Security.CertStorage
{
	/// <summary>
	/// Vault "WindowsCertStore": a certificate secret is the certificate of the machine's stores
	/// whose hash is the secret path; it holds no passwords.
	/// </summary>
	internal sealed class GCertStorageVault : GAbstractVault
	{
		internal GCertStorageVault(GVaultConfig vaultConfig) : base(vaultConfig)
		{
		}

		public override IPasswordSecret GetPasswordSecret(string path) => GPasswordSecret.Null(path, SecretScope.Machine, this);

		public override ICertificateSecret GetCertificateSecret(string path)
		{
			return Return<ICertificateSecret>.WhenNotNull(() => GWinCertStorage.FindX509Certificate2(path),
				certificate => GCertificateSecret.Load(path, certificate, this),
				() => GCertificateSecret.Null(path, this));
		}
	}
}
