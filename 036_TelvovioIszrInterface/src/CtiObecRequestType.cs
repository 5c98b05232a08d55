using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:CtiObec:v2")]
    [System.Xml.Serialization.XmlRootAttribute("CtiObecRequest", Namespace="urn:cz:isvs:ruian:schemas:CtiObec:v2", IsNullable=false)]
    public partial class CtiObecRequestType {
        
        private ZadostInfoType zadostInfoField;
        
        private CtiObecDotazType dotazField;
        
        /// <remarks/>
        public ZadostInfoType ZadostInfo {
            get {
                return this.zadostInfoField;
            }
            set {
                this.zadostInfoField = value;
            }
        }
        
        /// <remarks/>
        public CtiObecDotazType Dotaz {
            get {
                return this.dotazField;
            }
            set {
                this.dotazField = value;
            }
        }
    }
}
