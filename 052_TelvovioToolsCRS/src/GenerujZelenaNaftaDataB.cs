namespace Telvovio.Tools.CRS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.aquasoft.cz/IZR/")]
    public class GenerujZelenaNaftaDataB {
        
        private string rOKField;
        
        private decimal iNTENZITAField;
        
        private GenerujZelenaNaftaDetail[] dETAILVYPOCTUField;
        
        private GenerujZelenaNaftaKategorieDetail[] kATEGORIEDETAILField;
        
        private GenerujZelenaNaftaDetailKusy[] pOCTYKUSUDETAILField;
        
        private GenerujZelenaNaftaDetailVymery[] vYMERADETAILField;
        
        private string mESICField;
        
        private string cTVRTLETIField;
        
        private decimal vYMERALPISField;
        
        private bool vYMERALPISFieldSpecified;
        
        private decimal pOCETVDJCELKEMField;
        
        private bool pOCETVDJCELKEMFieldSpecified;
        
        private decimal aRITMPRUMERVDJField;
        
        private bool aRITMPRUMERVDJFieldSpecified;
        
        private decimal aRITMPRUMERVYMERYField;
        
        private bool aRITMPRUMERVYMERYFieldSpecified;
        
        private decimal sPOTREBAMINOLEJUField;
        
        private bool sPOTREBAMINOLEJUFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ROK {
            get {
                return this.rOKField;
            }
            set {
                this.rOKField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("DETAILVYPOCTU")]
        public GenerujZelenaNaftaDetail[] DETAILVYPOCTU {
            get {
                return this.dETAILVYPOCTUField;
            }
            set {
                this.dETAILVYPOCTUField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string MESIC {
            get {
                return this.mESICField;
            }
            set {
                this.mESICField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string CTVRTLETI {
            get {
                return this.cTVRTLETIField;
            }
            set {
                this.cTVRTLETIField = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VYMERALPISSpecified {
            get {
                return this.vYMERALPISFieldSpecified;
            }
            set {
                this.vYMERALPISFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool POCETVDJCELKEMSpecified {
            get {
                return this.pOCETVDJCELKEMFieldSpecified;
            }
            set {
                this.pOCETVDJCELKEMFieldSpecified = value;
            }
        }
        
        public decimal ARITMPRUMERVDJ {
            get {
                return this.aRITMPRUMERVDJField;
            }
            set {
                this.aRITMPRUMERVDJField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ARITMPRUMERVDJSpecified {
            get {
                return this.aRITMPRUMERVDJFieldSpecified;
            }
            set {
                this.aRITMPRUMERVDJFieldSpecified = value;
            }
        }
        
        public decimal ARITMPRUMERVYMERY {
            get {
                return this.aRITMPRUMERVYMERYField;
            }
            set {
                this.aRITMPRUMERVYMERYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ARITMPRUMERVYMERYSpecified {
            get {
                return this.aRITMPRUMERVYMERYFieldSpecified;
            }
            set {
                this.aRITMPRUMERVYMERYFieldSpecified = value;
            }
        }
        
        public decimal SPOTREBAMINOLEJU {
            get {
                return this.sPOTREBAMINOLEJUField;
            }
            set {
                this.sPOTREBAMINOLEJUField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SPOTREBAMINOLEJUSpecified {
            get {
                return this.sPOTREBAMINOLEJUFieldSpecified;
            }
            set {
                this.sPOTREBAMINOLEJUFieldSpecified = value;
            }
        }
    }
}
