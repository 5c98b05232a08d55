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
    public class DobaUrcitaType {
        
        private DatumOdType datumOdField;
        
        private DatumDoType datumDoField;
        
        private Poznamka79Type poznamkaField;
        
        public DatumOdType DatumOd {
            get {
                return this.datumOdField;
            }
            set {
                this.datumOdField = value;
            }
        }
        
        public DatumDoType DatumDo {
            get {
                return this.datumDoField;
            }
            set {
                this.datumDoField = value;
            }
        }
        
        public Poznamka79Type Poznamka {
            get {
                return this.poznamkaField;
            }
            set {
                this.poznamkaField = value;
            }
        }
    }
}
