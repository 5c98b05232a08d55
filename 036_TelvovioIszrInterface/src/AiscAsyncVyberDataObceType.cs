namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisc:schemas:AiscVyberDataObce:v1")]
    [System.Xml.Serialization.XmlRootAttribute("AiscAsyncVyberDataObce", Namespace="urn:cz:isvs:aisc:schemas:AiscVyberDataObce:v1", IsNullable=false)]
    public partial class AiscAsyncVyberDataObceType {
        
        private ZadostInfoType zadostInfoField;
        
        private AiscAsyncVyberDataObceTypeDotaz dotazField;
        
        public ZadostInfoType ZadostInfo {
            get {
                return this.zadostInfoField;
            }
            set {
                this.zadostInfoField = value;
            }
        }
        
        public AiscAsyncVyberDataObceTypeDotaz Dotaz {
            get {
                return this.dotazField;
            }
            set {
                this.dotazField = value;
            }
        }
    }
}
