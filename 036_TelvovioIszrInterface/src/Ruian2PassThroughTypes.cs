/*
 * Maps ISZR RUIAN 2 request and response root elements to .NET types for XmlSerializer without
 * modelling their content. Each class binds one root element name and one operation namespace.
 * Request classes derive from IszrZadostAbstractType and put every child element the base does not
 * map into Any. Response classes stand alone and keep both unmapped child elements (Any) and
 * unmapped root attributes (AnyAttr). A request and its response share a namespace and differ only
 * in root name, so the root name picks the type. Nothing here validates or changes content; it
 * moves as XmlElement and XmlAttribute nodes.
 */
namespace Telvovio.Iszr.Interface {
    
    // RUIAN 2 requests and responses of the ISZR whose schemas are not in the code: the gateway passes
    // them on as they come (the request's ZadostInfo read for the call's OVM and AIS, the rest kept as
    // XML elements), so the register's content reaches the caller unchanged.
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekAdresniMisto2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekAdresniMisto2", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekAdresniMisto2:v1", IsNullable=false)]
    public partial class RuianVyhledejPrvekAdresniMisto2Type : IszrZadostAbstractType {
        
        /// <summary>
        /// With no Name given, XmlAnyElement collects every child element that the inherited
        /// members do not match, in document order, each with its own namespace URI and nested
        /// content.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekCastObce2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekCastObce2", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekCastObce2:v1", IsNullable=false)]
    public partial class RuianVyhledejPrvekCastObce2Type : IszrZadostAbstractType {
        
        /// <summary>
        /// When writing, XmlSerializer emits the inherited base members before these elements, so a
        /// child placed in Any always follows them in the output.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekKatastralniUzemi2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekKatastralniUzemi2", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekKatastralniUzemi2:v1", IsNullable=false)]
    public partial class RuianVyhledejPrvekKatastralniUzemi2Type : IszrZadostAbstractType {
        
        /// <summary>
        /// No XmlAnyAttribute exists on request types, so attributes on this root are reported
        /// through XmlSerializer's UnknownAttribute event and are lost when the object is
        /// serialized again.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekMomc2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekMomc2", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekMomc2:v1", IsNullable=false)]
    public partial class RuianVyhledejPrvekMomc2Type : IszrZadostAbstractType {
        
        /// <summary>
        /// Text sitting directly under the root is not an XmlElement, so it is not kept here; only
        /// element children survive a read and write cycle.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekObvodPrahy2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekObvodPrahy2", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekObvodPrahy2:v1", IsNullable=false)]
    public partial class RuianVyhledejPrvekObvodPrahy2Type : IszrZadostAbstractType {
        
        /// <summary>
        /// A null array writes no extra children, which leaves only what the base type serializes
        /// under the root.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekObec2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekObec2", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekObec2:v1", IsNullable=false)]
    public partial class RuianVyhledejPrvekObec2Type : IszrZadostAbstractType {
        
        /// <summary>
        /// Adding a typed member for any child element would take that element out of this array,
        /// because XmlSerializer matches typed members before falling back to Any.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekOkres2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekOkres2", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekOkres2:v1", IsNullable=false)]
    public partial class RuianVyhledejPrvekOkres2Type : IszrZadostAbstractType {
        
        /// <summary>
        /// The nodes belong to the document the serializer built while reading; inserting one into
        /// another XmlDocument needs ImportNode first.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekOrp2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekOrp2", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekOrp2:v1", IsNullable=false)]
    public partial class RuianVyhledejPrvekOrp2Type : IszrZadostAbstractType {
        
        /// <summary>
        /// Deserializing a root whose name or namespace differs from the XmlRoot above makes
        /// XmlSerializer throw InvalidOperationException, so the root strings must match the
        /// messages exactly.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekParcela2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekParcela2", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekParcela2:v1", IsNullable=false)]
    public partial class RuianVyhledejPrvekParcela2Type : IszrZadostAbstractType {
        
        /// <summary>
        /// Element order in the array is the order written back, so reordering entries changes the
        /// sequence of children in the outgoing request.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekPou2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekPou2", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekPou2:v1", IsNullable=false)]
    public partial class RuianVyhledejPrvekPou2Type : IszrZadostAbstractType {
        
        /// <summary>
        /// Children in any namespace land here, including ones outside this operation's namespace,
        /// since the attribute sets no Namespace filter.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekRegionSoudrznosti2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekRegionSoudrznosti2", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekRegionSoudrznosti2:v1", IsNullable=false)]
    public partial class RuianVyhledejPrvekRegionSoudrznosti2Type : IszrZadostAbstractType {
        
        /// <summary>
        /// Renaming the class leaves the XML unchanged because the root name is given explicitly;
        /// editing the root string changes which documents bind to this type.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekSpravniObvod2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekSpravniObvod2", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekSpravniObvod2:v1", IsNullable=false)]
    public partial class RuianVyhledejPrvekSpravniObvod2Type : IszrZadostAbstractType {
        
        /// <summary>
        /// A public field rather than a property is enough for XmlSerializer, which also relies on
        /// the implicit parameterless constructor this class has.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekZsj2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekZsj2", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekZsj2:v1", IsNullable=false)]
    public partial class RuianVyhledejPrvekZsj2Type : IszrZadostAbstractType {
        
        /// <summary>
        /// Like the other request types, this binds only the root and the inherited members;
        /// everything else about the query stays opaque XML.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekAdresniMisto2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekAdresniMisto2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekAdresniMisto2:v1", IsNullable=false)]
    public partial class RuianVyhledejPrvekAdresniMisto2ResponseType {
        
        /// <summary>
        /// Every child element of the response root is collected here, since this class declares no
        /// typed members at all.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// XmlAnyAttribute keeps root attributes that no member maps, which here means all of them,
        /// so they are written back onto the root.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekCastObce2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekCastObce2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekCastObce2:v1", IsNullable=false)]
    public partial class RuianVyhledejPrvekCastObce2ResponseType {
        
        /// <summary>
        /// Response types have no base class, so nothing precedes these elements when the object is
        /// written out.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// A null attribute array writes the root with no extra attributes; entries are written in
        /// array order.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekKatastralniUzemi2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekKatastralniUzemi2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekKatastralniUzemi2:v1", IsNullable=false)]
    public partial class RuianVyhledejPrvekKatastralniUzemi2ResponseType {
        
        /// <summary>
        /// The request and response for this operation share one XML namespace; only the root
        /// element name separates them.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Attribute nodes keep their namespace URI, so qualified attributes come back with the
        /// same namespace they arrived with.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekMomc2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekMomc2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekMomc2:v1", IsNullable=false)]
    public partial class RuianVyhledejPrvekMomc2ResponseType {
        
        /// <summary>
        /// Each array entry is one top-level child; its subtree is held inside that XmlElement and
        /// not split further.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Changing values here alters what the caller receives, because the attributes are
        /// serialized back as they stand.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekObvodPrahy2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekObvodPrahy2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekObvodPrahy2:v1", IsNullable=false)]
    public partial class RuianVyhledejPrvekObvodPrahy2ResponseType {
        
        /// <summary>
        /// Adding a typed field for a known child would remove that child from this array, so
        /// readers of Any would no longer see it.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// As with every response type here, root attributes are carried without checks on names or
        /// values.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekObec2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekObec2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekObec2:v1", IsNullable=false)]
    public partial class RuianVyhledejPrvekObec2ResponseType {
        
        /// <summary>
        /// Text directly under the response root is not captured by an XmlElement array and is
        /// dropped on reading.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Attributes arrive as nodes of the deserializer's document; moving them into another
        /// XmlDocument needs ImportNode.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekOkres2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekOkres2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekOkres2:v1", IsNullable=false)]
    public partial class RuianVyhledejPrvekOkres2ResponseType {
        
        /// <summary>
        /// Document order of children is kept, so writing the object reproduces their sequence
        /// under the root.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Only the root's own attributes are gathered here; attributes on child elements stay
        /// inside their XmlElement.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekOrp2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekOrp2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekOrp2:v1", IsNullable=false)]
    public partial class RuianVyhledejPrvekOrp2ResponseType {
        
        /// <summary>
        /// XmlSerializer needs this root name and namespace to match the incoming document,
        /// otherwise deserialization throws InvalidOperationException.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Leaving this null on a constructed response yields a bare root element with just its
        /// namespace.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekParcela2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekParcela2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekParcela2:v1", IsNullable=false)]
    public partial class RuianVyhledejPrvekParcela2ResponseType {
        
        /// <summary>
        /// Children from any namespace are accepted, as the attribute sets no Name or Namespace
        /// restriction.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Unknown root attributes end up here rather than raising UnknownAttribute, unlike the
        /// request types.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekPou2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekPou2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekPou2:v1", IsNullable=false)]
    public partial class RuianVyhledejPrvekPou2ResponseType {
        
        /// <summary>
        /// The elements are live DOM nodes; editing one changes the output without copying it.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Same capture of root attributes as the sibling response types, with no filtering by
        /// namespace.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekRegionSoudrznosti2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekRegionSoudrznosti2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekRegionSoudrznosti2:v1", IsNullable=false)]
    public partial class RuianVyhledejPrvekRegionSoudrznosti2ResponseType {
        
        /// <summary>
        /// A null array leaves the written root without children, which is the only shape produced
        /// when nothing was received.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Attribute order in the array becomes their order on the written root.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekSpravniObvod2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekSpravniObvod2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekSpravniObvod2:v1", IsNullable=false)]
    public partial class RuianVyhledejPrvekSpravniObvod2ResponseType {
        
        /// <summary>
        /// No typed members exist, so every child of the root reaches this array and keeps its
        /// original order.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Root attributes are written back as held here, keeping their names and namespaces.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekStavebniObjekt2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekStavebniObjekt2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekStavebniObjekt2:v1", IsNullable=false)]
    public partial class RuianVyhledejPrvekStavebniObjekt2ResponseType {
        
        /// <summary>
        /// This operation has a response type but no request type in this namespace among these
        /// classes, so it binds only the response root.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Captures the response root's attributes in the same way as the other response classes.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekUlice2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekUlice2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekUlice2:v1", IsNullable=false)]
    public partial class RuianVyhledejPrvekUlice2ResponseType {
        
        /// <summary>
        /// Only a response type for this operation is declared here; its children pass through this
        /// array unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Attributes on the root are kept and written back without validation.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekVusc2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekVusc2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekVusc2:v1", IsNullable=false)]
    public partial class RuianVyhledejPrvekVusc2ResponseType {
        
        /// <summary>
        /// As with the other response types, every child element is kept as an opaque node in
        /// document order.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Captures root attributes; nested attributes remain inside the child elements above.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekZsj2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekZsj2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekZsj2:v1", IsNullable=false)]
    public partial class RuianVyhledejPrvekZsj2ResponseType {
        
        /// <summary>
        /// The request type for this operation shares this namespace, so both bind by root name
        /// alone.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Root attributes pass through here as XmlAttribute nodes owned by the deserializer's
        /// document.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekVolebniOkrsek2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianVyhledejPrvekVolebniOkrsek2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianVyhledejPrvekVolebniOkrsek2:v1", IsNullable=false)]
    public partial class RuianVyhledejPrvekVolebniOkrsek2ResponseType {
        
        /// <summary>
        /// This operation is declared only on the response side among these types; all its children
        /// land here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Unmapped root attributes, which here are all of them, are held and re-emitted in array
        /// order.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekAdresniMisto2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianCtiPrvekAdresniMisto2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekAdresniMisto2:v1", IsNullable=false)]
    public partial class RuianCtiPrvekAdresniMisto2ResponseType {
        
        /// <summary>
        /// Responses of the reading operations use the same capture as the search responses:
        /// children are kept whole, not parsed.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Attributes on the root are preserved so the written response keeps the same root
        /// attributes.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekCastObce2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianCtiPrvekCastObce2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekCastObce2:v1", IsNullable=false)]
    public partial class RuianCtiPrvekCastObce2ResponseType {
        
        /// <summary>
        /// The root name must match exactly, including the Response suffix, for XmlSerializer to
        /// bind this type.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// A null array writes no extra attributes on the root element.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekKatastralniUzemi2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianCtiPrvekKatastralniUzemi2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekKatastralniUzemi2:v1", IsNullable=false)]
    public partial class RuianCtiPrvekKatastralniUzemi2ResponseType {
        
        /// <summary>
        /// Child elements keep their namespace URIs, so content from other namespaces survives
        /// writing.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Root attributes are captured without a check on name or value.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekMomc2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianCtiPrvekMomc2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekMomc2:v1", IsNullable=false)]
    public partial class RuianCtiPrvekMomc2ResponseType {
        
        /// <summary>
        /// Each entry is one complete child subtree; edits to it flow straight into the written
        /// XML.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Attribute array order becomes the attribute order on the written root.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekObvodPrahy2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianCtiPrvekObvodPrahy2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekObvodPrahy2:v1", IsNullable=false)]
    public partial class RuianCtiPrvekObvodPrahy2ResponseType {
        
        /// <summary>
        /// Text under the root is not kept, since only XmlElement nodes are collected.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Keeps every root attribute, since no member is mapped to an attribute name.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiAdresu2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianCtiAdresu2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiAdresu2:v1", IsNullable=false)]
    public partial class RuianCtiAdresu2ResponseType {
        
        /// <summary>
        /// Unlike its neighbours, this reading operation's namespace names no element kind, but its
        /// children are captured the same way.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Root attributes pass through unchanged, as for the other response types.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekObec2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianCtiPrvekObec2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekObec2:v1", IsNullable=false)]
    public partial class RuianCtiPrvekObec2ResponseType {
        
        /// <summary>
        /// Adding a typed member here would take the matching child out of this array.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Attributes come as nodes of the deserializer's document; use ImportNode before adding
        /// them to another XmlDocument.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekOkres2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianCtiPrvekOkres2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekOkres2:v1", IsNullable=false)]
    public partial class RuianCtiPrvekOkres2ResponseType {
        
        /// <summary>
        /// Document order of children is kept, so the written response lists them in the order
        /// received.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Only root attributes are collected here; child element attributes stay inside their
        /// elements.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekOrp2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianCtiPrvekOrp2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekOrp2:v1", IsNullable=false)]
    public partial class RuianCtiPrvekOrp2ResponseType {
        
        /// <summary>
        /// Binding fails with InvalidOperationException if the incoming root name or namespace
        /// differs from the XmlRoot above.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// A null array writes the root with no extra attributes.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekParcela2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianCtiPrvekParcela2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekParcela2:v1", IsNullable=false)]
    public partial class RuianCtiPrvekParcela2ResponseType {
        
        /// <summary>
        /// Children from any namespace are accepted because no filter is set on the attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Unknown root attributes end up here instead of being reported through UnknownAttribute.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekPou2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianCtiPrvekPou2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekPou2:v1", IsNullable=false)]
    public partial class RuianCtiPrvekPou2ResponseType {
        
        /// <summary>
        /// Elements are live DOM nodes, so changes to them change the output directly.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Root attributes are written back in the order held in this array.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekRegionSoudrznosti2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianCtiPrvekRegionSoudrznosti2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekRegionSoudrznosti2:v1", IsNullable=false)]
    public partial class RuianCtiPrvekRegionSoudrznosti2ResponseType {
        
        /// <summary>
        /// With no typed members, every child of the root lands here in document order.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Captures root attributes with no check on their namespace.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekSpravniObvod2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianCtiPrvekSpravniObvod2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekSpravniObvod2:v1", IsNullable=false)]
    public partial class RuianCtiPrvekSpravniObvod2ResponseType {
        
        /// <summary>
        /// A null array yields a root element with no children when the object is written.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Root attributes are kept and re-emitted as they are.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekStat2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianCtiPrvekStat2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekStat2:v1", IsNullable=false)]
    public partial class RuianCtiPrvekStat2ResponseType {
        
        /// <summary>
        /// This reading operation has no search counterpart among these types; its response
        /// children are captured like the rest.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Keeps all root attributes, since this class maps none by name.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekStavebniObjekt2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianCtiPrvekStavebniObjekt2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekStavebniObjekt2:v1", IsNullable=false)]
    public partial class RuianCtiPrvekStavebniObjekt2ResponseType {
        
        /// <summary>
        /// Children keep their namespace URIs and full subtrees through a read and write cycle.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Attribute order in the array is the order written onto the root.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekUlice2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianCtiPrvekUlice2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekUlice2:v1", IsNullable=false)]
    public partial class RuianCtiPrvekUlice2ResponseType {
        
        /// <summary>
        /// Each entry is one top-level child; nested content is not split into further entries.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Root attributes arrive as nodes owned by the deserializer's document.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekVolebniOkrsek2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianCtiPrvekVolebniOkrsek2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekVolebniOkrsek2:v1", IsNullable=false)]
    public partial class RuianCtiPrvekVolebniOkrsek2ResponseType {
        
        /// <summary>
        /// The root name carries the Response suffix and must match exactly for XmlSerializer to
        /// bind this type.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Unmapped root attributes, here all of them, are held and written back unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekVusc2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianCtiPrvekVusc2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekVusc2:v1", IsNullable=false)]
    public partial class RuianCtiPrvekVusc2ResponseType {
        
        /// <summary>
        /// Text directly under the root is dropped, since only element children are collected.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// A null array leaves the written root without extra attributes.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekZsj2:v1")]
    [System.Xml.Serialization.XmlRootAttribute("RuianCtiPrvekZsj2Response", Namespace="urn:cz:isvs:iszr:schemas:IszrRuianCtiPrvekZsj2:v1", IsNullable=false)]
    public partial class RuianCtiPrvekZsj2ResponseType {
        
        /// <summary>
        /// Every child element of this response is kept in document order as an opaque node, like
        /// all response types here.
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;
        
        /// <summary>
        /// Root attributes are preserved so the caller receives them on the written root.
        /// </summary>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr;
    }
}
