/*
 * Declares the request and response classes that the XmlSerializer maps to the register's
 * messages. Each request carries a typed PozadavekInfo followed by an Any array, and each response
 * carries only an Any array. Everything except PozadavekInfo therefore travels as raw XmlElement
 * nodes and survives a round trip without a schema. All types share one XML namespace, which must
 * match the one used in IsepService's attributes.
 */
namespace Telvovio.Isep.Interface
{
	// The messages of the offence register (ISEP), whose schemas are not in the code: the gateway passes them on
	// as they come (the request's PozadavekInfo read for the OVM whose certificate signs in, the rest kept as XML
	// elements), so the register's content reaches the caller unchanged.

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isep:schemas:Isep:v1")]
	public partial class PozadavekInfoType
	{
		/// <summary>
		/// Serialized as a child element named OVM in the type's namespace; a null value is simply
		/// left out of the output.
		/// </summary>
		public string OVM;

		public string ZkratkaOVM;

		/// <summary>
		/// Catches every child element of PozadavekInfo that OVM and ZkratkaOVM do not map, so
		/// extra request details pass through untouched.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isep:schemas:Isep:v1")]
	[System.Xml.Serialization.XmlRootAttribute("OpisPrestupkuVstup", Namespace="urn:cz:isvs:isep:schemas:Isep:v1", IsNullable=false)]
	public partial class OpisPrestupkuVstupType
	{
		/// <summary>
		/// Declared before Any, so the serializer writes PozadavekInfo first and the raw elements
		/// after it; changing the field order changes the element order on the wire.
		/// </summary>
		public PozadavekInfoType PozadavekInfo;

		/// <summary>
		/// Receives every request child that the serializer cannot map to PozadavekInfo, kept as
		/// XmlElement nodes in document order.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isep:schemas:Isep:v1")]
	[System.Xml.Serialization.XmlRootAttribute("OpisPrestupkuVystup", Namespace="urn:cz:isvs:isep:schemas:Isep:v1", IsNullable=false)]
	public partial class OpisPrestupkuVystupType
	{
		/// <summary>
		/// The whole response body lands here as raw elements, and the caller reads them as XML.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isep:schemas:Isep:v1")]
	[System.Xml.Serialization.XmlRootAttribute("ZapisPrestupkuVstup", Namespace="urn:cz:isvs:isep:schemas:Isep:v1", IsNullable=false)]
	public partial class ZapisPrestupkuVstupType
	{
		/// <summary>
		/// Same layout as OpisPrestupkuVstupType: the typed PozadavekInfo first, the raw elements
		/// after it.
		/// </summary>
		public PozadavekInfoType PozadavekInfo;

		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isep:schemas:Isep:v1")]
	[System.Xml.Serialization.XmlRootAttribute("ZapisPrestupkuVystup", Namespace="urn:cz:isvs:isep:schemas:Isep:v1", IsNullable=false)]
	public partial class ZapisPrestupkuVystupType
	{
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isep:schemas:Isep:v1")]
	[System.Xml.Serialization.XmlRootAttribute("ZmenaPrestupkuVstup", Namespace="urn:cz:isvs:isep:schemas:Isep:v1", IsNullable=false)]
	public partial class ZmenaPrestupkuVstupType
	{
		public PozadavekInfoType PozadavekInfo;

		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isep:schemas:Isep:v1")]
	[System.Xml.Serialization.XmlRootAttribute("ZmenaPrestupkuVystup", Namespace="urn:cz:isvs:isep:schemas:Isep:v1", IsNullable=false)]
	public partial class ZmenaPrestupkuVystupType
	{
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isep:schemas:Isep:v1")]
	[System.Xml.Serialization.XmlRootAttribute("ZruseniPrestupkuVstup", Namespace="urn:cz:isvs:isep:schemas:Isep:v1", IsNullable=false)]
	public partial class ZruseniPrestupkuVstupType
	{
		public PozadavekInfoType PozadavekInfo;

		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isep:schemas:Isep:v1")]
	[System.Xml.Serialization.XmlRootAttribute("ZruseniPrestupkuVystup", Namespace="urn:cz:isvs:isep:schemas:Isep:v1", IsNullable=false)]
	public partial class ZruseniPrestupkuVystupType
	{
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isep:schemas:Isep:v1")]
	[System.Xml.Serialization.XmlRootAttribute("ZmenaStavuBlokaceVstup", Namespace="urn:cz:isvs:isep:schemas:Isep:v1", IsNullable=false)]
	public partial class ZmenaStavuBlokaceVstupType
	{
		public PozadavekInfoType PozadavekInfo;

		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isep:schemas:Isep:v1")]
	[System.Xml.Serialization.XmlRootAttribute("ZmenaStavuBlokaceVystup", Namespace="urn:cz:isvs:isep:schemas:Isep:v1", IsNullable=false)]
	public partial class ZmenaStavuBlokaceVystupType
	{
		/// <summary>
		/// Like every response type here, nothing is typed; the element list goes back to the
		/// caller as it was received.
		/// </summary>
		[System.Xml.Serialization.XmlAnyElementAttribute()]
		public System.Xml.XmlElement[] Any;
	}
}
