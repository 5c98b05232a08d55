namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
    [System.Xml.Serialization.XmlRootAttribute("SystemizaceOrganizaceNavrhPozadavekV2", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1", IsNullable=false)]
    public partial class SystemizaceOrganizaceNavrhPozadavekV2Type {
        
        /// <remarks/>
        public InfoType ZpravaInfo { get; set; }
        
        /// <remarks/>
        public SystemizaceOrganizaceNavrhDavkaType1 ZpravaData { get; set; }
        
        /// <remarks/>
        public MetadataType ZpravaMetadata { get; set; }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
    [System.Xml.Serialization.XmlRootAttribute("SystemizaceOrganizaceNavrhStatus", Namespace="urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1", IsNullable=false)]
    public partial class SystemizaceOrganizaceNavrhStatusType {
        
        /// <remarks/>
        public InfoType ZpravaInfo { get; set; }
        
        /// <remarks/>
        public SystemizaceOrganizaceNavrhStatusDataType1 ZpravaData { get; set; }
        
        /// <remarks/>
        public MetadataType ZpravaMetadata { get; set; }
    }
}
