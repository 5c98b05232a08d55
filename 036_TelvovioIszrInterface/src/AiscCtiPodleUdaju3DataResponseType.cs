namespace Telvovio.Iszr.Interface {
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisc:schemas:AiscCtiRequest:v1")]
    public partial class AiscCtiPodleUdaju3DataResponseType : AiscDotazyDataResponseType1 {
        
        private OsobaCis1[] seznamOsobField;
        
        private bool detailField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public OsobaCis1[] SeznamOsob {
            get {
                return this.seznamOsobField;
            }
            set {
                this.seznamOsobField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }
    }
}
