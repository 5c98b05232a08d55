namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:rpp:schemas:RppEditaceTypy:v1")]
    public class CharakteristikaPpType {
        
        private long hodnotaCharakteristikyField;
        
        private UstanoveniPpEselOstType[] seznamPravnichPredpisuField;
        
        public long HodnotaCharakteristiky {
            get {
                return this.hodnotaCharakteristikyField;
            }
            set {
                this.hodnotaCharakteristikyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PravniPredpis", IsNullable=false)]
        public UstanoveniPpEselOstType[] SeznamPravnichPredpisu {
            get {
                return this.seznamPravnichPredpisuField;
            }
            set {
                this.seznamPravnichPredpisuField = value;
            }
        }
    }
}
