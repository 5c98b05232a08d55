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
    public class RizeniVyberoveZruseniType {
        
        private RizeniVyberoveZruseniDatumType datumField;
        
        private RizeniVyberoveZruseniDuvodType duvodField;
        
        public RizeniVyberoveZruseniDatumType Datum {
            get {
                return this.datumField;
            }
            set {
                this.datumField = value;
            }
        }
        
        public RizeniVyberoveZruseniDuvodType Duvod {
            get {
                return this.duvodField;
            }
            set {
                this.duvodField = value;
            }
        }
    }
}
