/*
 * Serves as the base for ASMX web services: it keeps per-request session state in a user process
 * and answers a "ws-info" request with an XML document that describes the application, the
 * database login and the current session. ProcessWsInfoRequest drives the flow. It initializes the
 * user process without opening a session, validates the request against embedded XSD schemas, and
 * opens a session unless the request asks for the short form. It then builds the response, lets
 * subclasses extend it and optionally validates it. The SOAP header ticket goes into the user
 * process in Initialize and comes back out in Release, which runs after every ws-info request.
 * Failures are wrapped in GException, logged, reported and rethrown as SoapException.
 */
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.General.ApplicationInterface;
using Microsoft.Web.Services3;
using System;
using System.IO;
using System.Reflection;
using System.Security.Authentication;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Schema;
using static Telvovio.General.GCommon;


namespace Telvovio.General.WebService
{
	/// <summary>
	/// Trida slouzici jako zaklad pro tridy Web Service
	/// </summary>
	public class GWebService : System.Web.Services.WebService, IGObject
	{
		/// <summary>
		/// XML Schema s pozadavkem
		/// </summary>
		private const string m_csWsInfoRequestSchema = "Schemata.ws-info.request.xsd";

		/// <summary>
		/// XML Schema s odpovedi
		/// </summary>
		private const string m_csWsInfoResponseSchema = "Schemata.ws-info.response.xsd";

		/// <summary>
		/// XML Schema s deklaraci datovych typu
		/// </summary>
		private const string m_csCommonDataTypesSchema = "Schemata.gin.datove-typy.xsd";

		/// <summary>
		/// Konstanta s nazvem korenoveho elementu.
		/// </summary>
		private const string m_csXrg = "Xrg";

		/// <summary>
		/// Konstanta s prefixem jmennych prostotu.
		/// </summary>
		private const string m_csNamespacePrefix = "xrg";

		/// <summary>
		/// Konstanta s URI jmenneho prostoru requestu.
		/// </summary>
		private const string m_csWsInfoRequestNamespace = @"http://www.xrg-vendor.example/xrg/ws-info/request/v_1.0.0.0";

		/// <summary>
		/// Konstanta s URI jmenneho prostoru respons.
		/// </summary>
		private const string m_csWsInfoRsponseNamespace = @"http://www.xrg-vendor.example/xrg/ws-info/response/v_1.0.0.0";

		/// <summary>
		/// Konstanta s XPath vyrazem pro typ pozadavku.
		/// </summary>
		private const string m_csWsInfoRequestXPath = "{0}:Ws-info/{0}:Typ-pozadavku";

		/// <summary>
		/// Konstanta s hodnotou odpovidajici zkracene odpovedi.
		/// </summary>
		private const string m_csZkraceny = "zkraceny";

		/// <summary>
		/// Pokud je XML dokument odpovedi validovan pripadnymi error hlaskami, chyba vyhozena nebude (je to ponechano na aplikace, ktere specializovanou tridu pouzivaji). Zaroven lze nastavit v konfiguracnim souboru parametr <i>ValidateResponse</i>.
		/// </summary>
		/// <remarks>Defaultni hodnota pro vsechny spravovane aplikace je false.</remarks>
		private const bool m_cbValidateResponse = false;

		/// <summary>
		/// User process cached for this instance; all session, configuration and login state is
		/// read through it.
		/// </summary>
		private GWebServiceUserProcess m_oUserProcess;

		/// <summary>
		/// Ticket from the SOAP header. Initialize copies it into the user process, and Release
		/// replaces it with whatever ticket the user process ends up holding.
		/// </summary>
		private GSoapHeaderTicket m_oSoapHeaderTicket;

		/// <summary>
		/// Schema of shared data types, loaded once per instance and added to every schema set that
		/// Validate builds.
		/// </summary>
		private XmlSchema m_oCommonDataTypesSchema;

		/// <summary>
		/// Bound lazily to whatever GWebServiceUserProcess.Current returns on first access; later
		/// accesses reuse that object even if Current changes.
		/// </summary>
		public virtual GWebServiceUserProcess UserProcess
		{
			get
			{
				if (this.m_oUserProcess == null)
				{
					this.m_oUserProcess = GWebServiceUserProcess.Current;
				}
				
				return this.m_oUserProcess;
			}
		}

		public GSoapHeaderTicket SoapHeaderTicket
		{
			get
			{
				return this.m_oSoapHeaderTicket;
			}
			set
			{
				this.m_oSoapHeaderTicket = value;
			}
		}

		/// <summary>
		/// Pass-through to the user process; reading or setting it forces the lazy UserProcess
		/// lookup.
		/// </summary>
		protected bool IxsExtRequired
		{
			get
			{
				return this.UserProcess.IxsExtRequired;
			}
			set
			{
				this.UserProcess.IxsExtRequired = value;
			}
		}

		protected bool IxsExtReturned
		{
			get
			{
				return this.UserProcess.IxsExtReturned;
			}
			set
			{
				this.UserProcess.IxsExtReturned = value;
			}
		}

		/// <summary>
		/// Assembly handed to every GException raised in this class.
		/// </summary>
		private static System.Reflection.Assembly ThisAssembly
		{
			get
			{
				return System.Reflection.Assembly.GetAssembly(typeof(GWebService));
			}
		}

		/// <summary>
		/// Loaded on the first validation. If GetXmlSchema throws, the field stays null and the
		/// next call tries again.
		/// </summary>
		private XmlSchema CommonDataTypesSchema
		{
			get
			{
				if (this.m_oCommonDataTypesSchema == null)
				{
					this.m_oCommonDataTypesSchema = this.GetXmlSchema(GWebService.m_csCommonDataTypesSchema);
				}
				
				return this.m_oCommonDataTypesSchema;
			}
		}

		/// <summary>
		/// When true, Release drops the user process ticket, so SoapHeaderTicket ends up null after
		/// the request.
		/// </summary>
		private bool AlwaysEndSession
		{
			get
			{
				return this.UserProcess.AlwaysEndSession;
			}
		}

		protected GWebService() : base()
		{
		}

		/// <summary>
		/// Default form: initialize and open a session.
		/// </summary>
		protected void Initialize()
		{
			this.Initialize(true);
		}

		/// <summary>
		/// The user process is initialized only once, but the ticket is copied on every call. The
		/// ticket is assigned before OpenSession, so the session opens with this request's ticket
		/// in place.
		/// </summary>
		protected void Initialize(bool openSession)
		{
			if (!this.UserProcess.IsInitialized)
			{
				this.UserProcess.Initialize();
			}
			
			this.UserProcess.SoapHeaderTicket = this.SoapHeaderTicket;
			if (openSession)
			{
				this.OpenSession();
			}
		}

		/// <summary>
		/// Does nothing when already authorized, so repeated calls are harmless.
		/// </summary>
		protected void OpenSession()
		{
			if (!this.UserProcess.IsAuthorized)
			{
				this.UserProcess.OpenSession();
			}
		}

		/// <summary>
		/// Calls Initialize(false) rather than Initialize() so that the default OpenSession does
		/// not run before the credential login. If the process is already authorized, the login and
		/// password are ignored.
		/// </summary>
		protected void OpenSession(string login, string password)
		{
			if (!this.UserProcess.IsAuthorized)
			{
				if (!this.UserProcess.IsInitialized)
				{
					this.Initialize(false);
				}
				
				this.UserProcess.OpenSession(login, password);
			}
		}

		/// <summary>
		/// Order matters. The ticket is cleared first (when AlwaysEndSession is set), then copied
		/// back to this service, marked MustUnderstand = false so the returned header is not
		/// mandatory for the receiver, and only then is the user process released.
		/// </summary>
		protected void Release()
		{
			if (this.AlwaysEndSession)
			{
				this.UserProcess.SoapHeaderTicket = null;
			}

			
			this.SoapHeaderTicket = this.UserProcess.SoapHeaderTicket;
			if (this.SoapHeaderTicket != null)
			{
				this.SoapHeaderTicket.MustUnderstand = false;
			}
			
			this.UserProcess.Release();
		}

		protected SoapException ObtainSoapException(Exception e)
		{
			return GWebServiceUserProcess.ObtainSoapException(e);
		}

		/// <summary>
		/// Clears the ticket, so the next Release passes null back, and flags the user process to
		/// end the session.
		/// </summary>
		protected void EndSession()
		{
			this.UserProcess.SoapHeaderTicket = null;
			this.UserProcess.EndSession = true;
		}

		/// <summary>
		/// Returns the finished response document, or null when the user process is in wake-up
		/// mode; in that case no validation or response building happens. Release runs in finally
		/// on every path, including the wake-up return and any exception. A null request, or a null
		/// result from OnCompleteWsInfoResponse, fails with GArgumentNullException.
		/// </summary>
		protected XmlNode ProcessWsInfoRequest(XmlNode requestXml)
		{
			XmlNode responseXml = null;
			try
			{
				this.Initialize(false);
				if (this.UserProcess.WakeUp)
				{
					this.UserProcess.WakeUpApplication();
					return responseXml;
				}
				if (requestXml == null)
				{
					throw new GArgumentNullException(23200050);
				}
				this.ValidateRequest(requestXml);
				if (this.ObtainWsInfoRequestType(requestXml))
				{
					this.OpenSession();
				}

				responseXml = this.GetWsInfoResponse();
				responseXml = this.OnCompleteWsInfoResponse(responseXml);
				if (responseXml == null)
				{
					throw new GArgumentNullException(23200055);
				}
				this.ValidateResponse(responseXml);
			}
			catch (Exception ex)
			{
				// Non-GException errors are wrapped so that logging and SendError always receive a
				// GException; existing GExceptions pass through unchanged before becoming a
				// SoapException.
				Exception reportedEx = ex;
				if (!(reportedEx is GException))
				{
					reportedEx = new GException(23200051, GWebService.ThisAssembly, ex, new object[0]);
				}

				this.UserProcess.WriteToLog(reportedEx, true, false);
				this.UserProcess.SendError(reportedEx as GException);
				
				throw this.ObtainSoapException(reportedEx);
			}
			finally
			{
				this.Release();
			}
			
			return responseXml;
		}

		/// <summary>
		/// Hook for subclasses to add to or replace the response. Returning null makes
		/// ProcessWsInfoRequest fail.
		/// </summary>
		protected virtual XmlNode OnCompleteWsInfoResponse(XmlNode responseXml)
		{
			return responseXml;
		}

		/// <summary>
		/// Returns true, meaning a session should be opened, unless the Typ-pozadavku element
		/// exists and its trimmed text is exactly "zkraceny". A missing element gives true, "
		/// zkraceny " gives false, and "Zkraceny" gives true because the comparison is
		/// case-sensitive.
		/// </summary>
		private bool ObtainWsInfoRequestType(XmlNode requestXml)
		{
			XmlNamespaceManager xmlNamespaceManager = new XmlNamespaceManager(new NameTable());
			xmlNamespaceManager.AddNamespace(GWebService.m_csNamespacePrefix, GWebService.m_csWsInfoRequestNamespace);
			XmlNode xmlNode = requestXml.SelectSingleNode(string.Format(GWebService.m_csWsInfoRequestXPath, GWebService.m_csNamespacePrefix), xmlNamespaceManager);
			return xmlNode == null || xmlNode.InnerText.Trim() != GWebService.m_csZkraceny;
		}

		/// <summary>
		/// Builds an Xrg root in the response namespace with an optional ixsExt attribute and one
		/// Ws-info child. Application and login fields are always attempted, while session fields
		/// are added only when the user process is authorized. Blank values are dropped by
		/// WsInfoResponseAppendElement.
		/// </summary>
		private XmlNode GetWsInfoResponse()
		{
			XmlDocument xmlDocument = null;
			XmlElement xmlElement = null;
			XmlAttribute xmlAttribute = null;
			try
			{
				xmlDocument = new XmlDocument();
				xmlElement = xmlDocument.CreateElement(GWebService.m_csXrg, GWebService.m_csWsInfoRsponseNamespace);
				xmlDocument.AppendChild(xmlElement);
				if(this.UserProcess.Configuration.IxsExt != string.Empty)
				{
					xmlAttribute = xmlDocument.CreateAttribute("ixsExt");
					xmlAttribute.Value = this.UserProcess.Configuration.IxsExt;
					xmlElement.Attributes.Append(xmlAttribute);
				}

				xmlElement = xmlDocument.CreateElement("Ws-info", GWebService.m_csWsInfoRsponseNamespace);
				xmlDocument.DocumentElement.AppendChild(xmlElement);
				this.WsInfoResponseAppendElement(xmlElement, "Revize", this.UserProcess.ApplicationInfo.Revize.BaseValue);
				this.WsInfoResponseAppendElement(xmlElement, "Db-profil", this.UserProcess.LoginInfo.Profile.BaseValue);
				this.WsInfoResponseAppendElement(xmlElement, "Db-server", this.UserProcess.LoginInfo.DataSource.BaseValue);
				// A database type cast from -1 is treated as unset, and the element is skipped.
				if (this.UserProcess.LoginInfo.DatabaseType != (DatabaseType)(-1))
				{
					this.WsInfoResponseAppendElement(xmlElement, "Typ-db-stroje", GCommon.GetDatabaseType(this.UserProcess.LoginInfo.DatabaseType));
				}
				
				this.WsInfoResponseAppendElement(xmlElement, "Login", this.UserProcess.LoginInfo.User.BaseValue);
				this.WsInfoResponseAppendElement(xmlElement, "Id-externiho-systemu", this.UserProcess.Configuration.IxsExt);
				if (this.UserProcess.IsAuthorized)
				{
					if (!this.UserProcess.SessionInfo.LogPorCislo.IsNull)
					{
						this.WsInfoResponseAppendElement(xmlElement, "Log-por-cislo", this.UserProcess.SessionInfo.LogPorCislo.Value.ToString());
					}
					
					this.WsInfoResponseAppendElement(xmlElement, "Id-spisoveho-uzlu", this.UserProcess.SessionInfo.IxsSu.BaseValue);
					this.WsInfoResponseAppendElement(xmlElement, "Id-funkce", this.UserProcess.SessionInfo.IxsFun.BaseValue);
					this.WsInfoResponseAppendElement(xmlElement, "Id-referenta", this.UserProcess.SessionInfo.IxsRef.BaseValue);
					this.WsInfoResponseAppendElement(xmlElement, "Id-instance", this.UserProcess.SessionInfo.IxsIns.BaseValue);
					this.WsInfoResponseAppendElement(xmlElement, "Id-organizacni-jednotky", this.UserProcess.SessionInfo.IxsOrj.BaseValue);
					this.WsInfoResponseAppendElement(xmlElement, "Id-zmenu-provedl", this.UserProcess.SessionInfo.IxsZmp.BaseValue);
					this.WsInfoResponseAppendElement(xmlElement, "Licence-db", this.UserProcess.SessionInfo.LicAdr.BaseValue);
					if (!this.UserProcess.SessionInfo.VerzeDb.IsNull)
					{
						this.WsInfoResponseAppendElement(xmlElement, "Verze-db", this.UserProcess.SessionInfo.VerzeDb.Value.ToString());
					}
					
					if (!this.UserProcess.SessionInfo.SubVerzeDb.IsNull)
					{
						this.WsInfoResponseAppendElement(xmlElement, "Subverze-db", this.UserProcess.SessionInfo.SubVerzeDb.Value.ToString());
					}
					
					if (!this.UserProcess.SessionInfo.TypAg.IsNull)
					{
						this.WsInfoResponseAppendElement(xmlElement, "Typ-agendy", this.UserProcess.SessionInfo.TypAg.Value.ToString());
					}
					
					if (!this.UserProcess.SessionInfo.TypInst.IsNull)
					{
						this.WsInfoResponseAppendElement(xmlElement, "Typ-instalace", this.UserProcess.SessionInfo.TypInst.Value.ToString());
					}
					
					// The time comes from the database, not the web server, and is formatted
					// without a time zone.
					this.WsInfoResponseAppendElement(xmlElement, "Cas", this.UserProcess.GetDatabaseDateTime().ToString("yyyy-MM-ddTHH:mm:ss"));
					// PrizD equal to 0 gives "false" and any other value gives "true", lowercased
					// to the xs:boolean lexical form.
					this.WsInfoResponseAppendElement(xmlElement, "Demo-db", (this.UserProcess.SessionInfo.PrizD.BaseValue == 0) ? bool.FalseString.ToLower() : bool.TrueString.ToLower());
				}
			}
			catch (Exception ex)
			{
				Exception reportedEx = ex;
				if (!(reportedEx is GException))
				{
					reportedEx = new GException(23200059, GWebService.ThisAssembly, ex, new object[0]);
				}
				
				throw reportedEx;
			}

			return xmlDocument;
		}

		/// <summary>
		/// Text is trimmed; null, empty or whitespace-only text adds no element, so optional fields
		/// simply disappear from the response.
		/// </summary>
		private void WsInfoResponseAppendElement(XmlElement parent, string name, string text)
		{
			if (text != null)
			{
				text = text.Trim();
				if (text != string.Empty)
				{
					XmlElement xmlElement = parent.OwnerDocument.CreateElement(name, GWebService.m_csWsInfoRsponseNamespace);
					xmlElement.InnerText = text;
					parent.AppendChild(xmlElement);
				}
			}
		}

		/// <summary>
		/// Request validation is on unless configuration turns it off (default true), whereas
		/// response validation defaults to off.
		/// </summary>
		private void ValidateRequest(XmlNode requestXml)
		{
			try
			{
				if (this.UserProcess.Configuration.GetParameter(GApplicationCommon.ValidateRequest, true))
				{
					this.Validate(requestXml, this.GetXmlSchema(GWebService.m_csWsInfoRequestSchema), new ValidationEventHandler(this.ValidateRequestEventHandler));
				}
			}
			catch (Exception ex)
			{
				Exception reportedEx = ex;
				if (!(reportedEx is GException))
				{
					reportedEx = new GException(23200052, GWebService.ThisAssembly, ex, new object[0]);
				}
				
				throw reportedEx;
			}
		}

		private void ValidateResponse(XmlNode responseXml)
		{
			try
			{
				if (this.UserProcess.Configuration.GetParameter(GApplicationCommon.ValidateResponse, false))
				{
					this.Validate(responseXml, this.GetXmlSchema(GWebService.m_csWsInfoResponseSchema), new ValidationEventHandler(this.ValidateResponseEventHandler));
				}
			}
			catch (Exception ex)
			{
				Exception reportedEx = ex;
				if (!(reportedEx is GException))
				{
					reportedEx = new GException(23200057, GWebService.ThisAssembly, ex, new object[0]);
				}
				
				throw reportedEx;
			}
		}

		/// <summary>
		/// The node is serialized to OuterXml and re-read as an element fragment through a
		/// validating reader. The reader uses a schema set holding the shared types plus the given
		/// schema, and a null XmlResolver so no external resources are fetched. Nothing happens
		/// when either the data or the schema is null. Handler exceptions escape the read loop, and
		/// finally closes both readers.
		/// </summary>
		private void Validate(XmlNode xmlData, XmlSchema xmlSchema, ValidationEventHandler eventHandler)
		{
			XmlTextReader xmlTextReader = null;
			XmlReader xmlReader = null;
			try
			{
				if (xmlData != null && xmlSchema != null)
				{
					XmlParserContext context = new XmlParserContext(null, new XmlNamespaceManager(new NameTable()), null, XmlSpace.None);
					xmlTextReader = new XmlTextReader(xmlData.OuterXml, XmlNodeType.Element, context);
					XmlSchemaSet xmlSchemaSet = new XmlSchemaSet();
					xmlSchemaSet.Add(this.CommonDataTypesSchema);
					xmlSchemaSet.Add(xmlSchema);
					XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
					xmlReaderSettings.ConformanceLevel = ConformanceLevel.Auto;
					xmlReaderSettings.ValidationType = ValidationType.Schema;
					xmlReaderSettings.ValidationEventHandler += eventHandler;
					xmlReaderSettings.XmlResolver = null;
					xmlReaderSettings.Schemas = xmlSchemaSet;
					xmlReader = XmlReader.Create(xmlTextReader, xmlReaderSettings);
					while (xmlReader.Read())
					{
						// Beyond schema rules, the root element must be named Xrg and be in the
						// schema's target namespace. For example, a request root checked against
						// the response schema fails here because the namespaces differ.
						if (xmlReader.Depth == 0 && xmlReader.NodeType == XmlNodeType.Element && (xmlReader.LocalName != GWebService.m_csXrg || xmlReader.NamespaceURI != xmlSchema.TargetNamespace))
						{
							throw new GException(23200058, GWebService.ThisAssembly, new object[0]);
						}
					}
				}
			}
			finally
			{
				if (xmlReader != null)
				{
					xmlReader.Close();
				}
				
				if (xmlTextReader != null)
				{
					xmlTextReader.Close();
				}
			}
		}

		/// <summary>
		/// Reads the named embedded resource as text and parses it as an XSD. Any failure,
		/// including a missing resource, becomes a GException that carries the resource name as its
		/// argument.
		/// </summary>
		private XmlSchema GetXmlSchema(string xmlSchema)
		{
			XmlSchema xmlSchema2 = null;
			Stream stream = null;
			StreamReader streamReader = null;
			XmlParserContext context = null;
			try
			{
				stream = GResources.GetResourceStream(xmlSchema);
				streamReader = new StreamReader(stream);
				context = new XmlParserContext(null, new XmlNamespaceManager(new NameTable()), null, XmlSpace.None);
				xmlSchema2 = XmlSchema.Read(new XmlTextReader(streamReader.ReadToEnd(), XmlNodeType.Element, context), null);
			}
			catch (Exception ex)
			{
				throw new GException(23200053, GWebService.ThisAssembly, ex, new object[]
				{
					xmlSchema
				});
			}
			finally
			{
				if (streamReader != null)
				{
					streamReader.Close();
				}
				
				if (stream != null)
				{
					stream.Close();
				}
			}
			
			return xmlSchema2;
		}

		/// <summary>
		/// Only errors abort validation; warnings are ignored. The thrown exception is wrapped
		/// again by ValidateRequest only if it is not already a GException, which it is.
		/// </summary>
		private void ValidateRequestEventHandler(object sender, ValidationEventArgs arguments)
		{
			if (arguments.Severity == XmlSeverityType.Error)
			{
				throw new GException(23200054, GWebService.ThisAssembly, new Exception(arguments.Message), new object[0]);
			}
		}

		private void ValidateResponseEventHandler(object sender, ValidationEventArgs arguments)
		{
			if (arguments.Severity == XmlSeverityType.Error)
			{
				throw new GException(23200056, GWebService.ThisAssembly, new Exception(arguments.Message), new object[0]);
			}
		}

		/// <summary>
		/// Delegates to the user process, which owns the timers.
		/// </summary>
		public GAppClientActionTimer GetActionTimer(string actionName)
		{
			return this.UserProcess.GetActionTimer(actionName);
		}
	}
}
