/*
 * Builds two WCF custom bindings for SOAP 1.1 calls that carry credentials as a token in the
 * message. CreateBindingElements stacks a message encoder, a security element and an HTTP or HTTPS
 * transport, in that order. The encoder is chosen from the constructor flags. The normalized size
 * limit goes to the transport and to the MTOM encoder helper. Both transport elements override
 * GetProperty to report GSecurityCapabilities, which claims encrypt-and-sign protection and server
 * authentication, so the security element's protection checks also pass over plain HTTP.
 */
using System.Net.Cache;
using System.Net.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Security.Tokens;
using System.Text;
using System.Xml;

namespace Telvovio.General.WcfInterface
{
	#region GPasswordDigestBinding

	/// <summary>
	/// Wcf Binding class
	/// </summary>
	public class GPasswordDigestBinding : CustomBinding, IGObject
	{
		#region Properties

		/// <summary>
		/// Set only in the constructor; it picks both the Scheme and which transport element
		/// CreateBindingElements adds.
		/// </summary>
		private readonly bool m_bUseHttps;

		public bool UseHttps
		{
			get { return m_bUseHttps; }
		}

		public override string Scheme
		{
			// Tied to the same flag that picks the transport element, so the scheme and the
			// transport always agree.
			get { return this.UseHttps ? "https" : "http"; }
		}

		/// <summary>
		/// The initializer is always replaced by the constructor. When false, the custom
		/// GMessageEncodingBindingElement takes the place of the stock encoders.
		/// </summary>
		private readonly bool m_bUseDefaultEncoder = true;
		private bool m_bIsClient;
		private bool m_bArchiveRawData;
		private string m_sArchivePath;
		/// <summary>
		/// Holds the value already normalized by GWcfCommon.GetMaxMessageSize, not the raw
		/// constructor argument.
		/// </summary>
		private int m_nMaxMessageSize;

		private bool m_bUseMtom;
		private string m_sMtomPath = string.Empty;

		#endregion

		#region Constructors

		/// <summary>
		/// Only stores settings. No binding elements exist until WCF calls CreateBindingElements,
		/// which builds a new collection from these fields on every call.
		/// </summary>
		public GPasswordDigestBinding(bool useHttps, bool useDefaultEncoder, bool isClient, bool archiveRawData, string archivePath, int maxMessageSize, bool useMtom, string mtomPath)
		{
			m_bUseHttps = useHttps;
			m_bUseDefaultEncoder = useDefaultEncoder;
			m_bIsClient = isClient;
			m_bArchiveRawData = archiveRawData;
			m_sArchivePath = archivePath;
			m_nMaxMessageSize = GWcfCommon.GetMaxMessageSize(maxMessageSize);
			m_bUseMtom = useMtom;
			m_sMtomPath = mtomPath;
		}

		#endregion

		#region CreateBindingElements

		/// <summary>
		/// Overridden method
		/// </summary>
		public override BindingElementCollection CreateBindingElements()
		{
			BindingElementCollection bindingElements = new BindingElementCollection();

			// Elements go in as encoder, then security, then transport; WCF requires a custom
			// binding's collection to end with its transport element.
			if (m_bUseDefaultEncoder)
			{
				// On the MTOM branch the helper also receives m_nMaxMessageSize. The text branch
				// uses the stock SOAP 1.1 UTF-8 encoder settings.
				if (m_bUseMtom)
					bindingElements.Add(GWcfCommon.SetMtomBindingElementCommonProperties(new MtomMessageEncodingBindingElement(MessageVersion.Soap11, Encoding.UTF8), m_nMaxMessageSize));
				else
					bindingElements.Add(new TextMessageEncodingBindingElement(MessageVersion.Soap11, Encoding.UTF8));
			}
			else
				bindingElements.Add(new GMessageEncodingBindingElement(false, m_bIsClient, m_bArchiveRawData, m_sArchivePath, m_nMaxMessageSize, m_bUseMtom, m_sMtomPath));	// support Webserver

			// Message protection is left to the transport. The password digest token is attached
			// to every endpoint message as a signed-and-encrypted supporting token.
			TransportSecurityBindingElement security = new TransportSecurityBindingElement();
			security.EndpointSupportingTokenParameters.SignedEncrypted.Add(new GPasswordDigestTokenParameters());
			security.AllowInsecureTransport = true; // necessary to allow username authentication over http
			security.IncludeTimestamp = true;   // support CSKAS

			bindingElements.Add(security);

			// Both transports get the same normalized limit for incoming messages; the int widens
			// implicitly to the long property.
			if (this.UseHttps)
			{
				GHttpsTransportBindingElement element = new GHttpsTransportBindingElement();
				element.MaxReceivedMessageSize = m_nMaxMessageSize;
				bindingElements.Add(element);
			}
			else
			{
				GHttpTransportBindingElement element = new GHttpTransportBindingElement();
				element.MaxReceivedMessageSize = m_nMaxMessageSize;
				bindingElements.Add(element);
			}

			return bindingElements;
		}

		#endregion
	}

	#endregion

	#region GHttpsTransportBindingElement

	/// <summary>
	/// GWcf Https Transport Binding Element
	/// </summary>
	public class GHttpsTransportBindingElement : HttpsTransportBindingElement, IPolicyExportExtension, IGObject
	{
		#region Overridden Methods

		/// <summary>
		/// Answers ISecurityCapabilities queries with a new GSecurityCapabilities in place of the
		/// HTTPS defaults. Every other property request falls through to the base element.
		/// </summary>
		public override T GetProperty<T>(BindingContext context)
		{
			if (typeof(T) == typeof(ISecurityCapabilities))
			{
				return (T)((object)new GSecurityCapabilities());
			}

			return base.GetProperty<T>(context);
		}
		#endregion

		#region IPolicyExportExtension Members

		/// <summary>
		/// Because the interface is re-implemented with an empty method, this replaces the base
		/// transport's policy export, so the element adds no assertions to exported metadata.
		/// </summary>
		public void ExportPolicy(MetadataExporter exporter, PolicyConversionContext policyContext)
		{
		}

		#endregion
	}

	/// <summary>
	/// Security capabilities.
	/// </summary>
	public class GSecurityCapabilities : ISecurityCapabilities, IGObject
	{
		/// <summary>
		/// Both directions report full encrypt-and-sign protection. Client Windows identity and
		/// client authentication are reported as unsupported, server authentication as supported.
		/// </summary>
		public ProtectionLevel SupportedRequestProtectionLevel
		{
			get { return ProtectionLevel.EncryptAndSign; }
		}

		public ProtectionLevel SupportedResponseProtectionLevel
		{
			get { return ProtectionLevel.EncryptAndSign; }
		}

		public bool SupportsClientWindowsIdentity
		{
			get { return false; }
		}

		public bool SupportsClientAuthentication
		{
			get { return false; }
		}

		public bool SupportsServerAuthentication
		{
			get { return true; }
		}
	}

	#endregion

	#region GHttpTransportBindingElement

	/// <summary>
	/// GWcf Http Transport Binding Element
	/// </summary>
	public class GHttpTransportBindingElement : HttpTransportBindingElement, ITransportTokenAssertionProvider, IGObject
	{
		/// <summary>
		/// Same override as the HTTPS element, so the plain HTTP transport reports the same
		/// capabilities to the security element above it.
		/// </summary>
		public override T GetProperty<T>(BindingContext context)
		{
			if (typeof(T) == typeof(ISecurityCapabilities))
			{
				return (T)((object)new GSecurityCapabilities());
			}

			return base.GetProperty<T>(context);
		}

		#region ITransportTokenAssertionProvider Members

		/// <summary>
		/// Returning null supplies no transport token assertion when policy is exported for this
		/// transport.
		/// </summary>
		public XmlElement GetTransportTokenAssertion()
		{
			return null;
		}
		#endregion
	}

	#endregion

	#region GPasswordTextBinding

	/// <summary>
	/// Wcf Binding class with username and password
	/// </summary>
	public class GPasswordTextBinding : CustomBinding, IGObject
	{
		#region Properties

		/// <summary>
		/// Overridden method
		/// </summary>
		public override string Scheme
		{
			// Always http, because this binding only ever adds the plain HTTP transport element.
			get { return "http"; }
		}

		private readonly bool m_bUseDefaultEncoder = true;
		private bool m_bIsClient;
		private bool m_bArchiveRawData;
		private string m_sArchivePath;
		private int m_nMaxMessageSize;

		private bool m_bUseMtom;
		private string m_sMtomPath = string.Empty;

		#endregion

		#region Constructors

		/// <summary>
		/// Takes the same settings as GPasswordDigestBinding except the HTTPS choice; the size
		/// limit is normalized here as well.
		/// </summary>
		public GPasswordTextBinding(bool useDefaultEncoder, bool isClient, bool archiveRawData, string archivePath, int maxMessageSize, bool useMtom, string mtomPath)
		{
			m_bUseDefaultEncoder = useDefaultEncoder;
			m_bIsClient = isClient;
			m_bArchiveRawData = archiveRawData;
			m_sArchivePath = archivePath;
			m_nMaxMessageSize = GWcfCommon.GetMaxMessageSize(maxMessageSize);
			m_bUseMtom = useMtom;
			m_sMtomPath = mtomPath;
		}

		#endregion

		#region CreateBindingElements

		/// <summary>
		/// Overridden method
		/// </summary>
		public override BindingElementCollection CreateBindingElements()
		{
			BindingElementCollection bindingElements = new BindingElementCollection();

			if (m_bUseDefaultEncoder)
			{
				if (m_bUseMtom)
					bindingElements.Add(GWcfCommon.SetMtomBindingElementCommonProperties(new MtomMessageEncodingBindingElement(MessageVersion.Soap11, Encoding.UTF8), m_nMaxMessageSize));
				else
					bindingElements.Add(new TextMessageEncodingBindingElement(MessageVersion.Soap11, Encoding.UTF8));
			}
			else
				bindingElements.Add(new GMessageEncodingBindingElement(false, m_bIsClient, m_bArchiveRawData, m_sArchivePath, m_nMaxMessageSize, m_bUseMtom, m_sMtomPath));

			// The stock username-over-transport element sends user name and password as a token
			// and leaves message protection to the transport.
			bindingElements.Add(SecurityBindingElement.CreateUserNameOverTransportBindingElement());

			// The custom HTTP element reports GSecurityCapabilities, and the username element
			// above relies on those capabilities rather than the plain HTTP defaults.
			var element = new GHttpTransportBindingElement();
			element.MaxReceivedMessageSize = m_nMaxMessageSize;
			bindingElements.Add(element);

			return bindingElements;
		}

		#endregion
	}

	#endregion
}
