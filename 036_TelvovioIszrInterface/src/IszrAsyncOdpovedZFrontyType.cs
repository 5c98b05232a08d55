namespace Telvovio.Iszr.Interface {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:iszr:schemas:IszrAsyncOdpovedZFronty:v1")]
    [System.Xml.Serialization.XmlRootAttribute("IszrAsyncOdpovedZFronty", Namespace="urn:cz:isvs:iszr:schemas:IszrAsyncOdpovedZFronty:v1", IsNullable=false)]
    public partial class IszrAsyncOdpovedZFrontyType {
        
        private object zadostInfoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(ZadostInfoType))]
        public object ZadostInfo {
            get {
                return this.zadostInfoField;
            }
            set {
                this.zadostInfoField = value;
            }
        }
    }
}
