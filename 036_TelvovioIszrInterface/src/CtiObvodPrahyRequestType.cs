using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:ruian:schemas:CtiObvodPrahy:v2")]
    [System.Xml.Serialization.XmlRootAttribute("CtiObvodPrahyRequest", Namespace="urn:cz:isvs:ruian:schemas:CtiObvodPrahy:v2", IsNullable=false)]
    public partial class CtiObvodPrahyRequestType {
        
        private ZadostInfoType zadostInfoField;
        
        private CtiObvodPrahyDotazType dotazField;
        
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
        public CtiObvodPrahyDotazType Dotaz {
            get {
                return this.dotazField;
            }
            set {
                this.dotazField = value;
            }
        }
    }
}
