namespace Telvovio.Iszr.Interface {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisc:schemas:AiscDotazyData:v1")]
    [System.Xml.Serialization.XmlRootAttribute("AiscCtiAifoDataResponse", Namespace="urn:cz:isvs:aisc:schemas:AiscDotazyData:v1", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AiscCtiAifoDataResponseType : AiscDotazyDataResponseType {
        
        private OsobaCis osobaField;
        
        /// <remarks/>
        public OsobaCis Osoba {
            get {
                return this.osobaField;
            }
            set {
                this.osobaField = value;
            }
        }
    }
}
