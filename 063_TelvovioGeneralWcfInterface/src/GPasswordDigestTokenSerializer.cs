using System;
using System.Reflection;
using System.IdentityModel.Tokens;
using System.IdentityModel.Selectors;
using System.ServiceModel.Security;
using System.Xml;

namespace Telvovio.General.WcfInterface
{
	/// <summary>
	///   Třída pro (de)serializaci bezpečnostního kontextu uživatelské jméno + DIGEST.
	/// </summary>
	public class GPasswordDigestTokenSerializer : WSSecurityTokenSerializer
	{
		#region konstanty

		private const string m_csTokenElementName = "UsernameToken";
		private const string m_csUsernameElementName = "Username";
		private const string m_csPasswordElementName = "Password";
		private const string m_csNonceElementName = "Nonce";
		private const string m_csCreatedElementName = "Created";
		private const string m_csTokenNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
		private const string m_csTokenPrefix = "wsse";
		private const string m_csWsuNamespace = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
		#endregion


		#region vlastnosti

		/// <summary>
		///   Odkaz na reflexi assembly.
		/// </summary>
		private static Assembly ThisAssembly
		{
			get
			{
				return typeof(GPasswordDigestTokenSerializer).Assembly;
			}
		}
		#endregion

		#region přepsané metody

		/// <summary>
		///   Metoda pro kontrolu.
		/// </summary>
		/// <param name="reader">Čte token XmlReader nastavený na XML token.</param>
		/// <returns>Pokud XmlReader obsahuje token nastaven na DigestTokenSerialize, vraci true, jinak false.</returns>
		/// <exception cref="GArgumentNullException">Parametr reader má hodnotu null. [23200006]</exception>
		protected override bool CanReadTokenCore(System.Xml.XmlReader reader)
		{
			if (reader == null)
				throw new GArgumentNullException(23200006, "reader");

			// Only a UsernameToken in the WS-Security secext namespace is claimed here; anything
			// else goes to the base serializer.
			if (reader.IsStartElement(m_csTokenElementName, m_csTokenNamespace))
				return true;

			return base.CanReadTokenCore(reader);
		}

		/// <summary>
		///   Přepsaná standardní metoda.
		/// </summary>
		/// <param name="reader">Token v XmlReaderu.</param>
		/// <param name="tokenResolver">SecurityTokenResolver.</param>
		/// <returns>Načtený token.</returns>
		/// <exception cref="GArgumentNullException">Parametr reader má hodnotu null. [23200007]</exception>
		/// <exception cref="GFaultException">Nelze načíst XML. [23200008]</exception>
		protected override SecurityToken ReadTokenCore(System.Xml.XmlReader reader, SecurityTokenResolver tokenResolver)
		{
			try
			{
				if (reader == null)
					throw new GArgumentNullException(23200007, "reader");

				if (reader.IsStartElement(m_csTokenElementName, m_csTokenNamespace))
				{
					reader.ReadStartElement();

					// Načítání hodnot v rámci elementu.
					string sUser = reader.ReadElementString(m_csUsernameElementName, m_csTokenNamespace);
					string sPassword = reader.ReadElementString(m_csPasswordElementName, m_csTokenNamespace);
					string sNonce = reader.ReadElementString(m_csNonceElementName, m_csTokenNamespace);
					string sCreated = reader.ReadElementString(m_csCreatedElementName, m_csWsuNamespace);
					reader.ReadEndElement();

					// The Password text read here is the sent digest, not the plain password,
					// which is what ValidatePassword expects.
					return new GPasswordDigestToken(sUser, sPassword, sNonce, sCreated);
				}
				else
				{
					// Tokens not handled here go to the shared default serializer, not to base, so
					// any settings on this instance are not used for them.
					return WSSecurityTokenSerializer.DefaultInstance.ReadToken(reader, tokenResolver);
				}
			}
			catch (Exception e)
			{
				// Every read failure, including the null reader check above, comes out as fault
				// 23200008 with the original error as inner exception.
				throw new GFaultException(23200008, ThisAssembly, e);
			}
		}

		/// <summary>
		///   Metoda pro kontrolu.
		/// </summary>
		/// <param name="token">Cokoliv.</param>
		/// <returns>Pokud je token typu DigestToken vrací true, jinak false.</returns>
		protected override bool CanWriteTokenCore(System.IdentityModel.Tokens.SecurityToken token)
		{
			if (token is GPasswordDigestToken)
				return true;

			return base.CanWriteTokenCore(token);
		}

		/// <summary>
		///   Metoda pro přapis tokenu.
		/// </summary>
		/// <param name="writer">XmlWriter.</param>
		/// <param name="token">AuthenticationToken (uživatelské heslo).</param>
		/// <exception cref="GArgumentNullException">Parametr writer má hodnotu null. [23200009]</exception>
		/// <exception cref="GArgumentNullException">Parametr token má hodnotu null. [23200010]</exception>
		/// <exception cref="GFaultException">Nelze zapsat token. [23200011]</exception>
		protected override void WriteTokenCore(System.Xml.XmlWriter writer, System.IdentityModel.Tokens.SecurityToken token)
		{
			try
			{
				if (writer == null)
					throw new GArgumentNullException(23200009, "writer");

				if (token == null)
					throw new GArgumentNullException(23200010, "token");

				GPasswordDigestToken oDigestToken = token as GPasswordDigestToken;
				if (oDigestToken != null)
				{
					writer.WriteStartElement(m_csTokenPrefix, m_csTokenElementName, m_csTokenNamespace);
					writer.WriteAttributeString("wsu", "Id", m_csWsuNamespace, oDigestToken.Id);
					writer.WriteElementString(m_csUsernameElementName, m_csTokenNamespace, oDigestToken.User);

					writer.WriteStartElement(m_csTokenPrefix, m_csPasswordElementName, m_csTokenNamespace);
					writer.WriteAttributeString("Type", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordDigest");
					// GetPasswordDigest makes a new nonce, so Nonce has to be written after this
					// line; writing it earlier would send a nonce that does not match the digest.
					writer.WriteValue(oDigestToken.GetPasswordDigest());
					writer.WriteEndElement();

					writer.WriteElementString(m_csNonceElementName, m_csTokenNamespace, oDigestToken.Nonce);
					// Created is written in the wsu namespace, matching what ReadTokenCore
					// expects.
					writer.WriteElementString(m_csCreatedElementName, m_csWsuNamespace, oDigestToken.Created);

					writer.WriteEndElement();
					writer.Flush();
				}
				else
				{
					base.WriteTokenCore(writer, token);
				}
			}
			catch (Exception e)
			{
				// The argument checks above are inside the try, so even they come out as fault
				// 23200011 rather than as GArgumentNullException.
				throw new GFaultException(23200011, ThisAssembly, e);
			}
		}
		#endregion
	}
}
