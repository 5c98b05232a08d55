namespace Telvovio.Tools.CRS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.aquasoft.cz/IZR/")]
    public class GenerujZelenaNaftaData {
        
        private string rOKField;
        
        private string mESICField;
        
        private decimal iNTENZITAField;
        
        private decimal vYMERALPISField;
        
        private decimal pOCETVDJCELKEMField;
        
        private GenerujZelenaNaftaDetail[] dETAILVYPOCTUField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ROK {
            get {
                return this.rOKField;
            }
            set {
                this.rOKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string MESIC {
            get {
                return this.mESICField;
            }
            set {
                this.mESICField = value;
            }
        }
        
        public decimal INTENZITA {
            get {
                return this.iNTENZITAField;
            }
            set {
                this.iNTENZITAField = value;
            }
        }
        
        public decimal VYMERALPIS {
            get {
                return this.vYMERALPISField;
            }
            set {
                this.vYMERALPISField = value;
            }
        }
        
        public decimal POCETVDJCELKEM {
            get {
                return this.pOCETVDJCELKEMField;
            }
            set {
                this.pOCETVDJCELKEMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DETAILVYPOCTU")]
        public GenerujZelenaNaftaDetail[] DETAILVYPOCTU {
            get {
                return this.dETAILVYPOCTUField;
            }
            set {
                this.dETAILVYPOCTUField = value;
            }
        }
    }
}
