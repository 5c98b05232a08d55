namespace Telvovio.Iszr.Interface {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AiscCtiPodleUdaju3ResponseType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AiscCtiAifo3ResponseType))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OdpovedAbstractType", Namespace="urn:cz:isvs:aisc:schemas:AiscCtiRequest:v1")]
    public abstract partial class OdpovedAbstractType1 {
        
        private OdpovedInfoType odpovedInfoField;
        
        private MapaAifoType mapaAifoField;
        
        public OdpovedInfoType OdpovedInfo {
            get {
                return this.odpovedInfoField;
            }
            set {
                this.odpovedInfoField = value;
            }
        }
        
        public MapaAifoType MapaAifo {
            get {
                return this.mapaAifoField;
            }
            set {
                this.mapaAifoField = value;
            }
        }
    }
}
