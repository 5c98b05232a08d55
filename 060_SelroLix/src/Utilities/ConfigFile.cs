using System;
using System.Xml.Linq;
using SelroLix.Exceptions;

namespace SelroLix.Utilities
{
	/// <summary>
	/// Načítá konfigurační soubor.
	/// </summary>
	public class ConfigFile
	{
		/// <summary>URL VerifyServeru</summary>
		public string URL { get; set; }
		/// <summary>Port VerifyServeru</summary>
		public int? Port { get; set; }
		/// <summary>Host proxy serveru</summary>
		public string ProxyHost { get; set; }
		/// <summary>Port proxy serveru</summary>
		public int? ProxyPort { get; set; }
		/// <summary>Certifikát pro autentizaci na VerifyServeru. Certifikát musí být v úložišti PKCS12.</summary>
		public string CertificateFile { get; set; }
		/// <summary>Jméno pro autentizaci na VerifyServeru</summary>
		public string UserName { get; set; }
		/// <summary>Heslo pro autentizaci na VerifyServeru</summary>
		public string Password { get; set; }
		private AuthenticationMethod _authenticationMethod;
		/// <summary>Metoda autentizace na VerifyServeru</summary>
		public AuthenticationMethod AuthenticationMethod
		{
			get { return _authenticationMethod; }
			set { _authenticationMethod = value; }
		}
		/// <summary>Identifikace klienta</summary>
		public string ClientID { get; set; }
		/// <summary>Cesta k XML schematům</summary>
		public string XmlSchemasPath { get; set; }
		/// <summary>Cesta do adresáře kde jsou uloženy certifikáty vydavatele pro ověřování certifikátů zaslaných od obsluhovaného subjektu</summary>
		public string CaCertPath { get; set; }
		/// <summary>Režim komunikace s VerifyServerem</summary>
		public uint? CompatibilityMode { get; set; }
		/// <summary>Nastavení knihovny k autmatickému obnovování certifikátu pro autentizaci</summary>
		public RenewParameters RenewSetting { get; set; }
		/// <summary>
		/// Načte konfigurační soubor.
		/// Pokud konfigurační soubor obsahuje element RenewClient a element AutoRenew je 1, pak je vyplněna property RenewSetting.
		/// </summary>
		/// <param name="filename">Cesta ke konfiguračnímu souboru.</param>
		/// <returns>Instance třídy ConfigFile</returns>
		public static ConfigFile Load(string filename)
		{
			var retVal = new ConfigFile();
			// Errors from reading or parsing the file propagate unchanged, not as the code-105
			// error.
			var configXml = XElement.Load(filename);
			retVal.ClientID = (string)configXml.Element("ClientID"); // nepovinne
			retVal.XmlSchemasPath = (string)configXml.Element("XMLSchemasPath"); // nepovinne
			retVal.CaCertPath = (string)configXml.Element("CACertPath"); // nepovinne
			// A missing element gives null. A non-numeric value throws FormatException, which is
			// not wrapped in the code-105 error.
			retVal.CompatibilityMode = (uint?)configXml.Element("CompatibilityMode"); // nepovinné
			// Service
			var tmpElem = configXml.Element("Service");
			if (tmpElem == null) throw MimeLix.FromNet("Konfigurační soubor neobsahuje element Service.", 105);
			retVal.URL = (string)tmpElem.Element("URL"); // povinné
			retVal.Port = (int?)tmpElem.Element("Port"); // nepovinné
			// Port is cast before this check, so an invalid Port throws before a missing URL is
			// reported.
			if (string.IsNullOrEmpty(retVal.URL)) throw MimeLix.FromNet("Element Service/URL nebyl nalezen nebo obsahuje neplatnou hodnotu.", 105);
			// Proxy (volitelne)
			tmpElem = configXml.Element("Proxy");
			if (tmpElem != null)
			{
				retVal.ProxyHost = (string)tmpElem.Element("Host"); // povinne
				retVal.ProxyPort = (int?)tmpElem.Element("Port"); // nepovinne
				if (string.IsNullOrEmpty(retVal.ProxyHost)) throw MimeLix.FromNet("Element Proxy/Host nebyl nalezen nebo obsahuje neplatnou hodnotu.", 105);
			}
			// Authentication
			tmpElem = configXml.Element("Authentication");
			if (tmpElem == null) throw MimeLix.FromNet("Konfigurační soubor neobsahuje element Authentication.", 105);
			// A property cannot be passed as an out argument, so TryParse writes straight into the
			// backing field. It matches names case-sensitively and also accepts numeric strings,
			// so "0" or "5" parse even when no such member exists. A missing element gives null,
			// which fails the parse and throws.
			if (!Enum.TryParse((string)tmpElem.Element("AuthenticationMethod"),
				out retVal._authenticationMethod)) throw MimeLix.FromNet("Element Authentication/AuthenticationMethod nebyl nalezen nebo obsahuje neplatnou hodnotu.", 105);
			// CertificateAuthentication
			if (retVal.AuthenticationMethod == AuthenticationMethod.Certificate)
			{
				// tmpElem now refers to the CertificateAuthentication child. The
				// BasicAuthentication block below cannot also run, because the method holds only
				// one value.
				tmpElem = tmpElem.Element("CertificateAuthentication");
				if (tmpElem == null) throw MimeLix.FromNet("Konfigurační soubor neobsahuje element Authentication/CertificateAuthentication.", 105);
				retVal.CertificateFile = (string)tmpElem.Element("Certificate"); // povinne
				if (string.IsNullOrEmpty(retVal.CertificateFile)) throw MimeLix.FromNet("Element Authentication/CertificateAuthentication/Certificate nebyl nalezen nebo obsahuje neplatnou hodnotu.", 105);
				// Password may be missing here and then stays null, unlike in BasicAuthentication.
				retVal.Password = (string)tmpElem.Element("Password"); // nepovinne
			}
			// BasicAuthentication
			if (retVal.AuthenticationMethod == AuthenticationMethod.BasicAuthentication)
			{
				tmpElem = tmpElem.Element("BasicAuthentication");
				if (tmpElem == null) throw MimeLix.FromNet("Konfigurační soubor neobsahuje element Authentication/BasicAuthentication.", 105);
				retVal.UserName = (string)tmpElem.Element("UserName"); // povinne
				if (string.IsNullOrEmpty(retVal.UserName)) throw MimeLix.FromNet("Element Authentication/BasicAuthentication/UserName nebyl nalezen nebo obsahuje neplatnou hodnotu.", 105);
				retVal.Password = (string)tmpElem.Element("Password"); // povinne
				if (string.IsNullOrEmpty(retVal.Password)) throw MimeLix.FromNet("Element Authentication/BasicAuthentication/Password nebyl nalezen nebo obsahuje neplatnou hodnotu.", 105);
			}
			// RenewClient
			var renewElem = configXml.Element("RenewClient");
			// automatické načítání nového certifikátu pro autentizaci
			if (renewElem != null)
			{
				// Any failed cast in this block is replaced by one generic error with code 105,
				// and the detail of the first failure is lost. For example, a missing
				// MinutesToExpire makes the int cast throw, and so does a non-numeric
				// MaxRenewAttempts.
				try
				{
					RenewParameters renewParam = null;
					// Only the exact text "1" turns renewal on. Values such as "true" or " 1"
					// leave RenewSetting null even though RenewClient is present.
					var autoRenew = (string)renewElem.Element("AutoRenew") == "1" ? true : false;
					if (autoRenew)
					{
						renewParam = new RenewParameters();
						renewParam.AutoRenew = true;
						renewParam.StorePath = (string)renewElem.Element("StorePath");
						// The int and uint casts throw when their element is missing, so every
						// numeric setting is required once AutoRenew is 1. The string elements may
						// be missing and then stay null.
						renewParam.MinutesToExpire = (int)renewElem.Element("MinutesToExpire");
						renewParam.MinMinutesToReceive = (int)renewElem.Element("MinMinutesToReceive");
						renewParam.MaxMinutesToReceive = (int)renewElem.Element("MaxMinutesToReceive");
						renewParam.MaxRenewAttempts = (uint)renewElem.Element("MaxRenewAttempts");
						renewParam.RenewUrl = (string)renewElem.Element("RenewUrl");
						renewParam.CertInfoUrl = (string)renewElem.Element("CertInfoUrl");
						renewParam.Cert4CardUrl = (string)renewElem.Element("Cert4CardUrl");
					}
					// When AutoRenew is not "1", this stores null, the same result as having no
					// RenewClient element.
					retVal.RenewSetting = renewParam;
				}
				catch { throw MimeLix.FromNet("Incomplete ValroRia setting", 105); }
			}
			else
			{
				retVal.RenewSetting = null;
			}
			return retVal;
		}
	}
}
