namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisc:schemas:AiscCtiPodleUdaju:v3")]
    [System.Xml.Serialization.XmlRootAttribute("AiscCtiPodleUdaju3Response", Namespace="urn:cz:isvs:aisc:schemas:AiscCtiPodleUdaju:v3", IsNullable=false)]
    public partial class AiscCtiPodleUdaju3ResponseType : OdpovedAbstractType1 {
        
        private AiscCtiPodleUdaju3ResponseTypeAiscOdpoved aiscOdpovedField;
        
        public AiscCtiPodleUdaju3ResponseTypeAiscOdpoved AiscOdpoved {
            get {
                return this.aiscOdpovedField;
            }
            set {
                this.aiscOdpovedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aisc:schemas:AiscCtiPodleUdaju:v3")]
    public partial class AiscCtiPodleUdaju3ResponseTypeAiscOdpoved {
        
        private AiscCtiPodleUdaju3DataResponseType aiscCtiPodleUdaju3DataResponseField;
        
        public AiscCtiPodleUdaju3DataResponseType AiscCtiPodleUdaju3DataResponse {
            get {
                return this.aiscCtiPodleUdaju3DataResponseField;
            }
            set {
                this.aiscCtiPodleUdaju3DataResponseField = value;
            }
        }
    }
}
