using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:CtiOkres:v2")]
    [System.Xml.Serialization.XmlRootAttribute("CtiOkresResponse", Namespace="urn:cz:isvs:ruian:schemas:CtiOkres:v2", IsNullable=false)]
    public partial class CtiOkresResponseType {
        
        private OdpovedInfoType odpovedInfoField;
        
        private OkresGMLType okresField;
        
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
        public OkresGMLType Okres {
            get {
                return this.okresField;
            }
            set {
                this.okresField = value;
            }
        }
    }
}
