namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.1")]
    public partial class ZamestnanecZmenaType {
        
        private ZamestnanecIdType zamestnanecIdField;
        
        private OpatreniType[] opatreniField;
        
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
        public OpatreniType[] Opatreni {
            get {
                return this.opatreniField;
            }
            set {
                this.opatreniField = value;
            }
        }
    }
}
