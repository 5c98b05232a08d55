namespace Telvovio.Tools.CRS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.aquasoft.cz/IZR/")]
    public class GenerujZelenaNaftaDetailVymery {
        
        private System.DateTime dATUMField;
        
        private decimal vYMERACELKEMField;
        
        private GenerujZelenaNaftaDetailVymeryKultury[] kULTURAField;
        
        public System.DateTime DATUM {
            get {
                return this.dATUMField;
            }
            set {
                this.dATUMField = value;
            }
        }
        
        public decimal VYMERACELKEM {
            get {
                return this.vYMERACELKEMField;
            }
            set {
                this.vYMERACELKEMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KULTURA")]
        public GenerujZelenaNaftaDetailVymeryKultury[] KULTURA {
            get {
                return this.kULTURAField;
            }
            set {
                this.kULTURAField = value;
            }
        }
    }
}
