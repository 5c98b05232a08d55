namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrUlozMapaAifo:v1")]
    [System.Xml.Serialization.XmlRootAttribute("IszrUlozMapaAifo", Namespace="urn:cz:isvs:iszr:schemas:IszrUlozMapaAifo:v1", IsNullable=false)]
    public partial class IszrUlozMapaAifoType : IszrZadostRAifoAbstractType {
        
        private IszrUlozMapaAifoTypeZadost zadostField;
        
        /// <remarks/>
        public IszrUlozMapaAifoTypeZadost Zadost {
            get {
                return this.zadostField;
            }
            set {
                this.zadostField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrUlozMapaAifo:v1")]
    public partial class IszrUlozMapaAifoTypeZadost {
        
        private IszrUlozMapaAifoDataType iszrUlozMapaAifoDataField;
        
        /// <remarks/>
        public IszrUlozMapaAifoDataType IszrUlozMapaAifoData {
            get {
                return this.iszrUlozMapaAifoDataField;
            }
            set {
                this.iszrUlozMapaAifoDataField = value;
            }
        }
    }
}
