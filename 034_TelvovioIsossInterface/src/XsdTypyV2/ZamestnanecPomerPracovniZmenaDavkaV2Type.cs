namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
    [System.Xml.Serialization.XmlRootAttribute("ZamestnanecPomerPracovniZmenaDavkaV2", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1", IsNullable=false)]
    public partial class ZamestnanecPomerPracovniZmenaDavkaV2Type {
        
        private InfoType souborInfoField;
        
        private ZamestnanecPomerPracovniZmenaDavkaType1 souborDataField;
        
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
        public ZamestnanecPomerPracovniZmenaDavkaType1 SouborData {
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
