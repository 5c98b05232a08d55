// The MM7 (3GPP TS 23.140, 5.5.0-extended) types that Galrotro.cs, MM7AdapterPortType.cs and
// MM7AdapterPortTypeClient.cs name but that the generated proxy lacks: the common base types,
// addresses, recipients, status, extra data and the SOAP header/envelope types, and the message
// contracts of the operations other than SubmitReq.
using System.ComponentModel;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Telvovio.General.ApplicationServer.Galrotro
{
	/// <remarks/>
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlType(Namespace = MM7Ns.Ns)]
	public abstract class mm7Object : INotifyPropertyChanged
	{
		/// <summary>
		/// Every setter in the derived types raises this after storing the new field value, even
		/// when it equals the old one, so handlers always see the updated value.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The null-conditional invoke makes this a no-op when nothing is subscribed. Setters pass
		/// the property name as a string literal, which must match the property for bindings to
		/// react.
		/// </summary>
		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}

	/// <summary>
	/// The two namespaces are const so that they can appear inside attribute arguments. Ns covers
	/// every MM7 type and message part, while SoapEnv is used by the envelope types and by the
	/// qualified mustUnderstand attribute.
	/// </summary>
	internal static class MM7Ns
	{
		internal const string Ns = "http://www.firsthop.com/specs/MM7-extended/MM7-extended-1-3";
		internal const string SoapEnv = "http://schemas.xmlsoap.org/soap/envelope/";
	}

	/// <summary>Identifikátor transakce (hlavička SOAP TransactionID).</summary>
	[System.SerializableAttribute()]
	[XmlType(Namespace = MM7Ns.Ns)]
	public class transactionIDType : mm7Object
	{
		private bool mustUnderstandField;
		private string valueField;

		/// <summary>
		/// Written as a namespace-qualified attribute in the SOAP envelope namespace rather than
		/// the MM7 one, which is how SOAP 1.1 marks a header the receiver must process. The
		/// transaction ID itself is the element text held in Value.
		/// </summary>
		[XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = MM7Ns.SoapEnv)]
		public bool mustUnderstand { get => mustUnderstandField; set { mustUnderstandField = value; RaisePropertyChanged("mustUnderstand"); } }

		[XmlText()]
		public string Value { get => valueField; set { valueField = value; RaisePropertyChanged("Value"); } }
	}

	/// <summary>Společný začátek požadavků VASP: verze MM7 a identifikace odesílatele.</summary>
	[System.SerializableAttribute()]
	[XmlType(Namespace = MM7Ns.Ns)]
	[XmlInclude(typeof(submitReqType)), XmlInclude(typeof(cancelReqType)), XmlInclude(typeof(replaceReqType)), XmlInclude(typeof(statusQueryReqType)), XmlInclude(typeof(checkFromVASType))]
	public abstract class genericVASPRequestType : mm7Object
	{
		/// <summary>
		/// These two members become the first two child elements, in XmlElement Order, and
		/// XmlSerializer writes base-class members before those of the derived request types. The
		/// XmlInclude list lets a member typed as this abstract base hold any of the five request
		/// types, written with an xsi:type attribute.
		/// </summary>
		private versionType mM7VersionField;
		private senderIDType senderIdentificationField;

		[XmlElement(Order = 0)]
		public versionType MM7Version { get => mM7VersionField; set { mM7VersionField = value; RaisePropertyChanged("MM7Version"); } }

		[XmlElement(Order = 1)]
		public senderIDType SenderIdentification { get => senderIdentificationField; set { senderIdentificationField = value; RaisePropertyChanged("SenderIdentification"); } }
	}

	/// <summary>Společný začátek požadavků MMS Relay/Serveru.</summary>
	[System.SerializableAttribute()]
	[XmlType(Namespace = MM7Ns.Ns)]
	public abstract class genericRSReqType : mm7Object
	{
		/// <summary>
		/// Relay-originated requests identify the relay by the plain string MMSRelayServerID
		/// instead of the senderIDType structure used by VASP requests.
		/// </summary>
		private versionType mM7VersionField;
		private string mMSRelayServerIDField;

		[XmlElement(Order = 0)]
		public versionType MM7Version { get => mM7VersionField; set { mM7VersionField = value; RaisePropertyChanged("MM7Version"); } }

		[XmlElement(Order = 1)]
		public string MMSRelayServerID { get => mMSRelayServerIDField; set { mMSRelayServerIDField = value; RaisePropertyChanged("MMSRelayServerID"); } }
	}

	/// <summary>Společná odpověď: verze MM7 a stav (kód 1000 = úspěch).</summary>
	[System.SerializableAttribute()]
	[XmlType(Namespace = MM7Ns.Ns)]
	[XmlInclude(typeof(submitRspType)), XmlInclude(typeof(checkResponseType)), XmlInclude(typeof(statusQueryRspType)), XmlInclude(typeof(deliverRspType))]
	public class genericResponseType : mm7Object
	{
		/// <summary>
		/// This class is concrete, unlike the request bases, so CancelRsp can carry a bare
		/// genericResponseType. The XmlInclude list lets the same declared type also hold the four
		/// richer response types.
		/// </summary>
		private versionType mM7VersionField;
		private responseStatusType statusField;

		[XmlElement(Order = 0)]
		public versionType MM7Version { get => mM7VersionField; set { mM7VersionField = value; RaisePropertyChanged("MM7Version"); } }

		[XmlElement(Order = 1)]
		public responseStatusType Status { get => statusField; set { statusField = value; RaisePropertyChanged("Status"); } }
	}

	[System.SerializableAttribute()]
	[XmlType(Namespace = MM7Ns.Ns)]
	public class responseStatusType : mm7Object
	{
		/// <summary>
		/// StatusCode is a string, not a number, so a success check is a string comparison. A null
		/// StatusText or Details is left out of the XML.
		/// </summary>
		private string statusCodeField;
		private string statusTextField;
		private string detailsField;

		[XmlElement(Order = 0)]
		public string StatusCode { get => statusCodeField; set { statusCodeField = value; RaisePropertyChanged("StatusCode"); } }

		[XmlElement(Order = 1)]
		public string StatusText { get => statusTextField; set { statusTextField = value; RaisePropertyChanged("StatusText"); } }

		[XmlElement(Order = 2)]
		public string Details { get => detailsField; set { detailsField = value; RaisePropertyChanged("Details"); } }
	}

	[System.SerializableAttribute()]
	[XmlType(Namespace = MM7Ns.Ns)]
	public class senderIDType : mm7Object
	{
		/// <summary>
		/// All three parts are references and any of them may be null, in which case it is omitted.
		/// SenderAddress wraps exactly one address inside an addressType.
		/// </summary>
		private string vASPIDField;
		private string vASIDField;
		private addressType senderAddressField;

		[XmlElement(Order = 0)]
		public string VASPID { get => vASPIDField; set { vASPIDField = value; RaisePropertyChanged("VASPID"); } }

		[XmlElement(Order = 1)]
		public string VASID { get => vASIDField; set { vASIDField = value; RaisePropertyChanged("VASID"); } }

		[XmlElement(Order = 2)]
		public addressType SenderAddress { get => senderAddressField; set { senderAddressField = value; RaisePropertyChanged("SenderAddress"); } }
	}

	/// <summary>Adresa: e-mail (RFC 2822), telefonní číslo nebo krátký kód.</summary>
	[System.SerializableAttribute()]
	[XmlType(Namespace = MM7Ns.Ns)]
	[XmlInclude(typeof(addressTypeNumber)), XmlInclude(typeof(addressTypeRFC2822Address)), XmlInclude(typeof(addressTypeShortCode))]
	public class addressCodingType : mm7Object
	{
		/// <summary>
		/// displayOnly is a plain bool attribute with no Specified companion, so it is written as
		/// false even when never set.
		/// </summary>
		private bool displayOnlyField;
		private string valueField;

		[XmlAttribute()]
		public bool displayOnly { get => displayOnlyField; set { displayOnlyField = value; RaisePropertyChanged("displayOnly"); } }

		[XmlText()]
		public string Value { get => valueField; set { valueField = value; RaisePropertyChanged("Value"); } }
	}

	/// <summary>
	/// These empty subclasses let addressType and multiAddressType map each element name to its own
	/// CLR type. When writing, the runtime type of an address picks Number, RFC2822Address or
	/// ShortCode; when reading, the element name picks the type.
	/// </summary>
	[System.SerializableAttribute()]
	[XmlType(AnonymousType = true, Namespace = MM7Ns.Ns)]
	public class addressTypeNumber : addressCodingType
	{
	}

	[System.SerializableAttribute()]
	[XmlType(AnonymousType = true, Namespace = MM7Ns.Ns)]
	public class addressTypeRFC2822Address : addressCodingType
	{
	}

	[System.SerializableAttribute()]
	[XmlType(AnonymousType = true, Namespace = MM7Ns.Ns)]
	public class addressTypeShortCode : addressCodingType
	{
	}

	[System.SerializableAttribute()]
	[XmlType(Namespace = MM7Ns.Ns)]
	public class addressType : mm7Object
	{
		private addressCodingType itemField;

		/// <summary>
		/// The three XmlElement attributes share one Order and form a choice. For example, setting
		/// Item to an addressTypeShortCode with Value "1234" yields a ShortCode element whose text
		/// is 1234.
		/// </summary>
		[XmlElement("Number", typeof(addressTypeNumber), Order = 0)]
		[XmlElement("RFC2822Address", typeof(addressTypeRFC2822Address), Order = 0)]
		[XmlElement("ShortCode", typeof(addressTypeShortCode), Order = 0)]
		public addressCodingType Item { get => itemField; set { itemField = value; RaisePropertyChanged("Item"); } }
	}

	/// <summary>Skupina adres jednoho druhu příjemce (To, Cc, Bcc).</summary>
	[System.SerializableAttribute()]
	[XmlType(Namespace = MM7Ns.Ns)]
	public class multiAddressType : mm7Object
	{
		private addressCodingType[] itemsField;

		/// <summary>
		/// Each array entry becomes its own element named by its runtime type, so one group may mix
		/// numbers, e-mail addresses and short codes in array order. A null array writes no
		/// addresses.
		/// </summary>
		[XmlElement("Number", typeof(addressTypeNumber), Order = 0)]
		[XmlElement("RFC2822Address", typeof(addressTypeRFC2822Address), Order = 0)]
		[XmlElement("ShortCode", typeof(addressTypeShortCode), Order = 0)]
		public addressCodingType[] Items { get => itemsField; set { itemsField = value; RaisePropertyChanged("Items"); } }
	}

	/// <summary>Příjemci: skupiny To, Cc, Bcc (bez určení druhu se skupina píše jako To).</summary>
	[System.SerializableAttribute()]
	[XmlType(Namespace = MM7Ns.Ns)]
	public class recipientsType : mm7Object
	{
		private multiAddressType[] itemsField;
		/// <summary>
		/// This array runs in parallel with itemsField: entry i tells the serializer whether
		/// Items[i] is written as To, Cc or Bcc. That is needed because all three use the same
		/// multiAddressType.
		/// </summary>
		private ItemsChoiceType[] itemsElementNameField;

		[XmlElement("Bcc", typeof(multiAddressType), Order = 0)]
		[XmlElement("Cc", typeof(multiAddressType), Order = 0)]
		[XmlElement("To", typeof(multiAddressType), Order = 0)]
		[XmlChoiceIdentifier("ItemsElementName")]
		public multiAddressType[] Items
		{
			get => itemsField;
			set
			{
				itemsField = value;
				// The name array is rebuilt only when it is missing or its length differs;
				// existing names keep their positions, and new positions default to To. For
				// example, names [Cc] with three groups assigned become [Cc, To, To], and two
				// names with one group become just the first name. When lengths already match,
				// names are kept, and a null value leaves the old names untouched.
				if (value != null && (itemsElementNameField == null || itemsElementNameField.Length != value.Length))
				{
					ItemsChoiceType[] names = new ItemsChoiceType[value.Length];
					for (int i = 0; i < names.Length; i++)
						names[i] = itemsElementNameField != null && i < itemsElementNameField.Length ? itemsElementNameField[i] : ItemsChoiceType.To;
					itemsElementNameField = names;
				}
				RaisePropertyChanged("Items");
			}
		}

		/// <summary>
		/// Hidden from the XML itself; the serializer reads it through XmlChoiceIdentifier.
		/// Assigning it after Items overrides the defaults, and no length check against Items is
		/// made here.
		/// </summary>
		[XmlIgnore()]
		public ItemsChoiceType[] ItemsElementName { get => itemsElementNameField; set { itemsElementNameField = value; RaisePropertyChanged("ItemsElementName"); } }
	}

	[System.SerializableAttribute()]
	[XmlType(Namespace = MM7Ns.Ns)]
	public class serviceCodeType : mm7Object
	{
		private string[] textField;

		/// <summary>
		/// The text content is held as a string array, and its pieces are written one after another
		/// as the element's text.
		/// </summary>
		[XmlText()]
		public string[] Text { get => textField; set { textField = value; RaisePropertyChanged("Text"); } }
	}

	/// <summary>Odkaz na obsah zprávy (příloha SOAP).</summary>
	[System.SerializableAttribute()]
	[XmlType(Namespace = MM7Ns.Ns)]
	[XmlInclude(typeof(submitReqTypeContent)), XmlInclude(typeof(replaceReqTypeContent))]
	public class contentReferenceType : mm7Object
	{
		private string hrefField;
		private bool allowAdaptationsField;
		/// <summary>
		/// This follows the XmlSerializer Specified convention. allowAdaptations is written only
		/// while this flag is true, and reading sets the flag when the attribute is present, so an
		/// absent attribute can be told apart from an explicit false.
		/// </summary>
		private bool allowAdaptationsFieldSpecified;

		/// <summary>
		/// A qualified attribute in the XLink namespace, so it appears with an XLink prefix rather
		/// than in the MM7 namespace.
		/// </summary>
		[XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.w3.org/1999/xlink")]
		public string href { get => hrefField; set { hrefField = value; RaisePropertyChanged("href"); } }

		[XmlAttribute()]
		public bool allowAdaptations { get => allowAdaptationsField; set { allowAdaptationsField = value; RaisePropertyChanged("allowAdaptations"); } }

		[XmlIgnore()]
		public bool allowAdaptationsSpecified { get => allowAdaptationsFieldSpecified; set { allowAdaptationsFieldSpecified = value; RaisePropertyChanged("allowAdaptationsSpecified"); } }
	}

	[System.SerializableAttribute()]
	[XmlType(Namespace = MM7Ns.Ns)]
	public class AdditionalInformationType : mm7Object
	{
		private string hrefField;

		/// <summary>
		/// This is the same qualified XLink href as in contentReferenceType, but with no adaptation
		/// flag and no derived types.
		/// </summary>
		[XmlAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://www.w3.org/1999/xlink")]
		public string href { get => hrefField; set { hrefField = value; RaisePropertyChanged("href"); } }
	}

	[System.SerializableAttribute()]
	[XmlType(AnonymousType = true, Namespace = MM7Ns.Ns)]
	public class submitReqTypeReplyCharging : mm7Object
	{
		private string replyChargingSizeField;
		private string replyDeadlineField;

		/// <summary>
		/// Both attributes are strings; the positiveInteger DataType names the schema type, and
		/// neither value is parsed or range-checked in this class.
		/// </summary>
		[XmlAttribute(DataType = "positiveInteger")]
		public string replyChargingSize { get => replyChargingSizeField; set { replyChargingSizeField = value; RaisePropertyChanged("replyChargingSize"); } }

		[XmlAttribute()]
		public string replyDeadline { get => replyDeadlineField; set { replyDeadlineField = value; RaisePropertyChanged("replyDeadline"); } }
	}

	[System.SerializableAttribute()]
	[XmlType(AnonymousType = true, Namespace = MM7Ns.Ns)]
	public class submitReqTypePreferredChannels : mm7Object
	{
		private Channels[] channelField;

		/// <summary>
		/// Each enum value in the array becomes a separate Channel element, in array order.
		/// </summary>
		[XmlElement("Channel", Order = 0)]
		public Channels[] Channel { get => channelField; set { channelField = value; RaisePropertyChanged("Channel"); } }
	}

	/// <summary>Doplňková data zprávy: dvojice klíč – hodnota (např. SMSText, MessageTechnology).</summary>
	[System.SerializableAttribute()]
	[XmlType(Namespace = MM7Ns.Ns)]
	public class messageExtraDataType : mm7Object
	{
		private elementType[] elementField;

		/// <summary>
		/// Entries become repeated element children in array order; nothing here prevents two
		/// entries from having the same key.
		/// </summary>
		[XmlElement("element", Order = 0)]
		public elementType[] element { get => elementField; set { elementField = value; RaisePropertyChanged("element"); } }
	}

	[System.SerializableAttribute()]
	[XmlType(Namespace = MM7Ns.Ns)]
	public class elementType : mm7Object
	{
		private string keyField;
		private string valueField;

		/// <summary>
		/// key and value are child elements, with key first, not attributes.
		/// </summary>
		[XmlElement(Order = 0)]
		public string key { get => keyField; set { keyField = value; RaisePropertyChanged("key"); } }

		[XmlElement(Order = 1)]
		public string value { get => valueField; set { valueField = value; RaisePropertyChanged("value"); } }
	}

	/// <summary>Obálka SOAP 1.1 (typ ze schématu obálky, které WSDL zahrnuje).</summary>
	[System.SerializableAttribute()]
	[XmlType(Namespace = MM7Ns.SoapEnv)]
	public class Envelope : mm7Object
	{
		private System.Xml.XmlElement[] headerField;
		private System.Xml.XmlElement[] bodyField;

		/// <summary>
		/// Header and Body keep their children as raw XmlElement nodes, so their content is not
		/// typed by this class. Each is written as a wrapper element with the nodes inside, Header
		/// first.
		/// </summary>
		[XmlArray(Order = 0)]
		[XmlArrayItem(typeof(System.Xml.XmlElement), IsNullable = false)]
		public System.Xml.XmlElement[] Header { get => headerField; set { headerField = value; RaisePropertyChanged("Header"); } }

		[XmlArray(Order = 1)]
		[XmlArrayItem(typeof(System.Xml.XmlElement), IsNullable = false)]
		public System.Xml.XmlElement[] Body { get => bodyField; set { bodyField = value; RaisePropertyChanged("Body"); } }
	}

	/// <summary>Chyba SOAP 1.1.</summary>
	[System.SerializableAttribute()]
	[XmlType(Namespace = MM7Ns.SoapEnv)]
	public class Fault : mm7Object
	{
		private System.Xml.XmlQualifiedName faultcodeField;
		private string faultstringField;
		private string faultactorField;
		private System.Xml.XmlElement[] detailField;

		/// <summary>
		/// The fault children use unqualified names, as SOAP 1.1 defines for faultcode,
		/// faultstring, faultactor and detail, even though Fault itself is in the envelope
		/// namespace. faultcode is an XmlQualifiedName, so its prefix must resolve against in-scope
		/// namespaces.
		/// </summary>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
		public System.Xml.XmlQualifiedName faultcode { get => faultcodeField; set { faultcodeField = value; RaisePropertyChanged("faultcode"); } }

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
		public string faultstring { get => faultstringField; set { faultstringField = value; RaisePropertyChanged("faultstring"); } }

		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "anyURI", Order = 2)]
		public string faultactor { get => faultactorField; set { faultactorField = value; RaisePropertyChanged("faultactor"); } }

		/// <summary>
		/// detail keeps its content as raw XmlElement nodes, so application-specific fault data is
		/// left for the caller to interpret.
		/// </summary>
		[XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
		[XmlArrayItem(typeof(System.Xml.XmlElement), IsNullable = false)]
		public System.Xml.XmlElement[] detail { get => detailField; set { detailField = value; RaisePropertyChanged("detail"); } }
	}

	/// <summary>
	/// With IsWrapped false, the body parts go straight into the SOAP body without an operation
	/// wrapper element, in Order sequence.
	/// </summary>
	[MessageContract(IsWrapped = false)]
	public class CancelReqRequest
	{
		/// <summary>
		/// This header field and TransactionID1 both serialize as TransactionID in the MM7
		/// namespace, one in the SOAP header and one as the first body part. They are separate
		/// fields, so setting one does not fill the other.
		/// </summary>
		[MessageHeader(Namespace = MM7Ns.Ns)]
		public transactionIDType TransactionID;

		/// <summary>
		/// Name maps the element back to TransactionID; a distinct C# name is needed because two
		/// fields cannot share one name.
		/// </summary>
		[MessageBodyMember(Name = "TransactionID", Namespace = MM7Ns.Ns, Order = 0)]
		public transactionIDType TransactionID1;

		[MessageBodyMember(Namespace = MM7Ns.Ns, Order = 1)]
		public cancelReqType CancelReq;
	}

	[MessageContract(IsWrapped = false)]
	public class CancelReqResponse
	{
		[MessageHeader(Namespace = MM7Ns.Ns)]
		public transactionIDType TransactionID;

		[MessageBodyMember(Name = "TransactionID", Namespace = MM7Ns.Ns, Order = 0)]
		public transactionIDType TransactionID1;

		/// <summary>
		/// The cancel response is typed as the base genericResponseType, so it carries only the MM7
		/// version and status.
		/// </summary>
		[MessageBodyMember(Namespace = MM7Ns.Ns, Order = 1)]
		public genericResponseType CancelRsp;
	}

	/// <summary>
	/// Same header and body layout as CancelReqRequest, with the replace request as the second body
	/// part.
	/// </summary>
	[MessageContract(IsWrapped = false)]
	public class ReplaceReqRequest
	{
		[MessageHeader(Namespace = MM7Ns.Ns)]
		public transactionIDType TransactionID;

		[MessageBodyMember(Name = "TransactionID", Namespace = MM7Ns.Ns, Order = 0)]
		public transactionIDType TransactionID1;

		[MessageBodyMember(Namespace = MM7Ns.Ns, Order = 1)]
		public replaceReqType ReplaceReq;
	}

	/// <summary>
	/// Same layout again, with the CheckFromVAS request as the second body part.
	/// </summary>
	[MessageContract(IsWrapped = false)]
	public class CheckFromVASReqRequest
	{
		[MessageHeader(Namespace = MM7Ns.Ns)]
		public transactionIDType TransactionID;

		[MessageBodyMember(Name = "TransactionID", Namespace = MM7Ns.Ns, Order = 0)]
		public transactionIDType TransactionID1;

		[MessageBodyMember(Namespace = MM7Ns.Ns, Order = 1)]
		public checkFromVASType CheckFromVASReq;
	}

	[MessageContract(IsWrapped = false)]
	public class CheckFromVASReqResponse
	{
		[MessageHeader(Namespace = MM7Ns.Ns)]
		public transactionIDType TransactionID;

		[MessageBodyMember(Name = "TransactionID", Namespace = MM7Ns.Ns, Order = 0)]
		public transactionIDType TransactionID1;

		/// <summary>
		/// The response is typed as checkResponseType, one of the types genericResponseType
		/// includes, so it also carries MM7Version and Status.
		/// </summary>
		[MessageBodyMember(Namespace = MM7Ns.Ns, Order = 1)]
		public checkResponseType CheckFromVASRsp;
	}
}
