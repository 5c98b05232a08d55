namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ZamestnanecZalozeniDavkaType", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2.1")]
    public partial class ZamestnanecZalozeniDavkaType1 {
        
        private IdTechnickeType davkaIdExterniField;
        
        private ZamestnanecZalozeniType1[] zamestnanecZalozeniField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("ZamestnanecZalozeni")]
        public ZamestnanecZalozeniType1[] ZamestnanecZalozeni {
            get {
                return this.zamestnanecZalozeniField;
            }
            set {
                this.zamestnanecZalozeniField = value;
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
