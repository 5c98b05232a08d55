namespace Telvovio.Iszr.Interface {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:isui:schemas:CtiStavebniObjektKDatu:v2")]
    [System.Xml.Serialization.XmlRootAttribute("CtiStavebniObjektKDatuRequest", Namespace="urn:cz:isvs:isui:schemas:CtiStavebniObjektKDatu:v2", IsNullable=false)]
    public class CtiStavObjektKDatuRequestType {
        
        private ZadostInfoType zadostInfoField;
        
        private CtiStavObjektKDatuDotazType dotazField;
        
        public ZadostInfoType ZadostInfo {
            get {
                return this.zadostInfoField;
            }
            set {
                this.zadostInfoField = value;
            }
        }
        
        public CtiStavObjektKDatuDotazType Dotaz {
            get {
                return this.dotazField;
            }
            set {
                this.dotazField = value;
            }
        }
    }
}
