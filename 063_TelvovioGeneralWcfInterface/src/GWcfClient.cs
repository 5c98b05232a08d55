/*
 * Sends one call to a SOAP/WCF service given by Url and MethodName, taking the request from
 * RequestData or an XML input file and storing the reply in ResponseData and, optionally, an
 * output file. Call takes the service name from the last path segment of Url and then picks one of
 * three routes: a built-in Aut03 Login request, a client class found by reflection in this
 * assembly that derives from GWcfClientBase<> of the matching service-contract interface, or a
 * generic GWcfDirectCall. Every route copies the same connection settings (credentials, timeout,
 * message size, certificate, HTTP authentication, MTOM) onto the object that does the work.
 * GetSupportedServices and GetServiceMethods list contract names by reflection and cache the
 * results in static fields, which they guard with a lock on the type. Failures in every step are
 * wrapped in GException or one of its non-fatal and fault forms, so callers deal with one family
 * of exceptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Text;
using System.Xml;

namespace Telvovio.General.WcfInterface
{
	/// <summary>
	/// Klient webové služby.
	/// </summary>
	public class GWcfClient : IGObject
	{
		/// <summary>
		/// Metody podporované službami.
		/// </summary>
		static private Dictionary<string, string> m_oServiceMethods = new Dictionary<string, string>();
		/// <summary>
		/// Odkaz na webovou službu.
		/// </summary>
		private string m_sUrl = string.Empty;
		/// <summary>
		/// Název metody.
		/// </summary>
		private string m_sMethodName = string.Empty;
		/// <summary>
		/// Název služby.
		/// </summary>
		private string m_sServiceName = string.Empty;
		/// <summary>
		/// Jmenný prostor služby.
		/// </summary>
		private string m_sServiceNamespace = string.Empty;
		/// <summary>
		/// Jmenný prostor služby pro pøímé volání.
		/// </summary>
		private string m_sSetServiceNamespace = string.Empty;
		/// <summary>
		/// Pøihlašovací údaj.
		/// </summary>
		private string m_sUser = string.Empty;
		/// <summary>
		/// Heslo.
		/// </summary>
		private string m_sPassword = string.Empty;
		/// <summary>
		/// Vstupní soubor.
		/// </summary>
		private string m_sInputFile = string.Empty;
		/// <summary>
		/// Výstupní soubor.
		/// </summary>
		private string m_sOutputFile = string.Empty;
		/// <summary>
		/// Element s požadavkem.
		/// </summary>
		private XmlElement m_oRequestData;
		/// <summary>
		/// Element s odpovìdí.
		/// </summary>
		private XmlElement m_oResponseData;
		/// <summary>
		/// Èasový limit operace.
		/// </summary>
		private int m_nTimeout = 100;
		/// <summary>
		/// Logická hodnota indikující, že je heslo v textové podobì.
		/// </summary>
		private bool m_bPasswordText;
		/// <summary>
		/// Logická hodnota indikující, že se vstupní soubor zmìnil.
		/// </summary>
		private bool m_bInputFileChanged;
		/// <summary>
		/// Bezpeènostní protokol.
		/// </summary>
		private string m_sSecurityProtocol = string.Empty;
		/// <summary>
		/// Povolená délka obsahu zprávy odeslané nebo pøijaté.
		/// </summary>
		private int m_nMaxMessageSize;
		/// <summary>
		/// Logická hodnota indikující, že se nemá provádìt ovìøení certifikátu.
		/// </summary>
		private bool m_bAllowUnstrustedSslCertificate;
		/// <summary>
		/// Logická hodnota indikující, že se má provést autentizace HTTP základním mechanismem.
		/// </summary>
		private bool m_bHttpBasic;
		/// <summary>
		/// Logická hodnota indikující, že se má provést autentizace HTTP souhrnným mechanismem.
		/// </summary>
		private bool m_bHttpDigest;
		/// <summary>
		/// Certifikát.
		/// </summary>
		private X509Certificate2 m_oCertificate;
		/// <summary>
		/// Logická hodnota indikující, že se má použít pøenos dat v optimalizovaném formátu.
		/// </summary>
		private bool m_bUseMtom;
		/// <summary>
		/// Logická hodnota indikující, že se má použít pøenos dat prostøednictvím souborù.
		/// </summary>
		private bool m_bUseMtomFiles;
		/// <summary>
		/// Podporované služby.
		/// </summary>
		static private string m_sSupportedServices = null;

		/// <summary>
		/// Odkaz na webovou službu.
		/// </summary>
		public string Url
		{
			get { return m_sUrl; }
		
			// An empty or whitespace value leaves the current address unchanged, so Url cannot be
			// cleared by assignment.
			set 
			{
				string csUrl = value == null ? string.Empty : value.Trim();
			
				// The comparison ignores case, so setting the same address in different letter
				// case keeps the old value and the cached names.
				if (csUrl != string.Empty && string.Compare(m_sUrl, csUrl, true) != 0)
				{
					m_sUrl = csUrl;
					// Clearing these makes ServiceName run GetServiceName again and lets
					// GetClientInterface fill in the namespace anew for the new address.
					m_sServiceName = string.Empty;
					m_sServiceNamespace = string.Empty;
				}
			}
		}

		/// <summary>
		/// Název metody.
		/// </summary>
		public string MethodName
		{
			get { return m_sMethodName; }
			set { m_sMethodName = value == null ? string.Empty : value.Trim(); }
		}

		/// <summary>
		/// Název služby.
		/// </summary>
		private string ServiceName
		{
			// The name is worked out from Url on first use and cached. An empty string also means
			// "not yet computed", so a URL that yields no name is parsed again on every access.
			get 
			{
				if (m_sServiceName == string.Empty)
					m_sServiceName = GetServiceName();

				return m_sServiceName;
			}
		}

		/// <summary>
		/// Jmenný prostor služby.
		/// </summary>
		public string ServiceNamespace
		{
			// A namespace set through this property takes priority over the one found on the
			// contract attribute. The setter touches only the explicit value, so discovery still
			// fills the other field.
			get { return m_sSetServiceNamespace != string.Empty ? m_sSetServiceNamespace : m_sServiceNamespace; }
			set { m_sSetServiceNamespace = value == null ? string.Empty : value.Trim(); }
		}

		/// <summary>
		/// Pøihlašovací údaj.
		/// </summary>
		public string User
		{
			get { return m_sUser; }
			set { m_sUser = value == null ? string.Empty : value.Trim(); }
		}

		/// <summary>
		/// Heslo.
		/// </summary>
		public string Password
		{
			get { return m_sPassword; }
			// Leading and trailing spaces are removed from the password as from the other text
			// settings, and null becomes an empty string.
			set { m_sPassword = value == null ? string.Empty : value.Trim(); }
		}

		/// <summary>
		/// Vstupní soubor.
		/// </summary>
		public string InputFile
		{
			get { return m_sInputFile; }
		
			set 
			{
				// A relative path is resolved against the current directory at the time of
				// assignment; for example "in.xml" becomes the full path of that file in the
				// working directory.
				string csInputFile = string.IsNullOrWhiteSpace(value) ? string.Empty : Path.GetFullPath(value.Trim());

				// Only a new, non-empty path (compared ignoring case) marks the request for
				// reloading. An empty path leaves the flag false, so the last loaded request stays
				// in place.
				m_bInputFileChanged = csInputFile != string.Empty && string.Compare(m_sInputFile, csInputFile, true) != 0;
				m_sInputFile = csInputFile;
			}
		}

		/// <summary>
		/// Výstupní soubor.
		/// </summary>
		public string OutputFile
		{
			get { return m_sOutputFile; }
			// The path is resolved to a full path in the same way as InputFile; an empty value
			// turns off writing the response to a file.
			set { m_sOutputFile = string.IsNullOrWhiteSpace(value) ? string.Empty : Path.GetFullPath(value.Trim()); }
		}

		/// <summary>
		/// Element s požadavkem.
		/// </summary>
		public XmlElement RequestData
		{
			get 
			{
				// A pending file change wins over any element assigned directly. ReadInputFile
				// clears the flag, so the file is parsed once for each change of path.
				if (m_bInputFileChanged)
					m_oRequestData = ReadInputFile();

				return m_oRequestData;
			}
			// Direct assignment does not clear a pending file change, so the next read still
			// replaces this value with the file's contents.
			set { m_oRequestData = value; }
		}

		/// <summary>
		/// Element s odpovìdí.
		/// </summary>
		public XmlElement ResponseData
		{
			get { return m_oResponseData; }
		
			set 
			{
				m_oResponseData = value;
				// Every assignment, including null, is also written to OutputFile when one is set.
				// The field is already updated before the write, so a failed write throws while
				// the new value stays stored.
				WriteOutputFile();
			}
		}

		/// <summary>
		/// Logická hodnota indikující, že je heslo v textové podobì.
		/// </summary>
		public bool PasswordText
		{
			get { return m_bPasswordText; }
			set { m_bPasswordText = value; }
		}

		/// <summary>
		/// Èasový limit operace.
		/// </summary>
		public int Timeout
		{
			get { return m_nTimeout; }
			// The value is in seconds and defaults to 100. Clients receive TimeSpan.FromSeconds of
			// it, and zero or a negative number is turned into TimeSpan.MaxValue.
			set { m_nTimeout = value; }
		}

		/// <summary>
		/// Povolená délka obsahu zprávy odeslané nebo pøijaté.
		/// </summary>
		public int MaxMessageSize
		{
			get { return m_nMaxMessageSize; }
			set { m_nMaxMessageSize = value; }
		}

		/// <summary>
		/// Logická hodnota indikující, že se nemá provádìt ovìøení certifikátu.
		/// </summary>
		public bool AllowUnstrustedSslCertificate
		{
			get { return m_bAllowUnstrustedSslCertificate; }
			set { m_bAllowUnstrustedSslCertificate = value; }
		}

		/// <summary>
		/// Logická hodnota indikující, že se má provést autentizace HTTP základním mechanismem.
		/// </summary>
		public bool HttpBasic
		{
			get { return m_bHttpBasic; }
		
			set 
			{
				m_bHttpBasic = value;
			
				// Basic and digest exclude each other: turning one on turns the other off, while
				// turning one off leaves the other as it is.
				if (m_bHttpBasic)
					m_bHttpDigest = false;
			}
		}

		/// <summary>
		/// Logická hodnota indikující, že se má provést autentizace HTTP souhrnným mechanismem.
		/// </summary>
		public bool HttpDigest
		{
			get { return m_bHttpDigest; }
		
			set 
			{
				m_bHttpDigest = value;
			
				// Mirror of the HttpBasic setter, so the two flags are never both true through
				// these properties.
				if (m_bHttpDigest)
					m_bHttpBasic = false;
			}
		}

		/// <summary>
		/// Certifikát.
		/// </summary>
		public X509Certificate2 Certificate
		{
			get { return m_oCertificate; }
			set { m_oCertificate = value; }
		}

		/// <summary>
		/// Bezpeènostní protokol.
		/// </summary>
		public string SecurityProtocol
		{
			get { return m_sSecurityProtocol; }
			set { m_sSecurityProtocol = value == null ? string.Empty : value.Trim(); }
		}

		/// <summary>
		/// Logická hodnota indikující, že se má použít pøenos dat v optimalizovaném formátu.
		/// </summary>
		public bool UseMtom
		{
			get { return m_bUseMtom; }
			set { m_bUseMtom = value; }
		}

		/// <summary>
		/// Logická hodnota indikující, že se má použít pøenos dat prostøednictvím souborù.
		/// </summary>
		public bool UseMtomFiles
		{
			get { return m_bUseMtomFiles; }
			set { m_bUseMtomFiles = value; }
		}

		/// <summary>
		/// Adresáø pro pøenos souborù v optimalizovaném formátu.
		/// </summary>
		public string MtomPath
		{
			// Attachments use the folder of the output file; for example, UseMtomFiles with
			// OutputFile C:\out\resp.xml gives C:\out. Without the flag or without an output file
			// the path is empty.
			get { return UseMtomFiles && OutputFile != string.Empty ? Path.GetDirectoryName(OutputFile) : string.Empty; }
		}

		/// <summary>
		/// Sestava aktuální knihovny.
		/// </summary>
		static private Assembly ThisAssembly
		{
			// Serves both as the set of types scanned for contracts and clients and as the
			// assembly handed to every GException built here.
			get { return typeof(GWcfClient).Assembly; }
		}

		/// <summary>
		/// Provádí volání služby.
		/// </summary>
		public void Call()
		{
			try
			{
				// Vlastní volání služby.

				Type oClientInterfaceType = null;
				MethodInfo oClientMethodInfo = null;

				// Names are compared ignoring case. Reading ServiceName first and then
				// GetClientInterface also fills m_sServiceNamespace, which DirectCall later sends
				// through ServiceNamespace. When no contract interface or no suitable method is
				// found, DirectCall is the fallback.
				if (string.Compare(ServiceName, "Aut03", true) == 0 && string.Compare(MethodName, "Login", true) == 0)
					CallAut03Login();
				else if (LookupClient(GetClientInterface(), out oClientInterfaceType, out oClientMethodInfo))
					InvokeClientMethod(oClientInterfaceType, oClientMethodInfo);
				else
					DirectCall();
			}
			catch (Exception oException)
			{
				// Zpracuje se obecná neznámá chyba.

				if (!(oException is GException))
					oException = new GException(23200055, 23200040, ThisAssembly, oException);

				// An exception that is already a GException passes through unchanged so its codes
				// survive; any other is wrapped with the generic call-failure codes.
				throw oException;
			}
		}

		/// <summary>
		/// Vrací podporované služby.
		/// </summary>
		public string GetSupportedServices()
		{
			try
			{
				// Locking on the type makes the scan run once across all instances. Its result
				// stays in a static field for every later call.
				lock (typeof(GWcfClient))
				{
					// Null means not yet computed; an empty result string still counts as computed
					// and is not recalculated.
					if (m_sSupportedServices == null)
						m_sSupportedServices = ObtainSupportedServices();
				
					return m_sSupportedServices;
				}
			}
			catch (Exception oException)
			{
				// Zpracuje se obecná neznámá chyba.

				throw new GException(23200056, ThisAssembly, oException);
			}
		}

		/// <summary>
		/// Vrací metody podporované službu.
		/// </summary>
		public string GetServiceMethods(string serviceName)
		{
			try
			{
				lock (typeof(GWcfClient))
				{
					// Null or whitespace-only names return an empty string without touching the
					// cache.
					string csMethods = string.Empty;

					if (serviceName != null)
					{
						// The trimmed name is the cache key and the dictionary compares keys by
						// exact case, so "Aut03" and "aut03" get separate entries, although
						// ObtainServiceMethods matches names ignoring case.
						if ((serviceName = serviceName.Trim()) != string.Empty)
						{
							if (m_oServiceMethods.ContainsKey(serviceName))
							{
								csMethods = m_oServiceMethods[serviceName];
							}
							else
							{
								csMethods = ObtainServiceMethods(serviceName);
								// Unknown names are cached too, as an empty string, so later
								// lookups for them skip the reflection scan.
								m_oServiceMethods.Add(serviceName, csMethods);
							}
						}
					}

					return csMethods;
				}
			}
			catch (Exception oException)
			{
				// Zpracuje se obecná neznámá chyba.

				throw new GException(23200057, ThisAssembly, oException);
			}
		}

		/// <summary>
		/// Vrací implementaci klienta zadané služby.
		/// </summary>
		/// <returns>Implementace klienta zadané služby.</returns>
		private Type GetClientInterface()
		{
			try
			{
				// Without a service name nothing can match and null is returned, which leads Call
				// to DirectCall.
				if (ServiceName != string.Empty)
				{
					// Zjistí se implementace hledaného klienta.
				
					ServiceContractAttribute oContractAttribute = null;
				
					// Every type in this assembly is scanned. The first interface whose
					// ServiceContractAttribute Name equals ServiceName, ignoring case, is
					// returned; inherited attributes are not looked at, and contracts without a
					// Name are skipped.
					foreach (Type oType in ThisAssembly.GetTypes())
					{
						if (oType.IsInterface && oType.IsDefined(typeof(ServiceContractAttribute), false))
						{
							// Vezme se atribut obsahující nastavení.

							oContractAttribute = oType.GetCustomAttributes(typeof(ServiceContractAttribute), false)[0] as ServiceContractAttribute;

							// Nalezne se služba.

							if (oContractAttribute != null && oContractAttribute.Name != null && string.Compare(oContractAttribute.Name, ServiceName, true) == 0)
							{
								// Nájde se jmenný prostor služby, pokud není nastavený pro pøímé volání.

								if (oContractAttribute.Namespace != null && m_sServiceNamespace == string.Empty)
									m_sServiceNamespace = oContractAttribute.Namespace.Trim();

								// Vrátí nalezen klient.

								return oType;
							}
						}
					}
				}
			
				// Nebyl nalezen hledaný klient.

				return null;
			}
			catch (Exception oException)
			{
				throw new GException(23200045, ThisAssembly, oException);
			}
		}

		/// <summary>
		/// Vyhledá klienta zadané služby.
		/// </summary>
		/// <param name="clientInterfaceType">Implementace klienta hledané služby.</param>
		/// <param name="clientType">Implementace klienta.</param>
		/// <param name="methodInfo">Informace o metodì.</param>
		/// <returns>Logická hodnota indikující, že je klient nalezen.</returns>
		private bool LookupClient(Type clientInterfaceType, out Type clientType, out MethodInfo methodInfo)
		{
			try
			{
				// Vyhledá se implementace klienta.

				clientType = null;
				methodInfo = null;

				// Jsou nastavené potøebné hodnoty.

				if (clientInterfaceType != null)
				{
					// Hledají se implementace klientù.

					foreach (Type oImplType in ThisAssembly.GetTypes())
					{
						// A class qualifies when it is concrete, is not GWcfDirectCall, implements
						// the contract, and derives directly from GWcfClientBase<T> with T exactly
						// that contract. The method name is tried as given and then normalised,
						// for example "get-user-info" becomes "GetUserInfo". Only methods with
						// zero or one parameter are accepted, and the first class that has such a
						// method ends the search.
						if
						(
							oImplType.IsClass &&
							!oImplType.IsAbstract &&
							oImplType != typeof(GWcfDirectCall) &&
							clientInterfaceType.IsAssignableFrom(oImplType) &&
							oImplType.BaseType != null &&
							oImplType.BaseType.IsGenericType &&
							oImplType.BaseType.GetGenericTypeDefinition() == typeof(GWcfClientBase<>) &&
							oImplType.BaseType.GetGenericArguments()[0] == clientInterfaceType
						)
						{
							// Vyhledá se informace o metodì.

							MethodInfo oMethodInfo = oImplType.GetMethod(MethodName) ?? oImplType.GetMethod(GetNormalizedName(MethodName));

							// Nalezne se potøebná metoda.

							if (oMethodInfo != null && oMethodInfo.GetParameters().Length < 2)
							{
								// Uloží se nalezený klient.

								clientType = oImplType;
								methodInfo = oMethodInfo;

								// To je vše.

								break;
							}
						}
					}
				}

				// Volající je informován o výsledku operace.

				return clientType != null && methodInfo != null;
			}
			catch (Exception oException)
			{
				// Zpracuje se obecná neznámá chyba.

				throw new GException(23200046, ThisAssembly, oException);
			}
		}

		/// <summary>
		/// Vyvolává metodu zadaného klienta služby.
		/// </summary>
		/// <param name="clientType">Implementace klienta.</param>
		/// <param name="methodInfo">Informace o metodì.</param>
		private void InvokeClientMethod(Type clientType, MethodInfo methodInfo)
		{
			try
			{
				// Jsou provedeny všechny potøebné inicializace.

				object oClientObject = CreateClientInstance(clientType);
				// Built before the call, so reading RequestData here may load the input file
				// first.
				object[] aoParameters = GetMethodParameters(methodInfo);

				// Provede se vyvolání nalezené metody.

				object oResult = methodInfo.Invoke(oClientObject, aoParameters);

				// Zpracuje se výsledek volání.

				ProcessMethodResult(oResult);
			}
			catch (Exception oException)
			{
				// Reflection wraps the client's exception in TargetInvocationException.
				// ProcessException unwraps it and maps timeout, security, endpoint and fault
				// errors to this library's exception types.
				throw ProcessException(oException);
			}
		}

		/// <summary>
		/// Vytváøí objekt implementace klienta zadané služby.
		/// </summary>
		/// <param name="clientType">Implementace klienta.</param>
		private object CreateClientInstance(Type clientType)
		{
			// The client type needs a public parameterless constructor and public writable
			// properties with all of the names below. A missing property makes GetProperty return
			// null, and the resulting error is reported under code 23200052.
			try
			{
				// Jsou provedeny všechny inicializace.

				object oClientObject = Activator.CreateInstance(clientType);
			
				clientType.GetProperty("Url").SetValue(oClientObject, Url, null);
				clientType.GetProperty("User").SetValue(oClientObject, User, null);
				clientType.GetProperty("Password").SetValue(oClientObject, Password, null);
				clientType.GetProperty("PasswordText").SetValue(oClientObject, PasswordText, null);
				// For example, Timeout 100 gives a TimeSpan of 100 seconds and Timeout 0 gives
				// TimeSpan.MaxValue, the same rule DirectCall uses.
				clientType.GetProperty("Timeout").SetValue(oClientObject, Timeout > 0 ? TimeSpan.FromSeconds(Timeout) : TimeSpan.MaxValue, null);
				clientType.GetProperty("MaxMessageSize").SetValue(oClientObject, MaxMessageSize, null);
				clientType.GetProperty("AllowUnstrustedSslCertificate").SetValue(oClientObject, AllowUnstrustedSslCertificate, null);
				// Unlike the other settings, which mirror this object's properties, this one is
				// set to false for every client created here.
				clientType.GetProperty("HandleExceptions").SetValue(oClientObject, false, null);
				clientType.GetProperty("HttpBasic").SetValue(oClientObject, HttpBasic, null);
				clientType.GetProperty("HttpDigest").SetValue(oClientObject, HttpDigest, null);
				clientType.GetProperty("Certificate").SetValue(oClientObject, Certificate, null);
				clientType.GetProperty("SecurityProtocol").SetValue(oClientObject, SecurityProtocol, null);
				clientType.GetProperty("UseMtom").SetValue(oClientObject, UseMtom, null);
				clientType.GetProperty("MtomPath").SetValue(oClientObject, MtomPath, null);

				// Vrací se vytvoøená instance.

				return oClientObject;
			}
			catch (TargetInvocationException oException)
			{
				// Zpracuje se obecná neznámá chyba.

				throw new GException(23200051, ThisAssembly, oException.InnerException == null ? oException : oException.InnerException);
			}
			catch (Exception oException)
			{
				// Zpracuje se obecná neznámá chyba.

				throw new GException(23200052, 23200051, ThisAssembly, oException);
			}
		}

		/// <summary>
		/// Vrací parametry metody pro klienta.
		/// </summary>
		/// <param name="methodInfo">Informace o metodì.</param>
		/// <returns>Parametry metody.</returns>
		private object[] GetMethodParameters(MethodInfo methodInfo)
		{
			// Only a single parameter of type XmlElement is filled, with RequestData. For a
			// parameterless method null is returned, which Invoke accepts. A single parameter of
			// any other type also gets null, and Invoke then fails with a parameter-count error.
			try
			{
				// Jsou získány informace o parametrech metody.

				ParameterInfo[] aoParameters = methodInfo.GetParameters();

				// Jsou vytvoøeny odpovídající parametry.

				if (aoParameters.Length == 1 && aoParameters[0].ParameterType == typeof(XmlElement))
					return new object[]{ RequestData };
				else
					return null;
			}
			catch (Exception oException)
			{
				// Zpracuje se obecná neznámá chyba.

				throw new GException(23200053, ThisAssembly, oException);
			}
		}

		/// <summary>
		/// Zpracuje výsledek. 
		/// </summary>
		/// <param name="result">Výsledek.</param>
		private void ProcessMethodResult(object result)
		{
			try
			{
				// Pokud jde o nalezený element, je zpracován.

				if (result != null && result.GetType() == typeof(XmlElement))
				{
					// The check is for the exact type, so results of any other type, including
					// types derived from XmlElement, become a null response. Either way the
					// assignment also rewrites OutputFile.
					ResponseData = result as XmlElement;
				}
				else
				{
					ResponseData = null;
				}
			}
			catch (Exception oException)
			{
				// Zpracuje se obecná neznámá chyba.

				throw new GException(23200054, ThisAssembly, oException);
			}
		}

		/// <summary>
		/// Zavolá službu pøímo.
		/// </summary>
		/// <param name="wrapped">Datov balièka.</param>
		private void DirectCall(bool wrapped = true)
		{
			// The wrapped flag is handed on to GWcfDirectCall.Call: Call uses the default true,
			// while the Aut03 login passes false. A GException is rethrown as it is, a timeout
			// becomes the non-fatal code 23200038, a message-security error becomes 23200039, and
			// anything else becomes 23200040. These are the same base codes ProcessException uses.
			try 
			{
				// Je vytvoøen objekt pro pøímé volání.

				GWcfDirectCall oWcfDirectCall = new GWcfDirectCall();

				oWcfDirectCall.Url = Url;
				oWcfDirectCall.User = User;
				oWcfDirectCall.Password = Password;
				oWcfDirectCall.PasswordText = PasswordText;
				// Same conversion as for generated clients: zero or a negative number of seconds
				// means no limit, i.e. TimeSpan.MaxValue.
				oWcfDirectCall.Timeout = Timeout > 0 ? TimeSpan.FromSeconds(Timeout) : TimeSpan.MaxValue;
				oWcfDirectCall.MaxMessageSize = MaxMessageSize;
				oWcfDirectCall.AllowUnstrustedSslCertificate = AllowUnstrustedSslCertificate;
				oWcfDirectCall.HttpBasic = HttpBasic;
				oWcfDirectCall.HttpDigest = HttpDigest;
				oWcfDirectCall.Certificate = Certificate;
				oWcfDirectCall.SecurityProtocol = SecurityProtocol;
				oWcfDirectCall.UseMtom = UseMtom;
				oWcfDirectCall.MtomPath = MtomPath;

				// Je provedeno volání služby.

				ResponseData = oWcfDirectCall.Call(MethodName, ServiceNamespace, RequestData, wrapped);
			}
			catch (GException)
			{
				// Pøedá se informace úplnì vyšší.

				throw;
			}
			catch (TimeoutException)
			{
				// Zpracuje se pøípad pøekroèení èasového limitu.
				
				throw new GNonFatalException(23200038, 23200038, ThisAssembly);
			}
			catch (MessageSecurityException)
			{
				// Zpracuje se nesprávná elektronická podpis nebo neplatný zaslaný certifikát.

				throw new GException(23200039, ThisAssembly);
			}
			catch (Exception oException)
			{
				// Zpracuje se obecná neznámá chyba.

				throw new GException(23200040, ThisAssembly, oException);
			}
		}

		/// <summary>
		/// Provádí volání pøihlášení k aplikaèní službì služby.
		/// </summary>
		private void CallAut03Login()
		{
			// The template puts the application code into in1 and the processed user name into
			// in10; every other input is sent empty.
			const string csLoginMessage = "<Login xmlns='http://tempuri.org/'><in1>{0}</in1><in2/><in3/><in4/><in5/><in6/><in7/><in8/><in9/><in10>{1}</in10><in11/><in12/><in13/></Login>";
			const string csApplicationCode = "ooaoknogajfbdpdkk";

			// Pokud není nastaven požadavek zjistí se jméno uživatele a pokusí se zjistit tyto informace automaticky.

			if (RequestData == null)
			{
				// Zjistí se jméno uživatele a zkontroluje se, že je zadané.

				string csUserName = System.Security.Principal.WindowsIdentity.GetCurrent().Name;

				// The Windows identity of the running process supplies the user name. An empty
				// name stops the login with code 23200071 before any request is sent.
				if (string.IsNullOrWhiteSpace(csUserName))
					throw new GException(23200071, ThisAssembly);

				// Je vytvoøen požadavek.

				XmlDocument oDocument = new XmlDocument();

				// The trimmed user name goes through GWin32.F15 before it is put into the template
				// by string formatting, so the result becomes element text inside the XML that is
				// parsed here.
				oDocument.LoadXml(string.Format(csLoginMessage, csApplicationCode, new GWin32().F15(csUserName.Trim())));

				// Storing the built element in RequestData means a later call on the same instance
				// reuses it instead of building it again.
				RequestData = oDocument.DocumentElement;
			}

			// Je provedeno volání služby.

			DirectCall(false);
		}

		/// <summary>
		/// Naète vstupní soubor.
		/// </summary>
		/// <returns>Element s požadavkem.</returns>
		private XmlElement ReadInputFile()
		{
			try 
			{
				// An empty path gives null, which then replaces the request RequestData returns.
				if (InputFile != string.Empty) 
				{
					XmlDocument oXmlDocument = new XmlDocument();

					oXmlDocument.Load(InputFile);

					return oXmlDocument.DocumentElement;
				}
				else
					return null;
			}
			catch (Exception oException) 
			{
				throw new GException(23200041, ThisAssembly, oException);
			}
			finally
			{
				// The flag is cleared even when loading fails. The bad file is not tried again on
				// the next read, and the previous request element stays in place because the
				// exception comes before any assignment.
				m_bInputFileChanged = false;
			}
		}

		/// <summary>
		/// Zapisuje výstupní soubor.
		/// </summary>
		private void WriteOutputFile()
		{
			try 
			{
				if (OutputFile != string.Empty) 
				{
					// XmlTextWriter creates or overwrites the file. With a null response only
					// Flush runs, so the old content is gone and no XML is written.
					using (XmlTextWriter oWriter = new XmlTextWriter(OutputFile, Encoding.UTF8)) 
					{
						oWriter.Formatting = Formatting.Indented;

						if (m_oResponseData != null) 
						{
							// Writes the XML declaration before the element; the encoding passed
							// to the writer is UTF-8.
							oWriter.WriteStartDocument();
							m_oResponseData.WriteTo(oWriter);
						}

						oWriter.Flush();
					}
				}
			}
			catch (Exception oException) 
			{
				throw new GException(23200042, ThisAssembly, oException);
			}
		}

		/// <summary>
		/// Vrací název služby.
		/// </summary>
		/// <returns>Název služby</returns>
		private string GetServiceName()
		{
			// Takes the text between the last '/' and the last '.' of Url; for example, an address
			// ending in "/services/Aut03.svc" gives "Aut03". If either character is missing, if
			// the slash is at index 0, or if the last dot comes before the last slash, the name is
			// empty.
			try 
			{
				string csServiceName = string.Empty;
				
				// Pokud je nastaven odkaz zjistí se jeho základ.

				if (Url != string.Empty) 
				{
					int nStartAt = Url.LastIndexOf('/');
					int nEndAt = Url.LastIndexOf('.');

					if (nStartAt > 0 && nEndAt > 0) 
					{
						// Moves past the slash so that it is not part of the name.
						nStartAt ++;

						// Equal positions mean an empty segment such as "/.svc", which also gives
						// an empty name.
						if (nStartAt < nEndAt)
							csServiceName = Url.Substring(nStartAt, nEndAt - nStartAt);
					}
				}

				// Jsou vráceny výsledky.

				return csServiceName;
			}
			catch (Exception oException) 
			{
				// Zpracuje se obecná neznámá chyba.

				if (!(oException is GException))
					oException = new GException(23200044, ThisAssembly, oException);

				// GException instances pass through unchanged; all other errors are wrapped with
				// code 23200044.
				throw oException;
			}
		}

		/// <summary>
		/// Vrací standardizovaný název funkce s velkými pocáteèními písmeny a bez pomlèek.
		/// </summary>
		/// <param name="name">Název.</param>
		/// <returns>Standardizovaný název.</returns>
		private string GetNormalizedName(string name)
		{
			// Je zpracován pøípad velkosti.

			if (name == null || ((name = name.Trim()) == string.Empty))
				return string.Empty;

			// Øádek se upraví.

			StringBuilder oBuffer = new StringBuilder(name.Length);
			// Each hyphen is dropped and makes the next character uppercase; for example,
			// "get-user-data" becomes "GetUserData" and "login" becomes "Login". Other characters
			// keep their case, and runs of hyphens collapse.
			bool bFirst = true;

			for (int i = 0; i < name.Length; i ++)
			{
				if (name[i] == '-')
				{
					bFirst = true;
				}
				else
				{
					oBuffer.Append(bFirst ? char.ToUpper(name[i]) : name[i]);
					bFirst = false;	
				}
			}

			return oBuffer.ToString();
		}

		/// <summary>
		/// Zjišuje podporované služby.
		/// </summary>
		/// <returns>Podporované služby.</returns>
		private string ObtainSupportedServices()
		{
			// Zjistí se dostupnost výpisu.

			StringBuilder oBuilder = new StringBuilder();
			// Builds a comma-separated list of contract names in the order GetTypes returns them.
			// Names that In reports for Aut01 and Aut03 are skipped, as are names containing
			// "Example" or "Test" in any case. Names of three characters, or of five characters
			// ending in two digits, are uppercased, so "aut02" is listed as "AUT02".
			ServiceContractAttribute oContractAttribute = null;
		
			foreach (Type oType in ThisAssembly.GetTypes())
			{
				if (oType.IsInterface && oType.IsDefined(typeof(ServiceContractAttribute), false))
				{
					// Vezme se atribut obsahující nastavení.

					oContractAttribute = oType.GetCustomAttributes(typeof(ServiceContractAttribute), false)[0] as ServiceContractAttribute;

					// Zapíše se název, pokud není jiná služba nežli není ignorovanou.

					if (oContractAttribute != null && oContractAttribute.Name != null &&
						!oContractAttribute.Name.In(true, true, new string[] { "Aut01", "Aut03" }) &&
						oContractAttribute.Name.IndexOf("Example", StringComparison.OrdinalIgnoreCase) == -1 &&
						oContractAttribute.Name.IndexOf("Test", StringComparison.OrdinalIgnoreCase) == -1)
					{
						// Pokud už není prázdný zapíše se oddìlovaè.

						if (oBuilder.Length > 0)
							oBuilder.Append(',');
					
						// Použije se buï standardní zápis verze, èi jméno služby.

						if (oContractAttribute.Name.Length == 3 || oContractAttribute.Name.Length == 5 && char.IsDigit(oContractAttribute.Name[3]) && char.IsDigit(oContractAttribute.Name[4]))
							oBuilder.Append(oContractAttribute.Name.ToUpper());
						else
							oBuilder.Append(oContractAttribute.Name);
					}
				}
			}
		
			// Vracejí se podporované služby.

			return oBuilder.ToString();
		}

		/// <summary>
		/// Získává metody podporované službou.
		/// </summary>
		/// <param name="serviceName">Název služby.</param>
		/// <returns>Metody podporované službou.</returns>
		private string ObtainServiceMethods(string serviceName)
		{
			// Returns the OperationContract Name values of the first contract whose Name matches
			// ignoring case, separated by commas. Operations without an explicit Name are left
			// out, and so are methods of inherited interfaces, because GetMethods on an interface
			// returns only its own members. An unknown service yields an empty string.
			ServiceContractAttribute oContractAttribute = null;

			foreach (Type oType in ThisAssembly.GetTypes())
			{
				if (oType.IsInterface && oType.IsDefined(typeof(ServiceContractAttribute), false))
				{
					oContractAttribute = oType.GetCustomAttributes(typeof(ServiceContractAttribute), false)[0] as ServiceContractAttribute;

					if (oContractAttribute != null && oContractAttribute.Name != null && string.Compare(oContractAttribute.Name, serviceName, true) == 0)
					{
						// Zjistí se metody.

						StringBuilder oBuilder = new StringBuilder();
						OperationContractAttribute oOperationAttribute = null;

						foreach (MethodInfo oMethodInfo in oType.GetMethods())
						{
							if (oMethodInfo.IsDefined(typeof(OperationContractAttribute), false))
							{
								oOperationAttribute = oMethodInfo.GetCustomAttributes(typeof(OperationContractAttribute), false)[0] as OperationContractAttribute;

								if (oOperationAttribute != null && oOperationAttribute.Name != null)
								{
									// Pokud není jako první, zapíše se oddìlovaè.

									if (oBuilder.Length > 0)
										oBuilder.Append(',');

									// Zapíše se metoda.

									oBuilder.Append(oOperationAttribute.Name);
								}
							}
						}

						// Vrátí se výsledek.

						return oBuilder.ToString();
					}
				}
			}

			// Metoda není podporovaná.

			return string.Empty;
		}

		/// <summary>
		/// Zpracovává vyvolanou výjimku.
		/// </summary>
		/// <param name="exception">Vyvolaná výjimka.</param>
		/// <returns>Zpracovaná výjimka.</returns>
		static internal Exception ProcessException(Exception exception)
		{
			// In this form an endpoint-not-found error is wrapped with code 23200078; the
			// two-argument form can return it unchanged so callers can catch it directly.
			return ProcessException(exception, false);
		}

		/// <summary>
		/// Zpracovává vyvolanou výjimku.
		/// </summary>
		/// <param name="exception">Vyvolaná výjimka.</param>
		/// <param name="passEndpointNotFoundException">Logická hodnota indikující, že se má ponechat výjimka indikující nedostupnost serveru.</param>
		/// <returns>Zpracovaná výjimka.</returns>
		static internal Exception ProcessException(Exception exception, bool passEndpointNotFoundException)
		{
			// Provádí se zpracování pokud se nejedná o popisovanou chybu.

			if (!(exception is GException))
			{
				// Je zjištìna skuteèná výjimka.

				Exception oInnerException = exception is TargetInvocationException && exception.InnerException != null ? exception.InnerException : exception;

				// Je zpracována vazba na interní popisovanou chybu.

				if (oInnerException is GException)
				{
					// Only one level of TargetInvocationException is unwrapped, and a GException
					// found inside it is returned unchanged.
					return oInnerException;
				}
				else if (oInnerException is TimeoutException)
				{
					// Pokud jde o èasový limit je vrácena nefatální výjimka.

					return new GNonFatalException(23200047, 23200038, ThisAssembly);
				}
				else if (oInnerException is MessageSecurityException)
				{
					// Pokud jde o chybu elektronického podpisu, je vrácena popisovaná chyba.

					return new GException(23200048, 23200039, ThisAssembly);
				}
				else if (oInnerException is EndpointNotFoundException)
				{
					// Je zpracován pøípad ztráty spojení.

					if (!passEndpointNotFoundException)
						return new GException(23200078, ThisAssembly, oInnerException);
					else
						return oInnerException;
				}
				else if (oInnerException is FaultException)
				{
					// Pokud jde o chybu poznatelnou na úrovni WCF je pokusem o pøevod na GFaultException.

					MessageFault oFault = (oInnerException as FaultException).CreateMessageFault();
					// GFaultException.Parse tries to read a structured fault. When it returns
					// null, the raw fault is kept under code 23200049.
					GFaultException oWcfFaultException = GFaultException.Parse(oFault);

					if (oWcfFaultException == null)
						oWcfFaultException = new GFaultException(23200049, oFault);

					// Faults marked as a message for the user with a non-zero extended code become
					// non-fatal exceptions that carry that code and the user text. All other
					// faults are returned as GFaultException.
					if (oWcfFaultException.FaultDetail != null && oWcfFaultException.FaultDetail.Typ == GFaultDetail.FaultType.ZpravaUzivateli && oWcfFaultException.FaultDetail.RozsirenyKod != 0)
						return new GNonFatalException(oWcfFaultException.FaultDetail.RozsirenyKod, 23200000, ThisAssembly, oWcfFaultException, oWcfFaultException.FaultDetail.UzivatelskyText);
					else
						return oWcfFaultException;
				}

				// Zpracuje se obecná neznámá chyba.
				
				return new GException(23200050, 23200040, ThisAssembly, oInnerException);
			}
			else
			{
				// Already classified exceptions are returned as they are.
				return exception;
			}
		}
	}
}
