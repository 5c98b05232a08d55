namespace Telvovio.Iszr.Interface {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisc:schemas:AiscTypy:v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Obcanstvi))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PravniZpusobilost))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RodinnyStav))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TypPobytu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TypNezaopatreneOsoby))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DuvodUkonceniPobytu))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DuvodUkonceniVztahu))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract partial class PolozkaCiselniku {
        
        private string kodField;
        
        private string nazevField;
        
        /// <remarks/>
        public string Kod {
            get {
                return this.kodField;
            }
            set {
                this.kodField = value;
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
    }
}
