namespace Telvovio.Pap.Interface {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="KontaktniOsobaStructure", Namespace="urn:cz:isvs:mmr:schemas:CommonZPTypes:v100")]
    public class KontaktniOsobaStructure1 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("KontaktniOsobaData", typeof(KontaktniOsobaDataStructure1), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("OsobaNazev", typeof(TextType), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
