namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.1")]
    public partial class ZamestnanecZmenaDavkaType {
        
        private IdTechnickeType davkaIdExterniField;
        
        private ZamestnanecZmenaType[] zamestnanecZmenaField;
        
        private string idField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public IdTechnickeType DavkaIdExterni {
            get {
                return this.davkaIdExterniField;
            }
            set {
                this.davkaIdExterniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ZamestnanecZmena")]
        public ZamestnanecZmenaType[] ZamestnanecZmena {
            get {
                return this.zamestnanecZmenaField;
            }
            set {
                this.zamestnanecZmenaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
}
