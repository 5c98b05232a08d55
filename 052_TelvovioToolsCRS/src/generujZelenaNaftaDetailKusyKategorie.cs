namespace Telvovio.Tools.CRS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.aquasoft.cz/IZR/")]
    public class GenerujZelenaNaftaDetailKusyKategorie {
        
        private string kATEGORIEKODField;
        
        private string kATEGORIEPOPISField;
        
        private decimal pREPOCETVDJField;
        
        private string pOCETKUSUField;
        
        public string KATEGORIEKOD {
            get {
                return this.kATEGORIEKODField;
            }
            set {
                this.kATEGORIEKODField = value;
            }
        }
        
        public string KATEGORIEPOPIS {
            get {
                return this.kATEGORIEPOPISField;
            }
            set {
                this.kATEGORIEPOPISField = value;
            }
        }
        
        public decimal PREPOCETVDJ {
            get {
                return this.pREPOCETVDJField;
            }
            set {
                this.pREPOCETVDJField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string POCETKUSU {
            get {
                return this.pOCETKUSUField;
            }
            set {
                this.pOCETKUSUField = value;
            }
        }
    }
}
