/*
 * Defines a SOAP message header named Credentials that carries a code and a nonce, and a static
 * reader that checks them on the receiving side. When the header is written, the nonce is built
 * from a fresh GUID hex string split in half, with the trimmed Code placed between the halves and
 * the whole passed through GCover.Cover. Find reads both values through an XPath navigator, and
 * Verify accepts them only if GCover.Uncover of the nonce gives the code at offset 16 with exactly
 * 32 other characters around it. The XPath expressions and the namespace manager are built lazily
 * into static fields shared by all instances.
 */
using System;
using System.Reflection;
using System.Xml;
using System.Xml.XPath;
using System.ServiceModel.Channels;

namespace Telvovio.General
{
	/// <summary>
	/// Hlavièka obsahující pøihlašovací údaje.
	/// </summary>
	[Serializable]
	public class GCredentialsMessageHeader : MessageHeader, IGObject
	{
		/// <summary>
		/// Název hlavièky.
		/// </summary>
		private const string m_csName = "Credentials";
		/// <summary>
		/// Jmenný prostor hlavièky.
		/// </summary>
		private const string m_csNamespace = "http://www.telvovio.cz/header/credentials/v_1.0.0.0";
		/// <summary>
		/// Název elementu s kódem.
		/// </summary>
		private const string m_csCode = "Code";
		/// <summary>
		/// Název elementu s nonce.
		/// </summary>
		private const string m_csNonce = "Nonce";

		/// <summary>
		/// XPath výraz na element s kódem.
		/// </summary>
		static private XPathExpression m_oCodeXPath;
		/// <summary>
		/// XPath výraz na element s nonce.
		/// </summary>
		static private XPathExpression m_oNonceXPath;
		/// <summary>
		/// Správce jmenného prostoru XPath.
		/// </summary>
		static private XmlNamespaceManager m_oNamespaceManager;

		/// <summary>
		/// Název.
		/// </summary>
		public override string Name { get { return m_csName; } }

		/// <summary>
		/// Jmenný prostor.
		/// </summary>
		public override string Namespace { get { return m_csNamespace; } }

		/// <summary>
		/// Kód.
		/// </summary>
		public string Code { get; set; }

		/// <summary>
		/// Náhodný kód obsahující kód.
		/// </summary>
		private string Nonce
		{
			get
			{
				// The "N" format gives 32 hex digits without hyphens, so each half has 16
				// characters; for example, code "AB" gives 16 digits, then "AB", then 16 digits,
				// 34 characters before covering. A new GUID is drawn on every read.
				string csGuid = Guid.NewGuid().ToString("N");

				return GCover.Cover(csGuid.Substring(0, 16) + Code.NotNullTrimmed() + csGuid.Substring(16));
			}
		}

		/// <summary>
		/// Správce jmenného prostoru XPath.
		/// </summary>
		static private XmlNamespaceManager NamespaceManager
		{
			get 
			{
				// The prefix tns maps to the header namespace and is used by both XPath
				// expressions below.
				if (m_oNamespaceManager == null) 
				{
					// Vytvoøí se správce jmenného prostoru XPath.
					XmlNamespaceManager oManager = new XmlNamespaceManager(new NameTable());

					// Pøidá se jmenný prostor s hlavièkou.
					oManager.AddNamespace("tns", m_csNamespace);
				
					// Uloží se správce jmenného prostoru XPath.
					m_oNamespaceManager = oManager;
				}

				return m_oNamespaceManager;
			}
		}

		/// <summary>
		/// XPath výraz na element s kódem.
		/// </summary>
		static private XPathExpression CodeXPath
		{
			get 
			{
				if (m_oCodeXPath == null) 
				{
					// The path is relative to the navigator's position, so the navigator must sit
					// on the element that directly contains the Credentials header.
					m_oCodeXPath = XPathExpression.Compile("./tns:Credentials/tns:Code", NamespaceManager);
				}

				return m_oCodeXPath;
			}
		}

		/// <summary>
		/// XPath výraz na element s nonce.
		/// </summary>
		static private XPathExpression NonceXPath
		{
			get 
			{
				if (m_oNonceXPath == null) 
				{
					m_oNonceXPath = XPathExpression.Compile("./tns:Credentials/tns:Nonce", NamespaceManager);
				}

				return m_oNonceXPath;
			}
		}

		/// <summary>
		/// Sestava aktuální knihovny.
		/// </summary>
		static private Assembly ThisAssembly
		{
			get { return typeof(GCredentialsMessageHeader).Assembly; }
		}

		/// <summary>
		/// Zapisuje obsah hlavièky.
		/// </summary>
		/// <param name=writer>Zapisovaè.</param>
		/// <param name=messageVersion>Verze.</param>
		protected override void OnWriteHeaderContents(XmlDictionaryWriter writer, MessageVersion messageVersion)
		{
			writer.WriteStartElement(m_csCode);
			// Code is written trimmed, and null is written as an empty string.
			writer.WriteString(Code.NotNullTrimmed());
			writer.WriteEndElement();

			writer.WriteStartElement(m_csNonce);
			// Reading Nonce here generates a new value, so every serialisation of the header
			// carries a different nonce.
			writer.WriteString(Nonce.NotNullTrimmed());
			writer.WriteEndElement();
		}

		/// <summary>
		/// Vrací pøihlašovací údaje obsažené v navigátoru.
		/// </summary>
		/// <param name=navigator>Navigátor XPath.</param>
		/// <param name=code>Kód.</param>
		/// <param name=nonce>Nonce.</param>
		/// <returns>Logická hodnota indikující, že pøihlašovací údaje jsou platné.</returns>
		static public bool Find(XPathNavigator navigator, out string code, out string nonce)
		{
			try 
			{
				// The outputs start empty, so a null navigator or a missing element leaves empty
				// strings for Verify.
				code = string.Empty;
				nonce = string.Empty;

				XPathNavigator oNode = null;
			
				if (navigator != null)
					oNode = navigator.SelectSingleNode(CodeXPath);

				if (oNode != null)
					code = oNode.Value.NotNullTrimmed();

				if (navigator != null)
					oNode = navigator.SelectSingleNode(NonceXPath);

				if (oNode != null)
					nonce = oNode.Value.NotNullTrimmed();

				// Verify clears both outputs when the pair is not accepted, so callers only ever
				// receive a code that passed the check.
				return Verify(ref code, ref nonce);
			}
			catch (Exception oException) 
			{
				throw new GException(23200083, ThisAssembly, oException);
			}
		}

		/// <summary>
		/// Ovìøuje pøihlašovací údaje nalezené v navigátoru.
		/// </summary>
		/// <param name=code>Kód.</param>
		/// <param name=nonce>Nonce.</param>
		/// <returns>Logická hodnota indikující, že pøihlašovací údaje jsou platné.</returns>
		static private bool Verify(ref string code, ref string nonce)
		{
			bool bVerified = false;

			// Any exception while uncovering counts as a failed check, not as an error.
			try 
			{
				if (code != string.Empty && nonce != string.Empty)
				{
					string csUncovered = GCover.Uncover(nonce);

					// For example, code "AB" needs an uncovered length of 34 with "AB" at
					// positions 16 and 17; the characters around the code are not checked.
					if (csUncovered.Length == code.Length + 32 && csUncovered.Substring(16, code.Length) == code)
					{
						bVerified = true;
					}
				}
			}
			catch {}

			if (!bVerified) 
			{
				code = string.Empty;
				nonce = string.Empty;
			}

			return bVerified;
		}
	}
}
