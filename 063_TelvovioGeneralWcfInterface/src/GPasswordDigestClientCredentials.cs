using System;
using System.IdentityModel.Selectors;
using System.ServiceModel.Description;

namespace Telvovio.General.WcfInterface
{
	/// <summary>
	///   Credentials pro komunikaci s WCF servicemi na uživatelská jména a hesla.
	/// </summary>
	public class GPasswordDigestClientCredentials : ClientCredentials
	{
		#region vnější vlastnosti

		/// <summary>
		///   Uživatelské jméno.
		/// </summary>
		/// <value>Login jméno; null není povoleno.</value>
		public string User
		{
			get
			{
				return m_sUser;
			}
		}

		/// <summary>
		///   Heslo.
		/// </summary>
		/// <value>Login heslo; null není povoleno.</value>
		public string Password
		{
			get
			{
				return m_sPassword;
			}
		}
		#endregion

		#region data

		private string m_sUser = String.Empty;
		private string m_sPassword = String.Empty;
		#endregion

		#region konstrukce

		/// <summary>
		///   Kontruktor.
		/// </summary>
		/// <param name="user">Uživatelské jméno.</param>
		/// <param name="password">Heslo.</param>
		/// <exception cref="GArgumentNullException">Parametr user nemůže být null nebo prázdný řetězec. [23200015]</exception>
		/// <exception cref="GArgumentNullException">Parametr password nemůže být null nebo prázdný řetězec. [23200016]</exception>
		public GPasswordDigestClientCredentials(string user, string password)
		{
			// Whitespace-only values are rejected too, because IsNullOrWhiteSpace treats them as
			// missing; this is stricter than the null check the docs mention.
			if (string.IsNullOrWhiteSpace(user))
				throw new GArgumentNullException(23200015, "user");

			if (string.IsNullOrWhiteSpace(password))
				throw new GArgumentNullException(23200016, "password");

			m_sUser = user;
			m_sPassword = password;
		}
		#endregion

		#region předefinované metody

		/// <summary>
		///   Vraci typ tokenu, se kterým se bude pracovat.
		/// </summary>
		/// <returns>Konstruktor ClientTokenManager.</returns>
		public override SecurityTokenManager CreateSecurityTokenManager()
		{
			// This hook is how WCF reaches the custom token manager, and through it the digest
			// token provider and serializer.
			return new GPasswordDigestClientTokenManager(this);
		}

		/// <summary>
		///   Udělá kopii objektu.
		/// </summary>
		/// <returns>Kopie objektu.</returns>
		protected override ClientCredentials CloneCore()
		{
			// CloneCore rebuilds from User and Password only, so other settings on the base
			// credentials, such as ServiceCertificate, are not copied; the constructor checks are
			// run again.
			return new GPasswordDigestClientCredentials(User, Password);
		}
		#endregion			
	}
}
