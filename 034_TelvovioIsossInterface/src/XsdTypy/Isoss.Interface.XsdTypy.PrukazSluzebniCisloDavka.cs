namespace Telvovio.Isoss.Interface.XsdTypy {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PrukazSluzebniCisloDavkaType", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
    [System.Xml.Serialization.XmlRootAttribute("PrukazSluzebniCisloDavka", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1", IsNullable=false)]
    public partial class PrukazSluzebniCisloDavkaType1 {
        
        private InfoType souborInfoField;
        
        private PrukazSluzebniCisloDavkaType souborDataField;
        
        private MetadataType souborMetadataField;
        
        public InfoType SouborInfo {
            get {
                return this.souborInfoField;
            }
            set {
                this.souborInfoField = value;
            }
        }
        
        public PrukazSluzebniCisloDavkaType SouborData {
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
