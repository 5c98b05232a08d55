namespace Telvovio.Tools.CRS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.aquasoft.cz/IZR/")]
    public class GenerujZelenaNaftaKategorieDetail {
        
        private string kATEGORIEKODField;
        
        private string kATEGORIEPOPISField;
        
        private decimal pRUMERNYPOCETKSField;
        
        private decimal pREPOCETVDJField;
        
        private decimal pRUMERNYPOCETVDJField;
        
        private decimal rOCNINORMATIVField;
        
        private bool rOCNINORMATIVFieldSpecified;
        
        private decimal sPOTREBAZAKATEGORIIField;
        
        private bool sPOTREBAZAKATEGORIIFieldSpecified;
        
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
        
        public decimal PRUMERNYPOCETKS {
            get {
                return this.pRUMERNYPOCETKSField;
            }
            set {
                this.pRUMERNYPOCETKSField = value;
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
        
        public decimal PRUMERNYPOCETVDJ {
            get {
                return this.pRUMERNYPOCETVDJField;
            }
            set {
                this.pRUMERNYPOCETVDJField = value;
            }
        }
        
        public decimal ROCNINORMATIV {
            get {
                return this.rOCNINORMATIVField;
            }
            set {
                this.rOCNINORMATIVField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ROCNINORMATIVSpecified {
            get {
                return this.rOCNINORMATIVFieldSpecified;
            }
            set {
                this.rOCNINORMATIVFieldSpecified = value;
            }
        }
        
        public decimal SPOTREBAZAKATEGORII {
            get {
                return this.sPOTREBAZAKATEGORIIField;
            }
            set {
                this.sPOTREBAZAKATEGORIIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SPOTREBAZAKATEGORIISpecified {
            get {
                return this.sPOTREBAZAKATEGORIIFieldSpecified;
            }
            set {
                this.sPOTREBAZAKATEGORIIFieldSpecified = value;
            }
        }
    }
}
