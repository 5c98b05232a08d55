namespace Telvovio.Isoss.Interface.XsdTypyV2 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MistoSluzebniObsazovaneStatusType", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
    [System.Xml.Serialization.XmlRootAttribute("MistoSluzebniObsazovaneStatus", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1", IsNullable=false)]
    public partial class MistoSluzebniObsazovaneStatusType1 {
        
        private InfoType souborInfoField;
        
        private MistoSluzebniObsazovaneStatusDataType1 souborDataField;
        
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
        public MistoSluzebniObsazovaneStatusDataType1 SouborData {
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MistoSluzebniObsazovaneStatusDataType", Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
    public partial class MistoSluzebniObsazovaneStatusDataType1 {
        
        private IdTechnickeType davkaIdExterniField;
        
        private DavkaStatusType davkaStatusField;
        
        private IdTechnickeType davkaIdZpracovaniField;
        
        private HlaseniType hlaseniField;
        
        private MistoSluzebniObsazovaneVysledekType[] mistoSluzebniObsazovaneVysledekField;
        
        private string idField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public IdTechnickeType DavkaIdExterni {
            get {
                return this.davkaIdExterniField;
            }
            set {
                this.davkaIdExterniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public DavkaStatusType DavkaStatus {
            get {
                return this.davkaStatusField;
            }
            set {
                this.davkaStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public IdTechnickeType DavkaIdZpracovani {
            get {
                return this.davkaIdZpracovaniField;
            }
            set {
                this.davkaIdZpracovaniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public HlaseniType Hlaseni {
            get {
                return this.hlaseniField;
            }
            set {
                this.hlaseniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MistoSluzebniObsazovaneVysledek", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
        public MistoSluzebniObsazovaneVysledekType[] MistoSluzebniObsazovaneVysledek {
            get {
                return this.mistoSluzebniObsazovaneVysledekField;
            }
            set {
                this.mistoSluzebniObsazovaneVysledekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
}
