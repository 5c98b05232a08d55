using System;
using System.Text;
using System.Xml;
using System.Reflection;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IdentityModel.Tokens;
using Telvovio.General;

namespace Telvovio.General.WcfInterface
{
	/// <summary>
	///   Bezpečnostní token pro komunikaci s WCF servicemi na uživatelská jména a hesla.
	/// </summary>
	public class GPasswordDigestToken : SecurityToken
	{
		#region Vlastnosti

		/// <summary>
		///   Jakého typu je použitý token.
		/// </summary>
		public static string TokenType
		{
			get
			{
				return "GPasswordDigestToken";
			}
		}

		/// <summary>
		///   Přihlašovací jméno uživatele.
		/// </summary>
		public string User
		{
			get
			{
				return m_sUser;
			}
		}

		/// <summary>
		///   Heslo uživatele.
		/// </summary>
		public string Password
		{
			get
			{
				return m_sPassword;
			}
		}

		/// <summary>
		///   Id EGuid.
		/// </summary>
		public override string Id
		{
			get
			{
				return m_coId.ToString();
			}
		}

		/// <summary>
		///   Datum a čas vzniku tokenu.
		/// </summary>
		public override DateTime ValidFrom
		{
			get
			{
				return m_dtCreated;
			}
		}

		/// <summary>
		///   Datum a čas platnosti tokenu.
		/// </summary>
		public override DateTime ValidTo
		{
			get
			{
				return m_dtValidTo;
			}
		}

		/// <summary>
		///   Base64 hodnota vygenerovaného tokenu.
		/// </summary>
		public string Nonce
		{
			get
			{
				return Convert.ToBase64String(m_abyNonce);
			}
		}

		/// <summary>
		///   Datum a čas vzniku tokenu v UTC konvertovaný konstruktorem XmlConvert.
		/// </summary>
		public string Created
		{
			get
			{
				// Created is rounded to whole seconds in UTC, and the digest is made from this
				// text, so both sides must produce the same string. Example: a local time of
				// 14:03:07.842 at UTC+1 gives "...T13:03:07Z".
				return XmlConvert.ToString(m_dtCreated.ToUniversalTime(), "yyyy-MM-ddTHH:mm:ssZ");
			}
		}

		/// <summary>
		///   Kolekce klíčů.
		/// </summary>
		public override ReadOnlyCollection<SecurityKey> SecurityKeys
		{
			get
			{
				return m_coSecurityKeys;
			}
		}

		/// <summary>
		///   Reflexe vlastní assembly.
		/// </summary>
		private static Assembly ThisAssembly
		{
			get
			{
				return typeof(GPasswordDigestToken).Assembly;
			}
		}
		#endregion

		#region Data

		string m_sUser = string.Empty;
		string m_sPassword = string.Empty;
		/// <summary>
		/// A fresh 16-byte nonce; it stays all zero until GetPasswordDigest() fills it, or until a
		/// nonce is given to the constructor.
		/// </summary>
		byte[] m_abyNonce = new byte[16];
		DateTime m_dtCreated = DateTime.Now;
		/// <summary>
		/// ValidTo is construction time plus 5 minutes, or the parsed created value plus 5 minutes
		/// when a created value is given to the constructor.
		/// </summary>
		DateTime m_dtValidTo = DateTime.Now + new TimeSpan(0, 5, 0);
		
		// ID musí být konstantní.
		private readonly Guid m_coId = Guid.NewGuid();
		private readonly ReadOnlyCollection<SecurityKey> m_coSecurityKeys = new ReadOnlyCollection<SecurityKey>(new List<SecurityKey>());
		#endregion

		#region Konstrukce

		/// <summary>
		///   Explicitní konstruktor.
		/// </summary>
		/// <param name="user">Jméno uživatele.</param>
		/// <param name="password">Heslo uživatele .</param>
		/// <exception cref="GArgumentNullException">Parametr user nemůže být null nebo prázdný řetězec. [23200013]</exception>
		/// <exception cref="GArgumentNullException">Parametr password nemůže být null nebo prázdný řetězec. [23200014]</exception>
		public GPasswordDigestToken(string user, string password)
			: this(user, password, null, null)
		{
		}

		/// <summary>
		///   Explicitní konstruktor.
		/// </summary>
		/// <param name="user">Jméno uživatele.</param>
		/// <param name="password">Heslo uživatele.</param>
		/// <param name="nonce">Base64 hodnota tokenu.</param>
		/// <param name="created">Datum vzniku tokenu.</param>
		/// <exception cref="GArgumentNullException">Parametr user nemůže být null nebo prázdný řetězec. [23200013]</exception>
		/// <exception cref="GArgumentNullException">Parametr password nemůže být null nebo prázdný řetězec. [23200014]</exception>
		public GPasswordDigestToken(string user, string password, string nonce, string created)
		{
			if (string.IsNullOrWhiteSpace(user))
				throw new GArgumentNullException(23200013, "user");

			if (string.IsNullOrWhiteSpace(password))
				throw new GArgumentNullException(23200014, "password");

			m_sUser = user;
			m_sPassword = password;

			if (nonce != null)
				m_abyNonce = Convert.FromBase64String(nonce);

			if (created != null)
			{
				m_dtCreated = GCommon.Parse(created, DateTime.Now);
				m_dtValidTo = m_dtCreated + new TimeSpan(0, 5, 0);
			}
		}
		#endregion

		#region Metody

		/// <summary>
		///   Vytvoří digest hesla.
		/// </summary>
		/// <returns>Digest hesla.</returns>
		public string GetPasswordDigest()
		{
			RNGCryptoServiceProvider oRNG = new RNGCryptoServiceProvider();
			// A new random nonce is written on every call, so Nonce must be read after this call
			// and in the same message as the digest; the serializer writes the digest before the
			// nonce for this reason.
			oRNG.GetBytes(m_abyNonce);

			return GetPasswordDigest(Password);
		}

		/// <summary>
		///   Ověří digest hesla.
		/// </summary>
		/// <param name="password">Přihlašovací heslo je nutné mít v textové formě.</param>
		/// <returns>Pokud se nové a uložené heslo shodují, vrací true. Jinak false.</returns>
		public bool ValidatePassword(string password)
		{
			string sDigest = GetPasswordDigest(password);
			// The stored Password is compared as a digest here, so ValidatePassword only makes
			// sense on a token read from XML, where Password holds the received digest.
			return (sDigest == Password);
		}

		/// <summary>
		///   Metoda pro tvorbu digestu.
		/// </summary>
		/// <param name="password">Heslo uživatele pro použití metody.</param>
		/// <returns>Zakodovane heso v digestu.</returns>
		private string GetPasswordDigest(string password)
		{
			try
			{
				byte[] abyCreated = Encoding.UTF8.GetBytes(Created);
				byte[] abyPassword = Encoding.UTF8.GetBytes(password);
				// The digest input is nonce, then Created, then the password as UTF-8, in that
				// order. Example: 16 + 20 + 8 = 44 bytes for an 8-byte password, since Created is
				// 20 characters.
				byte[] abyBothStrings = new byte[m_abyNonce.Length + abyCreated.Length + abyPassword.Length];

				// Zkopíruje nonce, čas vzniku a heslo do jednoho pole.
				Array.Copy(m_abyNonce, abyBothStrings, m_abyNonce.Length);
				Array.Copy(abyCreated, 0, abyBothStrings, m_abyNonce.Length, abyCreated.Length);
				Array.Copy(abyPassword, 0, abyBothStrings, m_abyNonce.Length + abyCreated.Length, abyPassword.Length);
				
				// A SHA-1 hash is 20 bytes, so the Base64 digest is always 28 characters.
				return Convert.ToBase64String(SHA1.Create().ComputeHash(abyBothStrings));
			}
			catch (Exception e)
			{
				// Any failure, for example a null password passed to the private overload, is
				// wrapped as fault 23200012.
				throw new GFaultException(23200012, ThisAssembly, e);
			}
		}
		#endregion
	}
}
