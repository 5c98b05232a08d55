namespace Telvovio.Iszr.Interface {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:CtiStatKDatu:v2")]
    [System.Xml.Serialization.XmlRootAttribute("CtiStatKDatu", Namespace="urn:cz:isvs:isui:schemas:CtiStatKDatu:v2", IsNullable=false)]
    public class CtiStatKDatuRequestType {
        
        private ZadostInfoType zadostInfoField;
        
        private CtiStatKDatuDotazType dotazField;
        
        public ZadostInfoType ZadostInfo {
            get {
                return this.zadostInfoField;
            }
            set {
                this.zadostInfoField = value;
            }
        }
        
        public CtiStatKDatuDotazType Dotaz {
            get {
                return this.dotazField;
            }
            set {
                this.dotazField = value;
            }
        }
    }
}
