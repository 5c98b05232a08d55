namespace Telvovio.Isoss.Interface.XsdTypy {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    public partial class ZkouskaJazykovaSkupinaType {
        
        private SkupinaCisloType1 cisloField;
        
        private ZkouskaJazykovaType[] zkouskaJazykovaField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("ZkouskaJazykova")]
        public ZkouskaJazykovaType[] ZkouskaJazykova {
            get {
                return this.zkouskaJazykovaField;
            }
            set {
                this.zkouskaJazykovaField = value;
            }
        }
    }
}
