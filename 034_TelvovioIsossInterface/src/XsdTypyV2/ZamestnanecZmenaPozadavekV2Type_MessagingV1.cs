namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
    [System.Xml.Serialization.XmlRootAttribute("ZamestnanecZmenaPozadavekV2", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1", IsNullable=false)]
    public partial class ZamestnanecZmenaPozadavekV2Type {
        
        private InfoType zpravaInfoField;
        
        private ZamestnanecZmenaDavkaType1 zpravaDataField;
        
        private MetadataType zpravaMetadataField;
        
        /// <remarks/>
        public InfoType ZpravaInfo {
            get {
                return this.zpravaInfoField;
            }
            set {
                this.zpravaInfoField = value;
            }
        }
        
        /// <remarks/>
        public ZamestnanecZmenaDavkaType1 ZpravaData {
            get {
                return this.zpravaDataField;
            }
            set {
                this.zpravaDataField = value;
            }
        }
        
        /// <remarks/>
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
