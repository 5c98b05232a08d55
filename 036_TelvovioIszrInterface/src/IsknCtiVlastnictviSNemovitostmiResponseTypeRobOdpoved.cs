namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrIsknCtiVlastnictviSNemovitostmi:v1")]
    public partial class IsknCtiVlastnictviSNemovitostmiResponseTypeRobOdpoved {
        
        private RobCtiHromadneAifoDataResponseType robCtiHromadneAifo2DataResponseField;
        
        /// <remarks/>
        public RobCtiHromadneAifoDataResponseType RobCtiHromadneAifo2DataResponse {
            get {
                return this.robCtiHromadneAifo2DataResponseField;
            }
            set {
                this.robCtiHromadneAifo2DataResponseField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:iszr:schemas:IszrIsknCtiVlastnictviSNemovitostmi:v1")]
    public partial class IsknCtiVlastnictviSNemovitostmiResponseTypeRuianOdpoved {
        
        private RuianCtiProRobDataResponseType ruianCtiProRobDataResponseField;
        
        /// <remarks/>
        public RuianCtiProRobDataResponseType RuianCtiProRobDataResponse {
            get {
                return this.ruianCtiProRobDataResponseField;
            }
            set {
                this.ruianCtiProRobDataResponseField = value;
            }
        }
    }
}
