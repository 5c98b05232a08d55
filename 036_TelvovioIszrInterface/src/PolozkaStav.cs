namespace Telvovio.Iszr.Interface {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisc:schemas:AiscTypy:v1")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObcanstviStav))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DorucovaciAdresaStav))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdresaPobytuStav))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MistoStav))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DatumStav))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JmenoStav))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrijmeniStav))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract partial class PolozkaStav {
        
        private StavType stavField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavType stav {
            get {
                return this.stavField;
            }
            set {
                this.stavField = value;
            }
        }
    }
}
