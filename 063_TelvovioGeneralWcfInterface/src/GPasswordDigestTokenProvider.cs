using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;

namespace Telvovio.General.WcfInterface
{
	/// <summary>
	///   Poskytovatel bezpečnostího kontextu tokenu GPasswordDigestToken.
	/// </summary>
	/// <remarks>
	///   Je používán pokud služba je typu NetTcpBinding.
	/// </remarks>
	internal class GPasswordDigestTokenProvider : SecurityTokenProvider
	{
		#region Vlastnosti

		/// <summary>
		///   Uzivatelske jmeno.
		/// </summary>
		private string User
		{
			get
			{
				return m_sUser;
			}
		}

		/// <summary>
		///   Heslo.
		/// </summary>
		private string Password
		{
			get
			{
				return m_sPassword;
			}
		}
		#endregion

		#region Data

		string m_sUser = string.Empty;
		string m_sPassword = string.Empty;
		#endregion

		#region konstrukce

		/// <summary>
		///   Implicitní konstruktor.
		/// </summary>
		/// <param name="user">Uživatelské jméno, nesmí být null.</param>
		/// <param name="password">Heslo, nesmí být null.</param>
		/// <exception cref="GArgumentNullException">Parametr user nemůže být null nebo prázdný řetězec. [23200017]</exception>
		/// <exception cref="GArgumentNullException">Parametr password nemůže být null nebo prázdný řetězec. [23200018]</exception>
		public GPasswordDigestTokenProvider(string user, string password)
		{
			// The provider checks its arguments again with its own codes, 23200017 and 23200018,
			// separate from the credentials checks.
			if (string.IsNullOrWhiteSpace(user))
				throw new GArgumentNullException(23200017, "user");

			if (string.IsNullOrWhiteSpace(password))
				throw new GArgumentNullException(23200018, "password");

			m_sUser = user;
			m_sPassword = password;
		}
		#endregion

		#region Metody

		/// <summary>
		///   Metoda pro získání bezpečnostního kontextu tokenu GPasswordDigestToken.
		/// </summary>
		/// <param name="timeout">Nastavený jiný čas.</param>
		/// <returns>Safety context GPasswordDigestToken.</returns>
		protected override SecurityToken GetTokenCore(System.TimeSpan timeout)
		{
			// Each request gets a new token, so the creation time and the five-minute validity are
			// counted from this call.
			return new GPasswordDigestToken(User, Password);
		}
		#endregion
	}
}
