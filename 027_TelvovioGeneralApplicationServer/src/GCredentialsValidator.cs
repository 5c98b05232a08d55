using System.DirectoryServices.AccountManagement;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// Ověření jména a hesla uživatele v doméně Windows.
	/// </summary>
	public static class GCredentialsValidator
	{
		public static bool CheckDomainUser(string domain, string user, string password)
		{
			using (PrincipalContext context = new PrincipalContext(ContextType.Domain, domain))
				return context.ValidateCredentials(user, password);
		}
	}
}
