using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:CtiObvodPrahy:v2")]
    [System.Xml.Serialization.XmlRootAttribute("CtiObvodPrahyResponse", Namespace="urn:cz:isvs:ruian:schemas:CtiObvodPrahy:v2", IsNullable=false)]
    public partial class CtiObvodPrahyResponseType {
        
        private OdpovedInfoType odpovedInfoField;
        
        private ObvodPrahyGMLType obvodPrahyField;
        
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
        public ObvodPrahyGMLType ObvodPrahy {
            get {
                return this.obvodPrahyField;
            }
            set {
                this.obvodPrahyField = value;
            }
        }
    }
}
