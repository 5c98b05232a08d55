namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public class RegistrujiciOvmVypisType : RegistrujiciOvmType {
        
        private StavRppType stavRegistrujicihoOvmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavRegistrujicihoOvm {
            get {
                return this.stavRegistrujicihoOvmField;
            }
            set {
                this.stavRegistrujicihoOvmField = value;
            }
        }
    }
}
