namespace Telvovio.Tools.CRS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.aquasoft.cz/IZR/")]
    public class GenerujZelenaNaftaDetailVymeryKultury {
        
        private string kULTURAKODField;
        
        private string kULTURAPOPISField;
        
        private decimal vYMERAField;
        
        public string KULTURAKOD {
            get {
                return this.kULTURAKODField;
            }
            set {
                this.kULTURAKODField = value;
            }
        }
        
        public string KULTURAPOPIS {
            get {
                return this.kULTURAPOPISField;
            }
            set {
                this.kULTURAPOPISField = value;
            }
        }
        
        public decimal VYMERA {
            get {
                return this.vYMERAField;
            }
            set {
                this.vYMERAField = value;
            }
        }
    }
}
