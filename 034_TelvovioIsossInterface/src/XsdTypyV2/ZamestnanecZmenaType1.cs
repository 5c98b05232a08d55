namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ZamestnanecZmenaType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1")]
    public partial class ZamestnanecZmenaType1 {
        
        private ZamestnanecIdType zamestnanecIdField;
        
        private OpatreniType1[] opatreniField;
        
        /// <remarks/>
        public ZamestnanecIdType ZamestnanecId {
            get {
                return this.zamestnanecIdField;
            }
            set {
                this.zamestnanecIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Opatreni")]
        public OpatreniType1[] Opatreni {
            get {
                return this.opatreniField;
            }
            set {
                this.opatreniField = value;
            }
        }
    }
}
