namespace Telvovio.Isoss.Interface.XsdTypy {
    
    
    /// <remarks/>
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
    [System.Xml.Serialization.XmlRootAttribute("SystemizaceOrganizaceNavrhPozadavek", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1", IsNullable=false)]
    public partial class SystemizaceOrganizaceNavrhPozadavekType {
        
        private InfoType zpravaInfoField;
        
        private SystemizaceOrganizaceNavrhDavkaType zpravaDataField;
        
        private MetadataType zpravaMetadataField;
        
        public InfoType ZpravaInfo {
            get {
                return this.zpravaInfoField;
            }
            set {
                this.zpravaInfoField = value;
            }
        }
        
        public SystemizaceOrganizaceNavrhDavkaType ZpravaData {
            get {
                return this.zpravaDataField;
            }
            set {
                this.zpravaDataField = value;
            }
        }
        
        public MetadataType ZpravaMetadata {
            get {
                return this.zpravaMetadataField;
            }
            set {
                this.zpravaMetadataField = value;
            }
        }
    }
}
