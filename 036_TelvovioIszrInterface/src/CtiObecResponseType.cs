using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:CtiObec:v2")]
    [System.Xml.Serialization.XmlRootAttribute("CtiObecResponse", Namespace="urn:cz:isvs:ruian:schemas:CtiObec:v2", IsNullable=false)]
    public partial class CtiObecResponseType {
        
        private OdpovedInfoType odpovedInfoField;
        
        private ObecGMLType obecField;
        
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
        public ObecGMLType Obec {
            get {
                return this.obecField;
            }
            set {
                this.obecField = value;
            }
        }
    }
}
