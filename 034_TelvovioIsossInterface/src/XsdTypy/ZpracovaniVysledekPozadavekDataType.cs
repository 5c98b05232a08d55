using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

// Tento zdrojový kód byl automaticky vygenerován pomocí služby xsd, verze=4.8.3928.0.

namespace Telvovio.Isoss.Interface.XsdTypy {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
    public class ZpracovaniVysledekPozadavekDataType {
        
        private IdTechnickeType itemField;
        
        private ItemChoiceType itemElementNameField;
        
        private string idField;
        
        [System.Xml.Serialization.XmlElementAttribute("DavkaIdExterni", typeof(IdTechnickeType), Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        [System.Xml.Serialization.XmlElementAttribute("DavkaIdZpracovani", typeof(IdTechnickeType), Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public IdTechnickeType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
}
