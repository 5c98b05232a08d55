namespace Telvovio.Iszr.Interface
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppDotazyTypy:v1")]
    public partial class CharakteristikaPpEselType {
        
        private string nazevCharakteristikyField;
        
        private string hodnotaCharakteristikyField;
        
        private UstanoveniPpType[] seznamPravnichPredpisuField;
        
        /// <remarks/>
        public string NazevCharakteristiky {
            get {
                return this.nazevCharakteristikyField;
            }
            set {
                this.nazevCharakteristikyField = value;
            }
        }
        
        /// <remarks/>
        public string HodnotaCharakteristiky {
            get {
                return this.hodnotaCharakteristikyField;
            }
            set {
                this.hodnotaCharakteristikyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PravniPredpis", Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1", IsNullable=false)]
        public UstanoveniPpType[] SeznamPravnichPredpisu {
            get {
                return this.seznamPravnichPredpisuField;
            }
            set {
                this.seznamPravnichPredpisuField = value;
            }
        }
    }
}
