namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppTypy:v1")]
    public class PovolenyOsCinnostAgendyVypisType {
        
        private string kodOsField;
        
        private StavRppType stavOsCinnostAgendyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="NMTOKEN")]
        public string KodOs {
            get {
                return this.kodOsField;
            }
            set {
                this.kodOsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stavOsCinnostAgendy {
            get {
                return this.stavOsCinnostAgendyField;
            }
            set {
                this.stavOsCinnostAgendyField = value;
            }
        }
    }
}
