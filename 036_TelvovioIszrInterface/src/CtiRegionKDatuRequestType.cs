namespace Telvovio.Iszr.Interface {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:CtiRegionSoudrznostiKDatu:v2")]
    [System.Xml.Serialization.XmlRootAttribute("CtiRegionSoudrznostiKDatuRequest", Namespace="urn:cz:isvs:isui:schemas:CtiRegionSoudrznostiKDatu:v2", IsNullable=false)]
    public class CtiRegionKDatuRequestType {
        
        private ZadostInfoType zadostInfoField;
        
        private CtiRegionKDatuDotazType dotazField;
        
        public ZadostInfoType ZadostInfo {
            get {
                return this.zadostInfoField;
            }
            set {
                this.zadostInfoField = value;
            }
        }
        
        public CtiRegionKDatuDotazType Dotaz {
            get {
                return this.dotazField;
            }
            set {
                this.dotazField = value;
            }
        }
    }
}
