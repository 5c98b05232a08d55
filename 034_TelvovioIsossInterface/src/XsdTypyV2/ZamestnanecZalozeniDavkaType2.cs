namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ZamestnanecZalozeniDavkaType", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
    [System.Xml.Serialization.XmlRootAttribute("ZamestnanecZalozeniDavka", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1", IsNullable=false)]
    public class ZamestnanecZalozeniDavkaType2 {
        
        private InfoType souborInfoField;
        
        private ZamestnanecZalozeniDavkaType souborDataField;
        
        private MetadataType souborMetadataField;
        
        public InfoType SouborInfo {
            get {
                return this.souborInfoField;
            }
            set {
                this.souborInfoField = value;
            }
        }
        
        public ZamestnanecZalozeniDavkaType SouborData {
            get {
                return this.souborDataField;
            }
            set {
                this.souborDataField = value;
            }
        }
        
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
