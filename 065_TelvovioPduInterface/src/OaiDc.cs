/*
 * Maps an OAI Dublin Core record for XmlSerializer. oai_dcType is the root dc element, elementType
 * carries the text of one Dublin Core element and AttributeName says which element it is. The
 * record's child elements, repeated and in any order, are read into two parallel arrays: Items
 * holds the values and ItemsElementName holds the name of each. The choice identifier ties
 * Items[i] to ItemsElementName[i]. To write a record, both arrays must be filled in step with
 * equal length.
 */
namespace Telvovio.Pdu.Interface
{
    /// <summary>
    /// Dublin Core zaznam oai_dc:dc (schema http://www.openarchives.org/OAI/2.0/oai_dc/)
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.openarchives.org/OAI/2.0/oai_dc/")]
    [System.Xml.Serialization.XmlRootAttribute("dc", Namespace="http://www.openarchives.org/OAI/2.0/oai_dc/", IsNullable=false)]
    public class oai_dcType {
        
        /// <summary>
        /// Parallel to itemsElementNameField: index i in one belongs to index i in the other.
        /// </summary>
        private elementType[] itemsField;
        
        private AttributeName[] itemsElementNameField;
        
        /// <summary>
        /// Each XmlElement attribute maps one Dublin Core element name, all in the Dublin Core
        /// elements namespace, to elementType. Since every choice has the same type, only
        /// ItemsElementName tells them apart.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("contributor", typeof(elementType), Namespace="http://purl.org/dc/elements/1.1/")]
        [System.Xml.Serialization.XmlElementAttribute("coverage", typeof(elementType), Namespace="http://purl.org/dc/elements/1.1/")]
        [System.Xml.Serialization.XmlElementAttribute("creator", typeof(elementType), Namespace="http://purl.org/dc/elements/1.1/")]
        [System.Xml.Serialization.XmlElementAttribute("date", typeof(elementType), Namespace="http://purl.org/dc/elements/1.1/")]
        [System.Xml.Serialization.XmlElementAttribute("description", typeof(elementType), Namespace="http://purl.org/dc/elements/1.1/")]
        [System.Xml.Serialization.XmlElementAttribute("format", typeof(elementType), Namespace="http://purl.org/dc/elements/1.1/")]
        [System.Xml.Serialization.XmlElementAttribute("identifier", typeof(elementType), Namespace="http://purl.org/dc/elements/1.1/")]
        [System.Xml.Serialization.XmlElementAttribute("language", typeof(elementType), Namespace="http://purl.org/dc/elements/1.1/")]
        [System.Xml.Serialization.XmlElementAttribute("publisher", typeof(elementType), Namespace="http://purl.org/dc/elements/1.1/")]
        [System.Xml.Serialization.XmlElementAttribute("relation", typeof(elementType), Namespace="http://purl.org/dc/elements/1.1/")]
        [System.Xml.Serialization.XmlElementAttribute("rights", typeof(elementType), Namespace="http://purl.org/dc/elements/1.1/")]
        [System.Xml.Serialization.XmlElementAttribute("source", typeof(elementType), Namespace="http://purl.org/dc/elements/1.1/")]
        [System.Xml.Serialization.XmlElementAttribute("subject", typeof(elementType), Namespace="http://purl.org/dc/elements/1.1/")]
        [System.Xml.Serialization.XmlElementAttribute("title", typeof(elementType), Namespace="http://purl.org/dc/elements/1.1/")]
        [System.Xml.Serialization.XmlElementAttribute("type", typeof(elementType), Namespace="http://purl.org/dc/elements/1.1/")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public elementType[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps this array out of the XML itself; the serializer uses it only through
        /// the choice identifier on Items, which names it by the string ItemsElementName, so
        /// renaming the property breaks that link.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public AttributeName[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
    
    /// <summary>
    /// hodnota jednoho prvku Dublin Core (dc:elementType)
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://purl.org/dc/elements/1.1/")]
    public class elementType {
        
        private string valueField;
        
        /// <summary>
        /// XmlText maps the element's text content to Value; attributes on the element are not
        /// mapped and are not kept.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }

        /// <summary>
        /// hodnota prvku (GPspInfo.GetNazevTitulu porovnava a sklada texty prvku)
        /// </summary>
        public override string ToString() {
            // Returns the raw value, null when Value was never set.
            return this.valueField;
        }
    }
    
    /// <summary>
    /// nazev prvku Dublin Core (volba prvku v oai_dcType.Items)
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.openarchives.org/OAI/2.0/oai_dc/", IncludeInSchema=false)]
    public enum AttributeName {
        
        /// <summary>
        /// Each XmlEnum name is the Dublin Core elements namespace and the local element name
        /// joined by a colon; XmlSerializer matches these against the qualified names of the
        /// choices on Items, so both lists must name the same elements.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("http://purl.org/dc/elements/1.1/:contributor")]
        contributor,
        
        [System.Xml.Serialization.XmlEnumAttribute("http://purl.org/dc/elements/1.1/:coverage")]
        coverage,
        
        [System.Xml.Serialization.XmlEnumAttribute("http://purl.org/dc/elements/1.1/:creator")]
        creator,
        
        [System.Xml.Serialization.XmlEnumAttribute("http://purl.org/dc/elements/1.1/:date")]
        date,
        
        [System.Xml.Serialization.XmlEnumAttribute("http://purl.org/dc/elements/1.1/:description")]
        description,
        
        [System.Xml.Serialization.XmlEnumAttribute("http://purl.org/dc/elements/1.1/:format")]
        format,
        
        [System.Xml.Serialization.XmlEnumAttribute("http://purl.org/dc/elements/1.1/:identifier")]
        identifier,
        
        [System.Xml.Serialization.XmlEnumAttribute("http://purl.org/dc/elements/1.1/:language")]
        language,
        
        [System.Xml.Serialization.XmlEnumAttribute("http://purl.org/dc/elements/1.1/:publisher")]
        publisher,
        
        [System.Xml.Serialization.XmlEnumAttribute("http://purl.org/dc/elements/1.1/:relation")]
        relation,
        
        [System.Xml.Serialization.XmlEnumAttribute("http://purl.org/dc/elements/1.1/:rights")]
        rights,
        
        [System.Xml.Serialization.XmlEnumAttribute("http://purl.org/dc/elements/1.1/:source")]
        source,
        
        [System.Xml.Serialization.XmlEnumAttribute("http://purl.org/dc/elements/1.1/:subject")]
        subject,
        
        [System.Xml.Serialization.XmlEnumAttribute("http://purl.org/dc/elements/1.1/:title")]
        title,
        
        [System.Xml.Serialization.XmlEnumAttribute("http://purl.org/dc/elements/1.1/:type")]
        type,
    }
}
