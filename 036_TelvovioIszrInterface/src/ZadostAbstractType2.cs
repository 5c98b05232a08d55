namespace Telvovio.Iszr.Interface {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IszrZadostAbstractType))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ZadostAbstractType", Namespace="urn:cz:isvs:reg:schemas:RegTypy:v1")]
    public abstract partial class ZadostAbstractType2 {
        
        private ZadostInfoType zadostInfoField;
        
        /// <remarks/>
        public ZadostInfoType ZadostInfo {
            get {
                return this.zadostInfoField;
            }
            set {
                this.zadostInfoField = value;
            }
        }
    }
}
