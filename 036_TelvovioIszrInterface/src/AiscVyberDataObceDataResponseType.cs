namespace Telvovio.Iszr.Interface {
    using System;
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisc:schemas:AiscVyberDataObce:v1")]
    [System.Xml.Serialization.XmlRootAttribute("AiscVyberDataObceData", Namespace="urn:cz:isvs:aisc:schemas:AiscVyberDataObce:v1", IsNullable=false)]
    public partial class AiscVyberDataObceDataResponseType : AiscDotazyDataResponseType2 {
        
        private SouborType souborField;
        
        private SouborType souborORGField;
        
        private System.DateTime datumAISCField;
        
        private System.DateTime datumAISCRUIANField;
        
        private bool datumAISCRUIANFieldSpecified;
        
        public SouborType Soubor {
            get {
                return this.souborField;
            }
            set {
                this.souborField = value;
            }
        }
        
        public SouborType SouborORG {
            get {
                return this.souborORGField;
            }
            set {
                this.souborORGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumAISC {
            get {
                return this.datumAISCField;
            }
            set {
                this.datumAISCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumAISCRUIAN {
            get {
                return this.datumAISCRUIANField;
            }
            set {
                this.datumAISCRUIANField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumAISCRUIANSpecified {
            get {
                return this.datumAISCRUIANFieldSpecified;
            }
            set {
                this.datumAISCRUIANFieldSpecified = value;
            }
        }
    }
}
