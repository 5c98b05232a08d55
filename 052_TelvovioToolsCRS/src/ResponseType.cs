namespace Telvovio.Tools.CRS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sitewell.cz/lpis/schemas/LPI_GZN02A")]
    public class ResponseType {
        
        private string iDENTIFIKATORVYPOCTUField;
        
        private int tYPVYPOCTUField;
        
        private int sTAVField;
        
        private string jIVYPOCTUField;
        
        private System.DateTime cASVYPOCTUField;
        
        private bool cASVYPOCTUFieldSpecified;
        
        private chybaType cHYBAField;
        
        private subjektType sUBJEKTField;
        
        private zastoupeniCpType zASTOUPENICPField;
        
        private normativType nORMATIVField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IDENTIFIKATORVYPOCTU {
            get {
                return this.iDENTIFIKATORVYPOCTUField;
            }
            set {
                this.iDENTIFIKATORVYPOCTUField = value;
            }
        }
        
        public int TYPVYPOCTU {
            get {
                return this.tYPVYPOCTUField;
            }
            set {
                this.tYPVYPOCTUField = value;
            }
        }
        
        public int STAV {
            get {
                return this.sTAVField;
            }
            set {
                this.sTAVField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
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
        
        public chybaType CHYBA {
            get {
                return this.cHYBAField;
            }
            set {
                this.cHYBAField = value;
            }
        }
        
        public subjektType SUBJEKT {
            get {
                return this.sUBJEKTField;
            }
            set {
                this.sUBJEKTField = value;
            }
        }
        
        public zastoupeniCpType ZASTOUPENICP {
            get {
                return this.zASTOUPENICPField;
            }
            set {
                this.zASTOUPENICPField = value;
            }
        }
        
        public normativType NORMATIV {
            get {
                return this.nORMATIVField;
            }
            set {
                this.nORMATIVField = value;
            }
        }
    }
    
}
