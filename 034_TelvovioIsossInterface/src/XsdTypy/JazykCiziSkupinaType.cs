namespace Telvovio.Isoss.Interface.XsdTypy {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    public partial class JazykCiziSkupinaType {
        
        private SkupinaCisloType1 cisloField;
        
        private JazykCiziType[] jazykCiziField;
        
        /// <remarks/>
        public SkupinaCisloType1 Cislo {
            get {
                return this.cisloField;
            }
            set {
                this.cisloField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("JazykCizi")]
        public JazykCiziType[] JazykCizi {
            get {
                return this.jazykCiziField;
            }
            set {
                this.jazykCiziField = value;
            }
        }
    }
}
