namespace Telvovio.Tools.CRS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.aquasoft.cz/IZR/")]
    public class GenerujZelenaNaftaVysledekDataB {
        
        private string tYPVYPOCTUField;
        
        private string iDENTIFIKATORVYPOCTUField;
        
        private string sTAVField;
        
        private GenerujZelenaNaftaChyba cHYBAField;
        
        private string jIVYPOCTUField;
        
        private System.DateTime cASVYPOCTUField;
        
        private bool cASVYPOCTUFieldSpecified;
        
        private GenerujZelenaNaftaSubjekt sUBJEKTField;
        
        private GenerujZelenaNaftaDataB vYSLEDEKField;
        
        private GenerujZelenaNaftaKategorieDetail[] kATEGORIEDETAILField;
        
        private GenerujZelenaNaftaDetailKusy[] pOCTYKUSUDETAILField;
        
        private GenerujZelenaNaftaDetailVymery[] vYMERADETAILField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string TYPVYPOCTU {
            get {
                return this.tYPVYPOCTUField;
            }
            set {
                this.tYPVYPOCTUField = value;
            }
        }
        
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
        
        public GenerujZelenaNaftaDataB VYSLEDEK {
            get {
                return this.vYSLEDEKField;
            }
            set {
                this.vYSLEDEKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KATEGORIEDETAIL")]
        public GenerujZelenaNaftaKategorieDetail[] KATEGORIEDETAIL {
            get {
                return this.kATEGORIEDETAILField;
            }
            set {
                this.kATEGORIEDETAILField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("POCTYKUSUDETAIL")]
        public GenerujZelenaNaftaDetailKusy[] POCTYKUSUDETAIL {
            get {
                return this.pOCTYKUSUDETAILField;
            }
            set {
                this.pOCTYKUSUDETAILField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VYMERADETAIL")]
        public GenerujZelenaNaftaDetailVymery[] VYMERADETAIL {
            get {
                return this.vYMERADETAILField;
            }
            set {
                this.vYMERADETAILField = value;
            }
        }
    }
}
