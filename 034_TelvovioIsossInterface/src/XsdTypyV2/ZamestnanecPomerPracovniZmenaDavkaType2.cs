namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ZamestnanecPomerPracovniZmenaDavkaType", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
    [System.Xml.Serialization.XmlRootAttribute("ZamestnanecPomerPracovniZmenaDavka", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1", IsNullable=false)]
    public partial class ZamestnanecPomerPracovniZmenaDavkaType2 {
        
        private InfoType souborInfoField;
        
        private ZamestnanecPomerPracovniZmenaDavkaType souborDataField;
        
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
        public ZamestnanecPomerPracovniZmenaDavkaType SouborData {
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
