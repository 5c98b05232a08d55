namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// A vault that tells beforehand whether it serves a secret of the catalog; the composite vault
	/// asks only the vaults that do.
	/// </summary>
	public interface IGSecuredVaultExtensions
	{
		bool CanProvideSecret(GSecretDefinition secretDefinition);
	}
}
