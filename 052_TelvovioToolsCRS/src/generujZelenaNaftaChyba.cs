namespace Telvovio.Tools.CRS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.aquasoft.cz/IZR/")]
    public class GenerujZelenaNaftaChyba {
        
        private int kODField;
        
        private string pOPISField;
        
        public int KOD {
            get {
                return this.kODField;
            }
            set {
                this.kODField = value;
            }
        }
        
        public string POPIS {
            get {
                return this.pOPISField;
            }
            set {
                this.pOPISField = value;
            }
        }
    }
}
