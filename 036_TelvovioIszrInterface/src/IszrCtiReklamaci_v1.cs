namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrCtiReklamaci:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IszrCtiReklamaciTypeZadost {
        
        private IszrCtiReklamaciDataType iszrCtiReklamaciDataField;
        
        /// <remarks/>
        public IszrCtiReklamaciDataType IszrCtiReklamaciData {
            get {
                return this.iszrCtiReklamaciDataField;
            }
            set {
                this.iszrCtiReklamaciDataField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrDataCtiReklamaci:v1")]
    [System.Xml.Serialization.XmlRootAttribute("IszrCtiReklamaciData", Namespace="urn:cz:isvs:iszr:schemas:IszrDataCtiReklamaci:v1", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IszrCtiReklamaciDataType {
        
        private string identifikatorReklamaceField;
        
        private string iszrZadostIdField;
        
        private bool provozniUdajeField;
        
        public IszrCtiReklamaciDataType() {
            this.provozniUdajeField = false;
        }
        
        /// <remarks/>
        public string IdentifikatorReklamace {
            get {
                return this.identifikatorReklamaceField;
            }
            set {
                this.identifikatorReklamaceField = value;
            }
        }
        
        /// <remarks/>
        public string IszrZadostId {
            get {
                return this.iszrZadostIdField;
            }
            set {
                this.iszrZadostIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(false)]
        public bool provozniUdaje {
            get {
                return this.provozniUdajeField;
            }
            set {
                this.provozniUdajeField = value;
            }
        }
    }
}
