namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisc:schemas:AiscVyberDataObce:v1")]
    [System.Xml.Serialization.XmlRootAttribute("AiscAsyncVyberDataObceResponse", Namespace="urn:cz:isvs:aisc:schemas:AiscVyberDataObce:v1", IsNullable=false)]
    public partial class AiscAsyncVyberDataObceResponseType {
        
        private OdpovedInfoType odpovedInfoField;
        
        public OdpovedInfoType OdpovedInfo {
            get {
                return this.odpovedInfoField;
            }
            set {
                this.odpovedInfoField = value;
            }
        }
    }
}
