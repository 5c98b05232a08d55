namespace Telvovio.Isoss.Interface.XsdTypy {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SystemizaceOrganizaceNavrhStatusType", Namespace = "urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
    [System.Xml.Serialization.XmlRootAttribute("SystemizaceOrganizaceNavrhStatus", Namespace = "urn:cz:mvcr:isoss:schemas:Integration:File:v1", IsNullable = false)]
    public partial class SystemizaceOrganizaceNavrhStatusType1 {
        private InfoType souborInfoField;

        private SystemizaceOrganizaceNavrhStatusDataType1 souborDataField;

        private MetadataType souborMetadataField;

        /// <remarks/>
        public InfoType SouborInfo {
            get {
                return this.souborInfoField;
            }
            set {
                this.souborInfoField = value;
            }
        }

        /// <remarks/>
        public SystemizaceOrganizaceNavrhStatusDataType1 SouborData {
            get {
                return this.souborDataField;
            }
            set {
                this.souborDataField = value;
            }
        }

        /// <remarks/>
        public MetadataType SouborMetadata {
            get {
                return this.souborMetadataField;
            }
            set {
                this.souborMetadataField = value;
            }
        }
    }
}
