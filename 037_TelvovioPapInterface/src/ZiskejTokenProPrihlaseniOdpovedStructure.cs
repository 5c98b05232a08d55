namespace Telvovio.Pap.Interface
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:mmr:schemas:ZiskejTokenProPrihlaseniOdpoved:v100")]
    public partial class ZiskejTokenProPrihlaseniOdpovedStructure {
        
        private OdpovedDataStructure20 odpovedDataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public OdpovedDataStructure20 OdpovedData {
            get {
                return this.odpovedDataField;
            }
            set {
                this.odpovedDataField = value;
            }
        }
    }
}
