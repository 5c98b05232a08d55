using System;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography;
using System.Net;
using Telvovio.General;
//using Telvovio.GTasks; // a namespace no part declares, nothing used from it

namespace Telvovio.Support.Security
{
	/// <summary>
	/// Implementace bezpečnostní problematiky
	/// </summary>
	#region Support methods
	/// <summary>
	/// enum pro závazná používaná data
	/// </summary>
	public class GCertSupport
	{
		public enum RevocationMode 
		{
			NoCheck = 0,
			Online = 1,
			Offline = 2,
		}

		public enum RevocationFlag 
		{
			EndCertificateOnly = 0,
			EntireChain = 1,
			ExcludeRoot = 2,
		}

		public static RevocationFlag GetRflagFromMs(X509RevocationFlag MsRevFlag)
		{
			if(MsRevFlag==X509RevocationFlag.EndCertificateOnly)
				return RevocationFlag.EndCertificateOnly;
			if(MsRevFlag==X509RevocationFlag.EntireChain)
				return RevocationFlag.EntireChain;
			// Any value other than EndCertificateOnly and EntireChain maps to ExcludeRoot.
			return RevocationFlag.ExcludeRoot;
		}

		public static RevocationMode GetRmodeFromMs(X509RevocationMode MsRevMode)
		{
			if(MsRevMode==X509RevocationMode.NoCheck)
				return RevocationMode.NoCheck;
			if(MsRevMode==X509RevocationMode.Online)
				return RevocationMode.Online;
			// Any value other than NoCheck and Online maps to Offline.
			return RevocationMode.Offline;
		}
	}
	#endregion


	#region Certifikt
	public class GCert:IGComCert
	{
		/// <summary>
		/// Vrací informace z certifikátu ve tvaru Asn1
		/// </summary>
		/// <param name="oid"></param>
		/// <returns></returns>
		private AsnEncodedData GetDataByOID(string oid)
		{
			AsnEncodedData retData = null;
			foreach(X509Extension ext in moCertificate.Extensions)
			{
				if(ext.Oid.Value==oid)
				{
					retData = new AsnEncodedData(ext.Oid,ext.RawData);
					break;
				}
			}
			return retData;
		}

		/// <summary>
		/// Zpracovává data z certifikátu ve tvaru Asn1
		/// </summary>
		/// <param name="asndata"></param>
		/// <param name="DoTrimm"></param>
		/// <param name="Name"></param>
		/// <returns></returns>
		private string GetValueFromAsnEncodedData(AsnEncodedData asndata, bool DoTrimm, string Name)
		{
			string retval = null;
			// Format(true) gives a multi-line, human-readable rendering of the extension. Only
			// lines of the form "label=value" with exactly one '=' are considered.
			string[] texts = asndata.Format(true).Split(new char[]{'\n'});
			for(int i=0;i<texts.Length;i++)
			{
				string onetext = texts[i];
				string onetext2 = onetext.Trim();
				string[] parttext = onetext2.Split(new char[]{'='});
				if(parttext.Length==2)
				{
					// Label matching ignores case and surrounding spaces. The first matching line
					// wins.
					if(parttext[0].Trim().ToUpper()==Name.Trim().ToUpper())
					{
						retval = parttext[1];
						break;
					}
				}
			}
			if(retval!=null && DoTrimm)
			{
				// With DoTrimm, "01 a2 ff" becomes "01A2FF", so values can be compared with
				// spaceless, uppercase serial numbers.
				retval = retval.Trim().ToUpper();
				retval = retval.Replace(" ","");
			}
			return retval;
		}

		/// <summary>
		/// Zpracovává data z certifikátu ve tvaru Asn1
		/// Pokud je na daném místě hledáný string na národním, použije se anglický překlad
		/// </summary>
		/// <param name="asndata"></param>
		/// <param name="DoTrimm"></param>
		/// <param name="Names"></param>
		/// <returns></returns>
		private string GetValueFromAsnEncodedDataX(AsnEncodedData asndata, bool DoTrimm, params string[] Names)
		{
			string data = null;
			// Names are tried in order and the first non-null value is returned. The formatted
			// labels depend on the system language, so the caller passes the Czech label and the
			// English one.
			foreach(string name in Names)
			{
				data = GetValueFromAsnEncodedData(asndata,DoTrimm,name);
				if(data!=null) break;
			}
			return data;
		}

		/// <summary>
		/// interní certifikát
		/// </summary>
		private X509Certificate2 moCertificate = null;

		/// <summary>
		/// Konstruktor bez certifikátu
		/// </summary>
		public GCert()
		{
		}

		/// <summary>
		/// Konstruktor s certifikátem X59Certifikate
		/// </summary>
		/// <param name="cert"></param>
		public GCert(X509Certificate2 cert)
		{
			SetCertificate(cert);
		}

		/// <summary>
		/// Konstruktor, který načítá certifikát na základě THUMBPRINTU z úložiště certifikátů aktuálního uživatele
		/// </summary>
		/// <param name="certTPrint"></param>
		public GCert(string certTPrint)
		{
			GetCertificate(certTPrint);
		}

		/// <summary>
		/// Konstruktor, kteý načítá certifikát z fyzického souboru
		/// </summary>
		/// <param name="filename"></param>
		/// <param name="password"></param>
		public GCert(string filename, string password)
		{
			LoadCertificate(filename,password);
		}

		/// <summary>
		/// Konstruktor s uložiště binárního certifikátu
		/// </summary>
		/// <param name="source"></param>
		public GCert(byte[] source)
		{
			moCertificate = new X509Certificate2(source);
		}

		/// <summary>
		/// Konstruktor s certifikátem SecureBlackbox
		/// </summary>
		/// <param name="sbbcertt"></param>
		public GCert(GSBBCert sbbcertt)
		{
			if(sbbcertt==null) throw new ArgumentNullException("Parameter GSBBCert is null");
			// The certificate is rebuilt from the DER bytes of the SecureBlackbox object, so later
			// changes to that object are not reflected here.
			moCertificate = new X509Certificate2((sbbcertt.Certificate as SBX509.TElX509Certificate).CertificateBinary);
		}

		/// <summary>
		/// Zkontroluje zda je události certifikát přiřazen
		/// </summary>
		/// <returns></returns>
		public bool IsAssigned()
		{
			return moCertificate!=null;
		}
		
		/// <summary>
		/// Vyvolá0 výjimku pokud je certifikát nepřiřazen
		/// </summary>
		public void CheckAssigned()
		{
			// The message names the three methods that assign a certificate. Properties that call
			// this throw before touching the internal certificate.
			if(!IsAssigned()) throw new Exception("Object [ GCertificate ] not assigned. To Assigne, use methods [SetCertificate, GetCertificate, LoadCertificate]");
		}

		/// <summary>
		/// Vysatví interní certifikát pro certifikáty definované microsoft naming
		/// </summary>
		/// <param name="certificate"></param>
		public void SetCertificate(object certificate)
		{
			// Any other type, including null, is ignored silently and the current certificate is
			// kept.
			if(certificate is X509Certificate2)
				moCertificate = (X509Certificate2)certificate;
		}

		/// <summary>
		/// Vrací certifikát dle THUMBPRINTU
		/// </summary>
		/// <returns></returns>
		public void GetCertificate(string certTPrint)
		{		
			X509Store store = new X509Store(StoreLocation.CurrentUser);
			store.Open(OpenFlags.ReadOnly);
			X509Certificate2Collection certs = store.Certificates;

			foreach (X509Certificate2 cert in certs)
			{
				// Thumbprints are compared after trimming and uppercasing both sides, so case and
				// outer spaces in the argument do not matter. The first matching certificate in
				// the CurrentUser store is taken.
				if (cert.Thumbprint.Trim().ToUpper() == certTPrint.Trim().ToUpper())
				{
					this.SetCertificate(cert);
					break;
				}
			}
			
			// The exception is thrown only when no certificate is held after the search.
			if(!IsAssigned()) throw new Exception("Certificate [" + certTPrint + "] not found in store");
		}

		/// <summary>
		/// Vrací certifikát dle sériového čísla
		/// </summary>
		/// <returns></returns>
		public void GetCertificateId(string certId)
		{		
			X509Store store = new X509Store(StoreLocation.CurrentUser);
			store.Open(OpenFlags.ReadOnly);
			X509Certificate2Collection certs = store.Certificates;

			foreach (X509Certificate2 cert in certs)
			{
				// Unlike GetCertificate, no exception is raised when nothing matches; the held
				// certificate stays as it was.
				if (cert.SerialNumber.Trim().ToUpper() == certId.Trim().ToUpper())
				{
					this.SetCertificate(cert);
					break;
				}
			}
		}

		/// <summary>
		/// Načítá certifikát z fyzického souboru
		/// </summary>
		/// <param name="filename"></param>
		/// <param name="password"></param>
		public void LoadCertificate(string filename, string password)
		{
			X509Certificate2 cert = null;
			// A null, empty or whitespace-only password loads the file as if it had no password.
			if(password!=null && password.Trim().Length>0)
				cert = new X509Certificate2(filename,password);
			else
				cert = new X509Certificate2(filename);
			this.SetCertificate(cert);			
		}

		/// <summary>
		/// Vrací Obsah certifikátu z ůloiště 
		/// </summary>
		/// <returns></returns>
		public byte[] GetCertContent()
		{
			// Returns null instead of throwing when no certificate is held.
			if(moCertificate==null)
				return null;
			else
				return this.moCertificate.GetRawCertData();
		}

		/// <summary>
		/// Ověřuje certifikát
		/// </summary>
		/// <param name="date"></param>
		/// <param name="X509revocationFlag"></param>
		/// <param name="X509revocationMode"></param>
		/// <param name="StatusText"></param>
		/// <returns></returns>
		public bool Verify(DateTime date, X509RevocationFlag X509revocationFlag, X509RevocationMode X509revocationMode, out string StatusText)
		{
			// The framework enums are converted to the GCertSupport enums and back inside the
			// other overload. Both conversions fall back as noted at their last return.
			GCertSupport.RevocationFlag revocationFlag = GCertSupport.GetRflagFromMs(X509revocationFlag);
			GCertSupport.RevocationMode revocationMode = GCertSupport.GetRmodeFromMs(X509revocationMode);
			return this.Verify(date,revocationFlag,revocationMode,out StatusText);
		}

		public bool Verify(DateTime date, GCertSupport.RevocationFlag revocationFlag, GCertSupport.RevocationMode revocationMode, out string StatusText)
		{
			// Throws before chain building when no certificate has been loaded.
			CheckAssigned();
			X509Chain chain = new X509Chain ();

			//o revokci
			chain.ChainPolicy.RevocationFlag = GetRevFlag(revocationFlag);
			chain.ChainPolicy.RevocationMode = GetRevMode(revocationMode);

			// A zero timeout leaves online retrieval of certificates or revocation data to the
			// platform's default time limit.
			TimeSpan ts = TimeSpan.Zero;
			chain.ChainPolicy.UrlRetrievalTimeout = ts;
			chain.ChainPolicy.VerificationFlags = X509VerificationFlags.NoFlag;
			// Validity and revocation are evaluated as of the supplied date, not the current time.
			chain.ChainPolicy.VerificationTime = date;

			// The result of Build is not used; success is decided only from the status entries of
			// each chain element below.
			chain.Build(moCertificate);
			string error = string.Empty;

			// Status texts from every element, end certificate through root, are concatenated with
			// no separator, so several problems arrive as one string.
			foreach (X509ChainElement chainelem in chain.ChainElements)
			{
				foreach (X509ChainStatus chainstatus in chainelem.ChainElementStatus)
				{
					if(chainstatus.Status!=X509ChainStatusFlags.NoError) error += chainstatus.StatusInformation;
				}
			}

			// An empty collected text is the only success condition; StatusText is then "" and
			// never null.
			bool boError = error != string.Empty;
			if(boError)
			{
				StatusText = error;
				return false;
			}
			else
			{
				StatusText = "";
				return true;
			}
		}

		/// <summary>
		/// získává objekt certifikátu, tak jak je uvnitř uložen
		/// </summary>
		public object Certificate
		{
			get{return moCertificate;}
		}
		
		/// <summary>
		/// Organizace subjektu
		/// </summary>
		public string SubjectOrganisation
		{
			get 
			{
				CheckAssigned();
				return GetNameParam("O", false);
			}
		}
		
		/// <summary>
		/// Organizace certifikační autority
		/// </summary>
		public string IssuerOrganisation
		{
			get 
			{
				CheckAssigned();
				return GetNameParam("O", true);
			}
		}

		/// <summary>
		/// Oganizační obiekt subjektu
		/// </summary>
		public string SubjectOrganisationUnit
		{
			get 
			{
				CheckAssigned();
				return GetNameParam("OU", false);
			}
		}

		/// <summary>
		/// Organizační obiekt certifikační autority
		/// </summary>
		public string IssuerOrganisationUnit
		{
			get 
			{
				CheckAssigned();
				return GetNameParam("OU", true);
			}
		}

		/// <summary>
		/// Lokalita subjektu
		/// </summary>
		public string SubjectLocality
		{
			get 
			{
				CheckAssigned();
				return GetNameParam("L", false);
			}
		}

		/// <summary>
		/// Lokalita certifikační autority
		/// </summary>
		public string IssuerLocality
		{
			get 
			{
				CheckAssigned();
				return GetNameParam("L", true);
			}
		}
		/// <summary>
		/// Kód země subjektu
		/// </summary>
		public string SubjectCountryCode
		{
			get 
			{
				CheckAssigned();
				return GetNameParam("C", false);
			}
		}

		/// <summary>
		/// Kód země certifikační autority
		/// </summary>
		public string IssuerCountryCode
		{
			get 
			{
				CheckAssigned();
				return GetNameParam("C", true);
			}
		}

		/// <summary>
		/// Subjektův e-mail
		/// </summary>
		public string SubjectEMail
		{
			get 
			{
				CheckAssigned();
				return moCertificate.GetNameInfo(X509NameType.EmailName,false);
			}
		}

		/// <summary>
		/// E-mail isuratera
		/// </summary>
		public string IssuerEMail
		{
			get 
			{
				CheckAssigned();
				return moCertificate.GetNameInfo(X509NameType.EmailName, true);
			}
		}

		/// <summary>
		/// DNS jmeno subjektu
		/// </summary>
		public string SubjectDnsName
		{
			get 
			{
				CheckAssigned();
				return moCertificate.GetNameInfo(X509NameType.DnsName,false);
			}
		}
		
		/// <summary>
		/// Dns jméno čertifikační autority
		/// </summary>
		public string IssuerDnsName
		{
			get 
			{
				CheckAssigned();
				return moCertificate.GetNameInfo(X509NameType.DnsName, true);
			}
		}

		/// <summary>
		/// Jednoduché jméno subjektu
		/// </summary>
		public string SubjectSimpleName
		{
			get 
			{
				CheckAssigned();
				return moCertificate.GetNameInfo(X509NameType.SimpleName, false);
			}
		}

		/// <summary>
		/// Jednoduché jméno certifikační autority
		/// </summary>
		public string IssuerSimpleName
		{
			get 
			{
				CheckAssigned();
				return moCertificate.GetNameInfo(X509NameType.SimpleName, true);
			}
		}

		/// <summary>
		/// Jméno UPN subjektu
		/// </summary>
		public string SubjectUpnName
		{
			get 
			{
				CheckAssigned();
				return moCertificate.GetNameInfo(X509NameType.UpnName, false);
			}
		}

		/// <summary>
		/// Jméno UPN Certifikuící autority
		/// </summary>
		public string IssuerUpnName
		{
			get 
			{
				CheckAssigned();
				return moCertificate.GetNameInfo(X509NameType.UpnName, true);
			}
		}

		/// <summary>
		/// URL jméno subjektu
		/// </summary>
		public string SubjectUrlName
		{
			get 
			{
				CheckAssigned();
				return moCertificate.GetNameInfo(X509NameType.UrlName, false);
			}
		}

		/// <summary>
		/// URL jméno certifikuící autority
		/// </summary>
		public string IssuerUrlName
		{
			get 
			{
				CheckAssigned();
				return moCertificate.GetNameInfo(X509NameType.UrlName, true);
			}
		}

		/// <summary>
		/// Alternativní jména subjektu
		/// </summary>
		public string SubjectAlternativeNames
		{
			get 
			{				
				// Always returns an empty string, whatever the certificate holds.
				return "";
			}
		}

		/// <summary>
		/// indikuje zda jeo certifikát v situaci kdy je v kolekci archivů
		/// </summary>
		public bool Archived
		{
			// The plain accessors from here on skip CheckAssigned; on an empty object they fail
			// with a NullReferenceException instead of the descriptive message.
			get{return moCertificate.Archived;}
		}

		/// <summary>
		/// Friendly name Certifikátu
		/// </summary>
		public string FriendlyName
		{
			get{return moCertificate.FriendlyName;}
		}

		/// <summary>
		/// Indikuje zda objekt certifikátu má privátní klíč
		/// </summary>
		public bool HasPrivateKey
		{
			get{return moCertificate.HasPrivateKey;}
		}
			 
		/// <summary>
		/// Issuer z certifikátu, subjekt v celé své podobě
		/// </summary>
		public string Issuer
		{
			get{return moCertificate.Issuer;}
		}

		/// <summary>
		/// Číslo důvěryhodné autority certifikátu
		/// </summary>
		public string IssuerId
		{
			get
			{
				AsnEncodedData asndata = GetDataByOID("2.5.29.35");
				if (asndata!=null)
				{
					return GetValueFromAsnEncodedDataX(asndata,true,"Sériové číslo certifikátu", "Certificate Serial Number");
				}
				else
					return "";
			}
		}

		/// <summary>
		/// Datum a cas konce platnosti certifikuajce
		/// </summary>
		public DateTime NotAfter
		{
			get{return moCertificate.NotAfter;}
		}

		/// <summary>
		/// datum a čas začátku platnosti certifikuícího objektu
		/// </summary>
		public DateTime NotBefore
		{
			get{return moCertificate.NotBefore;}
		}

		/// <summary>
		/// vrací binární data s certifikátem
		/// </summary>
		public byte[] RawData
		{
			get{return moCertificate.RawData;}
		}

		/// <summary>
		/// Výrobcem nastavené pořadové číslo certfikátu
		/// </summary>
		public string SerialNumber
		{
			get{return moCertificate.SerialNumber;}
		}
		/// <summary>
		/// Jméno algoritmu použitého pro podpis certifikátu
		/// </summary>
		public string SignatureAlgorithm
		{
			get{return moCertificate.SignatureAlgorithm.Value;}
		}

		/// <summary>
		/// Subjrkt certifikátu, takový jaký je
		/// </summary>
		public string Subject
		{
			get{return moCertificate.Subject;}
		}

		/// <summary>
		/// Otisk certifikátu
		/// </summary>
		public string Thumbprint
		{
			get{return moCertificate.Thumbprint;}
		}

		/// <summary>
		/// Verze certifikátu
		/// </summary>
		public int Version
		{
			get{return moCertificate.Version;}
		}

		/// <summary>
		/// Vrací parametr certifikátu
		/// </summary>
		/// <param name="paramName"></param>
		/// <param name="issuer"></param>
		/// <returns></returns>
		private string GetNameParam(string paramName, bool issuer)
		{
			// Issuer or Subject is a comma-separated distinguished name. For "CN=A, O=Firm, C=CZ"
			// and "O": iStart is 6, the value starts at 8, the comma is at 12, so the length is
			// 12-6-1-1 = 4 and the result is "Firm".
			string name = issuer ? moCertificate.Issuer : moCertificate.Subject;
			
			//hledam index parametru podle jeho jména a znaku =
			int iStart = name.IndexOf(paramName + "=");
			bool boResult = iStart >= 0;
			// A missing attribute yields "" rather than null, unlike the GetNameInfo based
			// properties.
			if(!boResult) return "";
			
			//hledam ukonceni hodnoty parametru
			int iEnd = name.IndexOf(',', iStart);
			boResult = iEnd >= 0;
			// With no further comma, the attribute is the last one and its value runs to the end
			// of the string.
			if(!boResult) iEnd = name.Length;
			
			return name.Substring(iStart + paramName.Length + 1, iEnd - iStart - paramName.Length - 1);
		}

		private X509RevocationFlag GetRevFlag(GCertSupport.RevocationFlag revocationFlag)
		{
			if(revocationFlag==GCertSupport.RevocationFlag.EndCertificateOnly) return System.Security.Cryptography.X509Certificates.X509RevocationFlag.EndCertificateOnly;				
			if(revocationFlag==GCertSupport.RevocationFlag.EntireChain) return System.Security.Cryptography.X509Certificates.X509RevocationFlag.EntireChain;				
			// Any value other than EndCertificateOnly and EntireChain maps to ExcludeRoot.
			return System.Security.Cryptography.X509Certificates.X509RevocationFlag.ExcludeRoot;
		}

		private X509RevocationMode GetRevMode(GCertSupport.RevocationMode revocationMode)
		{
			if(revocationMode==GCertSupport.RevocationMode.NoCheck) return System.Security.Cryptography.X509Certificates.X509RevocationMode.NoCheck;				
			if(revocationMode==GCertSupport.RevocationMode.Offline) return System.Security.Cryptography.X509Certificates.X509RevocationMode.Offline;				
			// Values other than NoCheck and Offline map to Online, so network revocation lookups
			// are the fallback.
			return System.Security.Cryptography.X509Certificates.X509RevocationMode.Online;
		}
	}
	#endregion
}
