namespace Telvovio.Iszr.Interface {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisc:schemas:AiscTypy:v1")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Obcanstvi : PolozkaCiselniku {
        
        private int kodCsuField;

        private bool kodCsuFieldSpecified;

        /// <remarks/>
        public int KodCsu {
            get {
                return this.kodCsuField;
            }
            set {
                this.kodCsuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodCsuSpecified {
            get {
                return this.kodCsuFieldSpecified;
            }
            set {
                this.kodCsuFieldSpecified = value;
            }
        }
    }
}
