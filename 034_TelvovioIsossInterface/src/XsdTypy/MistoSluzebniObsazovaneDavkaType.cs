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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    public class MistoSluzebniObsazovaneDavkaType {
        
        private IdTechnickeType davkaIdExterniField;
        
        private object[] itemsField;
        
        private string idField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public IdTechnickeType DavkaIdExterni {
            get {
                return this.davkaIdExterniField;
            }
            set {
                this.davkaIdExterniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MistoSluzebniObsazovane", typeof(MistoSluzebniObsazovaneType))]
        [System.Xml.Serialization.XmlElementAttribute("MistoSluzebniObsazovaneZadnePriznak", typeof(PriznakType))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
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
