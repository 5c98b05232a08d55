using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:CtiKraj:v2")]
    [System.Xml.Serialization.XmlRootAttribute("CtiKrajResponse", Namespace="urn:cz:isvs:ruian:schemas:CtiKraj:v2", IsNullable=false)]
    public partial class CtiKrajResponseType {
        
        private OdpovedInfoType odpovedInfoField;
        
        private KrajGMLType krajField;
        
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
        public KrajGMLType Kraj {
            get {
                return this.krajField;
            }
            set {
                this.krajField = value;
            }
        }
    }
}
