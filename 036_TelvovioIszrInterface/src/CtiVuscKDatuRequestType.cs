namespace Telvovio.Iszr.Interface {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:CtiVuscKDatu:v2")]
    [System.Xml.Serialization.XmlRootAttribute("CtiVuscKDatuRequest", Namespace="urn:cz:isvs:isui:schemas:CtiVuscKDatu:v2", IsNullable=false)]
    public class CtiVuscKDatuRequestType {
        
        private ZadostInfoType zadostInfoField;
        
        private CtiVuscKDatuDotazType dotazField;
        
        public ZadostInfoType ZadostInfo {
            get {
                return this.zadostInfoField;
            }
            set {
                this.zadostInfoField = value;
            }
        }
        
        public CtiVuscKDatuDotazType Dotaz {
            get {
                return this.dotazField;
            }
            set {
                this.dotazField = value;
            }
        }
    }
}
