namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
    [System.Xml.Serialization.XmlRootAttribute("ZamestnanecZalozeniStatus", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1", IsNullable=false)]
    public partial class ZamestnanecZalozeniStatusType {
        
        private InfoType zpravaInfoField;
        
        private ZamestnanecZalozeniStatusDataType zpravaDataField;
        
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
        public ZamestnanecZalozeniStatusDataType ZpravaData {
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
