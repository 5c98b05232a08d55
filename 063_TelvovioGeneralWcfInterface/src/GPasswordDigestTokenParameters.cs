using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.ServiceModel.Channels;
using System.ServiceModel.Security.Tokens;

namespace Telvovio.General.WcfInterface
{
	/// <summary>
	///   Parametry GPasswordDigestToken.
	/// </summary>
	public class GPasswordDigestTokenParameters : SecurityTokenParameters
	{
		/// <summary>
		///   Dostupni prez certiifikat.
		/// </summary>
		protected override bool HasAsymmetricKey
		{
			get
			{
				// The token carries no key, matching its empty SecurityKeys, so it cannot be used
				// to sign or encrypt; it only authenticates the client.
				return false;
			}
		}

		/// <summary>
		///   Pokud používá zprávu definovanou uživatelským jménem a heslem hodnota - true, jinak false.
		/// </summary>
		protected override bool SupportsClientAuthentication
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		///   Dostupne autentizace uživatele.
		/// </summary>
		protected override bool SupportsClientWindowsIdentity
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		///   Dostupna autenitzace serverem.
		/// </summary>
		protected override bool SupportsServerAuthentication
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		///   Metoda pro inicializaci požadavků.
		/// </summary>
		/// <param name="requirement">Aktualně kombinace uživatelského jména nebo hesla s požadovanými hodnotami.</param>
		protected override void InitializeSecurityTokenRequirement(SecurityTokenRequirement requirement)
		{
			// This type string must match the one GPasswordDigestClientTokenManager checks, or the
			// standard provider would be used.
			requirement.TokenType = GPasswordDigestToken.TokenType;
		}

		/// <summary>
		///   Metoda pro tvorbu clauzy.
		/// </summary>
		/// <param name="token">SecurityToken - naše tvorba uživatelského jména+hesla.</param>
		/// <param name="referenceStyle">Typ vyhodnoceni odkazu.</param>
		/// <returns>Identifikátor klauzule.</returns>
		protected override System.IdentityModel.Tokens.SecurityKeyIdentifierClause CreateKeyIdentifierClause(System.IdentityModel.Tokens.SecurityToken token, System.ServiceModel.Security.Tokens.SecurityTokenReferenceStyle referenceStyle)
		{
			if (referenceStyle == SecurityTokenReferenceStyle.Internal)
			{
				// Only internal references are supported, and these point to the wsu Id written by
				// the serializer.
				return token.CreateKeyIdentifierClause<LocalIdKeyIdentifierClause>();
			}

			// External reference styles always end here with error 23200004.
			throw new GNotImplementedException(23200004);
		}

		/// <summary>
		///   Kopiruje objekt GPasswordDigestTokenParameters.
		/// </summary>
		/// <returns>Kopie objektu GPasswordDigestTokenParameters.</returns>
		protected override SecurityTokenParameters CloneCore()
		{
			// The parameters have no state of their own, so a new instance is a full copy.
			return new GPasswordDigestTokenParameters();
		}
	}
}
