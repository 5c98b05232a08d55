namespace Telvovio.Isoss.Interface.XsdTypy {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
    [System.Xml.Serialization.XmlRootAttribute("SystemizaceOrganizaceDataExport", Namespace = "urn:cz:mvcr:isoss:schemas:Integration:File:v1", IsNullable = false)]
    public partial class SystemizaceOrganizaceDataExportType {
        private SystemizaceOrganizaceExportType souborDataField;

        private MetadataType souborMetadataField;

        /// <remarks/>
        public SystemizaceOrganizaceExportType SouborData {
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
