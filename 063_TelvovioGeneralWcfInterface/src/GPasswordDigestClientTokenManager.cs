using System.IdentityModel.Tokens;
using System.IdentityModel.Selectors;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Security.Tokens;

namespace Telvovio.General.WcfInterface
{
	/// <summary>
	///   Manager pro komunikaci s WCF servicemi na uživatelská jména a hesla.
	/// </summary>
	public class GPasswordDigestClientTokenManager : ClientCredentialsSecurityTokenManager
	{
		#region data

		GPasswordDigestClientCredentials m_oCredentials;
		#endregion

		#region konstrukce

		/// <summary>
		///   Kontruktor.
		/// </summary>
		/// <param name="credentials">Credentials klienta.</param>
		public GPasswordDigestClientTokenManager(GPasswordDigestClientCredentials credentials) : base(credentials)
		{
			m_oCredentials = credentials;
		}
		#endregion

		#region předefinované metody ClientCredentialsSecurityTokenManager

		/// <summary>
		///   Pokusí se o nalezení poskytovatele pro hledaný token.
		/// </summary>
		/// <param name="tokenRequirement">Token.</param>
		/// <returns>Poskytovatel tokenu.</returns>
		public override SecurityTokenProvider CreateSecurityTokenProvider(SecurityTokenRequirement tokenRequirement)
		{
			// The custom token type comes first, so this provider is chosen whenever the binding
			// asks for GPasswordDigestToken.TokenType.
			if (tokenRequirement.TokenType == GPasswordDigestToken.TokenType)
				return new GPasswordDigestTokenProvider(m_oCredentials.User, m_oCredentials.Password);

			// Initiator X.509 exchange requests get the configured service DefaultCertificate; if none is
			// configured, the standard client behaviour is used.
			if (tokenRequirement is InitiatorServiceModelSecurityTokenRequirement && tokenRequirement.TokenType == SecurityTokenTypes.X509Certificate
				&& tokenRequirement.KeyUsage == SecurityKeyUsage.Exchange && m_oCredentials.ServiceCertificate.DefaultCertificate != null)
				return new System.IdentityModel.Selectors.X509SecurityTokenProvider(m_oCredentials.ServiceCertificate.DefaultCertificate);

			// All other requirements fall back to the standard client behaviour.
			return base.CreateSecurityTokenProvider(tokenRequirement);
		}

		/// <summary>
		///   Vraci typ tokenu, se kterým se bude pracovat.
		/// </summary>
		/// <param name="version">Booleanova hodnota pro přečtení nebo zápis.</param>
		/// <returns>Konstruktor nového DigestTokenSerializeru.</returns>
		public override SecurityTokenSerializer CreateSecurityTokenSerializer(SecurityTokenVersion version)
		{
			// The version argument is ignored; every version gets the digest serializer, which
			// hands tokens it does not know back to the standard WS-Security one.
			return new GPasswordDigestTokenSerializer();
		}
		#endregion
	}
}
