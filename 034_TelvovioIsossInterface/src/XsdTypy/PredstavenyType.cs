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
    public class PredstavenyType {
        
        private PredstavenyOznaceniSluzebniType oznaceniSluzebniField;
        
        private PredstavenyPredpokladSpecialniType predpokladSpecialniField;
        
        public PredstavenyOznaceniSluzebniType OznaceniSluzebni {
            get {
                return this.oznaceniSluzebniField;
            }
            set {
                this.oznaceniSluzebniField = value;
            }
        }
        
        public PredstavenyPredpokladSpecialniType PredpokladSpecialni {
            get {
                return this.predpokladSpecialniField;
            }
            set {
                this.predpokladSpecialniField = value;
            }
        }
    }
}
