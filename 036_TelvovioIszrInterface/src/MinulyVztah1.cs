namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MinulyVztah", Namespace="urn:cz:isvs:aisc:schemas:AiscCtiTypy:v1")]
    public partial class MinulyVztah1 {
        
        private TypVztahu1 typField;
        
        private bool typFieldSpecified;
        
        private PolozkaCiselniku1 duvodUkonceniField;
        
        private string datumDoField;
        
        public TypVztahu1 Typ {
            get {
                return this.typField;
            }
            set {
                this.typField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypSpecified {
            get {
                return this.typFieldSpecified;
            }
            set {
                this.typFieldSpecified = value;
            }
        }
        
        public PolozkaCiselniku1 DuvodUkonceni {
            get {
                return this.duvodUkonceniField;
            }
            set {
                this.duvodUkonceniField = value;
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
