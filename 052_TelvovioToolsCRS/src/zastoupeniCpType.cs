namespace Telvovio.Tools.CRS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://sitewell.cz/lpis/schemas/LPI_GZN02A")]
    public class zastoupeniCpType {
        
        private int rOKField;
        
        private string cTVRTLETIField;
        
        private decimal vYMERACPRVPRUMERField;
        
        private decimal vYMERAOPPRUMERField;
        
        private decimal zASTOUPENICPField;
        
        private detailVypoctuType[] dETAILVYPOCTUField;
        
        public int ROK {
            get {
                return this.rOKField;
            }
            set {
                this.rOKField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CTVRTLETI {
            get {
                return this.cTVRTLETIField;
            }
            set {
                this.cTVRTLETIField = value;
            }
        }
        
        public decimal VYMERACPRVPRUMER {
            get {
                return this.vYMERACPRVPRUMERField;
            }
            set {
                this.vYMERACPRVPRUMERField = value;
            }
        }
        
        public decimal VYMERAOPPRUMER {
            get {
                return this.vYMERAOPPRUMERField;
            }
            set {
                this.vYMERAOPPRUMERField = value;
            }
        }
        
        public decimal ZASTOUPENICP {
            get {
                return this.zASTOUPENICPField;
            }
            set {
                this.zASTOUPENICPField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DETAILVYPOCTU")]
        public detailVypoctuType[] DETAILVYPOCTU {
            get {
                return this.dETAILVYPOCTUField;
            }
            set {
                this.dETAILVYPOCTUField = value;
            }
        }
    }
}
