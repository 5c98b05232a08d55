namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisc:schemas:AiscCtiTypy:v1")]
    public partial class MistoZakazuPobytu {
        
        private string typUzemnihoCelkuField;
        
        private long kodUzemnihoCelkuField;
        
        private bool kodUzemnihoCelkuFieldSpecified;
        
        private string textUzemnihoCelkuField;
        
        public string TypUzemnihoCelku {
            get {
                return this.typUzemnihoCelkuField;
            }
            set {
                this.typUzemnihoCelkuField = value;
            }
        }

        public long KodUzemnihoCelku {
            get {
                return this.kodUzemnihoCelkuField;
            }
            set {
                this.kodUzemnihoCelkuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodUzemnihoCelkuSpecified {
            get {
                return this.kodUzemnihoCelkuFieldSpecified;
            }
            set {
                this.kodUzemnihoCelkuFieldSpecified = value;
            }
        }
        
        public string TextUzemnihoCelku {
            get {
                return this.textUzemnihoCelkuField;
            }
            set {
                this.textUzemnihoCelkuField = value;
            }
        }
    }
}
