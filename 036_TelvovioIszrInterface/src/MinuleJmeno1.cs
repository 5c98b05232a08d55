namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MinuleJmeno", Namespace="urn:cz:isvs:aisc:schemas:AiscCtiTypy:v1")]
    public partial class MinuleJmeno1 {
        
        private string jmenoField;
        
        private string datumDoField;
        
        public string Jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
        
        public string DatumDo {
            get {
                return this.datumDoField;
            }
            set {
                this.datumDoField = value;
            }
        }
    }
}
