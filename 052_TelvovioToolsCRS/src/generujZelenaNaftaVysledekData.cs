namespace Telvovio.Tools.CRS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.aquasoft.cz/IZR/")]
    public class GenerujZelenaNaftaVysledekData {
        
        private string iDENTIFIKATORVYPOCTUField;
        
        private string sTAVField;
        
        private GenerujZelenaNaftaChyba cHYBAField;
        
        private string jIVYPOCTUField;
        
        private System.DateTime cASVYPOCTUField;
        
        private bool cASVYPOCTUFieldSpecified;
        
        private GenerujZelenaNaftaSubjekt sUBJEKTField;
        
        private GenerujZelenaNaftaData vYSLEDEKField;
        
        public string IDENTIFIKATORVYPOCTU {
            get {
                return this.iDENTIFIKATORVYPOCTUField;
            }
            set {
                this.iDENTIFIKATORVYPOCTUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string STAV {
            get {
                return this.sTAVField;
            }
            set {
                this.sTAVField = value;
            }
        }
        
        public GenerujZelenaNaftaChyba CHYBA {
            get {
                return this.cHYBAField;
            }
            set {
                this.cHYBAField = value;
            }
        }
        
        public string JIVYPOCTU {
            get {
                return this.jIVYPOCTUField;
            }
            set {
                this.jIVYPOCTUField = value;
            }
        }
        
        public System.DateTime CASVYPOCTU {
            get {
                return this.cASVYPOCTUField;
            }
            set {
                this.cASVYPOCTUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CASVYPOCTUSpecified {
            get {
                return this.cASVYPOCTUFieldSpecified;
            }
            set {
                this.cASVYPOCTUFieldSpecified = value;
            }
        }
        
        public GenerujZelenaNaftaSubjekt SUBJEKT {
            get {
                return this.sUBJEKTField;
            }
            set {
                this.sUBJEKTField = value;
            }
        }
        
        public GenerujZelenaNaftaData VYSLEDEK {
            get {
                return this.vYSLEDEKField;
            }
            set {
                this.vYSLEDEKField = value;
            }
        }
    }
}
