//using Telvovio.Data;
//using Telvovio.Support.Configuration;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Server reprezentace trezoru.
	/// Pouziva se jako HOST, vsechna volani pouze deleguje na Vault.
	/// </summary>
	internal sealed class GServerSecuredVault : GAppLogic, IGSecuredVault
	{
		/// <summary>
		/// Every member forwards to Vault, so this class adds no behaviour of its own.
		/// </summary>
		string IGSecuredVault.Name
		{
			get { return Vault.Name; }
		}

		string IGSecuredVault.Id
		{
			get { return Vault.Id; }
		}

		ICertificateSecret IGSecuredVault.GetCertificateSecret(string path)
		{
			return Vault.GetCertificateSecret(path);
		}

		IPasswordSecret IGSecuredVault.GetPasswordSecret(string path)
		{
			return Vault.GetPasswordSecret(path);
		}
	}
}
