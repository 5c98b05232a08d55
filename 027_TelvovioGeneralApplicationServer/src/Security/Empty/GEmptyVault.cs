namespace Telvovio.General.ApplicationServer.Security.Empty
{
	/// <summary>
	/// A vault of a kind the chain does not know (or a bad entry of the configuration): it holds no
	/// secrets, so the chain keeps its length and order.
	/// </summary>
	internal sealed class GEmptyVault : GAbstractVault
	{
		internal GEmptyVault(GVaultConfig vaultConfig) : base(vaultConfig)
		{
		}

		public override IPasswordSecret GetPasswordSecret(string path) => GPasswordSecret.Null(path, SecretScope.Unknown, this);

		public override ICertificateSecret GetCertificateSecret(string path) => GCertificateSecret.Null(path, this);
	}
}
