namespace Telvovio.Iszr.Interface {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:CtiZsjKDatu:v2")]
    [System.Xml.Serialization.XmlRootAttribute("CtiZsjKDatuRequest", Namespace="urn:cz:isvs:isui:schemas:CtiZsjKDatu:v2", IsNullable=false)]
    public class CtiZsjKDatuRequestType {
        
        private ZadostInfoType zadostInfoField;
        
        private CtiZsjKDatuDotazType dotazField;
        
        public ZadostInfoType ZadostInfo {
            get {
                return this.zadostInfoField;
            }
            set {
                this.zadostInfoField = value;
            }
        }
        
        public CtiZsjKDatuDotazType Dotaz {
            get {
                return this.dotazField;
            }
            set {
                this.dotazField = value;
            }
        }
    }
}
