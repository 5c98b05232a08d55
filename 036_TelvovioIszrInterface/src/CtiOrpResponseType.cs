using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:CtiOrp:v2")]
    [System.Xml.Serialization.XmlRootAttribute("CtiOrpResponse", Namespace="urn:cz:isvs:ruian:schemas:CtiOrp:v2", IsNullable=false)]
    public partial class CtiOrpResponseType {
        
        private OdpovedInfoType odpovedInfoField;
        
        private OrpGMLType orpField;
        
        /// <remarks/>
        public OdpovedInfoType OdpovedInfo {
            get {
                return this.odpovedInfoField;
            }
            set {
                this.odpovedInfoField = value;
            }
        }
        
        /// <remarks/>
        public OrpGMLType Orp {
            get {
                return this.orpField;
            }
            set {
                this.orpField = value;
            }
        }
    }
}
