namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:ZmenPrvekHromad:v1")]
    public class PrvekHromZmenaType {
        
        private TypPrvkuISUIType typPrvkuField;
        
        private TypZmenyPrvkuType typZmenyPrvkuField;
        
        private string nazevField;
        
        private string hodnotaField;
        
        private string seznamIdField;
        
        /// <remarks/>
        public TypPrvkuISUIType TypPrvku {
            get {
                return this.typPrvkuField;
            }
            set {
                this.typPrvkuField = value;
            }
        }
        
        /// <remarks/>
        public TypZmenyPrvkuType TypZmenyPrvku {
            get {
                return this.typZmenyPrvkuField;
            }
            set {
                this.typZmenyPrvkuField = value;
            }
        }
        
        /// <remarks/>
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        /// <remarks/>
        public string Hodnota {
            get {
                return this.hodnotaField;
            }
            set {
                this.hodnotaField = value;
            }
        }
        
        /// <remarks/>
        public string SeznamId {
            get {
                return this.seznamIdField;
            }
            set {
                this.seznamIdField = value;
            }
        }
    }
}
