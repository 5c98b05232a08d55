namespace Telvovio.Iszr.Interface {
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:aisc:schemas:AiscVyberDataObce:v1")]
    public partial class AiscAsyncVyberDataObceTypeDotaz : AiscVyberDataObceDataType {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:aisc:schemas:AiscVyberDataObce:v1")]
    public partial class AiscVyberDataObceDataType {
        
        private ZadostInfoType zadatelField;
        
        private object itemField;
        
        public ZadostInfoType Zadatel {
            get {
                return this.zadatelField;
            }
            set {
                this.zadatelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Lokalita", typeof(AiscVyberDataObceDataTypeLokalita))]
        [System.Xml.Serialization.XmlElementAttribute("Soubor", typeof(SouborType))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
