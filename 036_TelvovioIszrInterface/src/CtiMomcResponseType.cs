using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:CtiMomc:v2")]
    [System.Xml.Serialization.XmlRootAttribute("CtiMomcResponse", Namespace="urn:cz:isvs:ruian:schemas:CtiMomc:v2", IsNullable=false)]
    public partial class CtiMomcResponseType {
        
        private OdpovedInfoType odpovedInfoField;
        
        private MomcGMLType momcField;
        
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
        public MomcGMLType Momc {
            get {
                return this.momcField;
            }
            set {
                this.momcField = value;
            }
        }
    }
}
