namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
    public class SystemizaceOrganizaceExportType {
        
        private SystemizaceOrganizaceExportDataType systemizaceOrganizaceDataField;
        
        private string idField;
        
        public SystemizaceOrganizaceExportDataType SystemizaceOrganizaceData {
            get {
                return this.systemizaceOrganizaceDataField;
            }
            set {
                this.systemizaceOrganizaceDataField = value;
            }
        }
        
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
