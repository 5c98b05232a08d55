namespace Telvovio.Isoss.Interface.XsdTypy {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ZamestnanecPomerPracovniZruseniStatusType", Namespace = "urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
    [System.Xml.Serialization.XmlRootAttribute("ZamestnanecPomerPracovniZruseniStatus", Namespace = "urn:cz:mvcr:isoss:schemas:Integration:File:v1", IsNullable = false)]
    public partial class ZamestnanecPomerPracovniZruseniStatusType1 {
        
        private InfoType souborInfoField;
        
        private ZamestnanecVymazStatusDataType1 souborDataField;
        
        private MetadataType souborMetadataField;
        
        public InfoType SouborInfo {
            get {
                return this.souborInfoField;
            }
            set {
                this.souborInfoField = value;
            }
        }
        
        public ZamestnanecVymazStatusDataType1 SouborData {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ZamestnanecPomerPracovniZruseniVysledekType", Namespace = "urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
    [System.Xml.Serialization.XmlRootAttribute("ZamestnanecPomerPracovniZruseniVysledek", Namespace = "urn:cz:mvcr:isoss:schemas:Integration:File:v1", IsNullable = false)]
    public partial class ZamestnanecPomerPracovniZruseniVysledekType1 {
        
        private InfoType souborInfoField;
        
        private ZamestnanecPomerPracovniZruseniVysledekDataType souborDataField;
        
        private MetadataType souborMetadataField;
        
        public InfoType SouborInfo {
            get {
                return this.souborInfoField;
            }
            set {
                this.souborInfoField = value;
            }
        }
        
        public ZamestnanecPomerPracovniZruseniVysledekDataType SouborData {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
    public partial class ZamestnanecPomerPracovniZruseniVysledekDataType {
        
        private IdTechnickeType davkaIdExterniField;
        
        private DavkaStatusType davkaStatusField;
        
        private IdTechnickeType davkaIdZpracovaniField;
        
        private HlaseniType hlaseniField;
        
        private ZamestnanecPomerPracovniZruseniVysledekType[] zamestnanecPomerPracovniZruseniVysledekField;
        
        private string idField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public IdTechnickeType DavkaIdExterni {
            get {
                return this.davkaIdExterniField;
            }
            set {
                this.davkaIdExterniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public DavkaStatusType DavkaStatus {
            get {
                return this.davkaStatusField;
            }
            set {
                this.davkaStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public IdTechnickeType DavkaIdZpracovani {
            get {
                return this.davkaIdZpracovaniField;
            }
            set {
                this.davkaIdZpracovaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public HlaseniType Hlaseni {
            get {
                return this.hlaseniField;
            }
            set {
                this.hlaseniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZamestnanecPomerPracovniZruseniVysledek", Namespace="urn:cz:mvcr:isoss:schemas:Application:v1.2")]
        public ZamestnanecPomerPracovniZruseniVysledekType[] ZamestnanecPomerPracovniZruseniVysledek {
            get {
                return this.zamestnanecPomerPracovniZruseniVysledekField;
            }
            set {
                this.zamestnanecPomerPracovniZruseniVysledekField = value;
            }
        }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MistoSluzebniObsazovaneDavkaType", Namespace = "urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
    [System.Xml.Serialization.XmlRootAttribute("MistoSluzebniObsazovaneDavka", Namespace = "urn:cz:mvcr:isoss:schemas:Integration:File:v1", IsNullable = false)]
    public partial class MistoSluzebniObsazovaneDavkaType1 {
        
        private InfoType souborInfoField;
        
        private MistoSluzebniObsazovaneDavkaType souborDataField;
        
        private MetadataType souborMetadataField;
        
        public InfoType SouborInfo {
            get {
                return this.souborInfoField;
            }
            set {
                this.souborInfoField = value;
            }
        }
        
        public MistoSluzebniObsazovaneDavkaType SouborData {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MistoSluzebniObsazovaneStatusType", Namespace = "urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
    [System.Xml.Serialization.XmlRootAttribute("MistoSluzebniObsazovaneStatus", Namespace = "urn:cz:mvcr:isoss:schemas:Integration:File:v1", IsNullable = false)]
    public partial class MistoSluzebniObsazovaneStatusType1 {
        
        private InfoType souborInfoField;
        
        private MistoSluzebniObsazovaneStatusDataType1 souborDataField;
        
        private MetadataType souborMetadataField;
        
        public InfoType SouborInfo {
            get {
                return this.souborInfoField;
            }
            set {
                this.souborInfoField = value;
            }
        }
        
        public MistoSluzebniObsazovaneStatusDataType1 SouborData {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MistoSluzebniObsazovaneStatusDataType", Namespace = "urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
    public partial class MistoSluzebniObsazovaneStatusDataType1 {
        
        private IdTechnickeType davkaIdExterniField;
        
        private DavkaStatusType davkaStatusField;
        
        private IdTechnickeType davkaIdZpracovaniField;
        
        private HlaseniType hlaseniField;
        
        private MistoSluzebniObsazovaneVysledekType1[] mistoSluzebniObsazovaneVysledekField;
        
        private string idField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public IdTechnickeType DavkaIdExterni {
            get {
                return this.davkaIdExterniField;
            }
            set {
                this.davkaIdExterniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public DavkaStatusType DavkaStatus {
            get {
                return this.davkaStatusField;
            }
            set {
                this.davkaStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public IdTechnickeType DavkaIdZpracovani {
            get {
                return this.davkaIdZpracovaniField;
            }
            set {
                this.davkaIdZpracovaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public HlaseniType Hlaseni {
            get {
                return this.hlaseniField;
            }
            set {
                this.hlaseniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("MistoSluzebniObsazovaneVysledek", Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
        public MistoSluzebniObsazovaneVysledekType1[] MistoSluzebniObsazovaneVysledek {
            get {
                return this.mistoSluzebniObsazovaneVysledekField;
            }
            set {
                this.mistoSluzebniObsazovaneVysledekField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MistoSluzebniObsazovaneVysledekType", Namespace = "urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
    [System.Xml.Serialization.XmlRootAttribute("MistoSluzebniObsazovaneVysledek", Namespace = "urn:cz:mvcr:isoss:schemas:Integration:File:v1", IsNullable = false)]
    public partial class MistoSluzebniObsazovaneVysledekType2 {
        
        private InfoType souborInfoField;
        
        private MistoSluzebniObsazovaneVysledekDataType souborDataField;
        
        private MetadataType souborMetadataField;
        
        public InfoType SouborInfo {
            get {
                return this.souborInfoField;
            }
            set {
                this.souborInfoField = value;
            }
        }
        
        public MistoSluzebniObsazovaneVysledekDataType SouborData {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Integration:File:v1")]
    public partial class MistoSluzebniObsazovaneVysledekDataType {
        
        private IdTechnickeType davkaIdExterniField;
        
        private DavkaStatusType davkaStatusField;
        
        private IdTechnickeType davkaIdZpracovaniField;
        
        private HlaseniType hlaseniField;
        
        private object[] itemsField;
        
        private string idField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public IdTechnickeType DavkaIdExterni {
            get {
                return this.davkaIdExterniField;
            }
            set {
                this.davkaIdExterniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public DavkaStatusType DavkaStatus {
            get {
                return this.davkaStatusField;
            }
            set {
                this.davkaStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public IdTechnickeType DavkaIdZpracovani {
            get {
                return this.davkaIdZpracovaniField;
            }
            set {
                this.davkaIdZpracovaniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:mvcr:isoss:schemas:Common:v1")]
        public HlaseniType Hlaseni {
            get {
                return this.hlaseniField;
            }
            set {
                this.hlaseniField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("MistoSluzebniObsazovaneVysledek", typeof(MistoSluzebniObsazovaneVysledekType), Namespace="urn:cz:mvcr:isoss:schemas:Application:v1")]
        [System.Xml.Serialization.XmlElementAttribute("MistoSluzebniObsazovaneVysledek", typeof(MistoSluzebniObsazovaneVysledekType1), Namespace="urn:cz:mvcr:isoss:schemas:Application:v2")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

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
