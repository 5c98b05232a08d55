namespace Telvovio.Isoss.Interface.XsdTypyV2
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
    [System.Xml.Serialization.XmlRootAttribute("ZamestnanecPomerPracovniZruseniPozadavek", Namespace = "urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1", IsNullable = false)]
    public partial class ZamestnanecPomerPracovniZruseniPozadavekType
    {

        private InfoType zpravaInfoField;

        private ZamestnanecPomerSluzebniZruseniDavkaType zpravaDataField;

        private MetadataType zpravaMetadataField;

        public InfoType ZpravaInfo
        {
            get
            {
                return this.zpravaInfoField;
            }
            set
            {
                this.zpravaInfoField = value;
            }
        }

        public ZamestnanecPomerSluzebniZruseniDavkaType ZpravaData
        {
            get
            {
                return this.zpravaDataField;
            }
            set
            {
                this.zpravaDataField = value;
            }
        }

        public MetadataType ZpravaMetadata
        {
            get
            {
                return this.zpravaMetadataField;
            }
            set
            {
                this.zpravaMetadataField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mvcr:isoss:schemas:Application:v1.2")]
    public partial class ZamestnanecPomerSluzebniZruseniDavkaType
    {

        private IdTechnickeType davkaIdExterniField;

        private ZamestnanecPomerPracovniZruseniType[] zamestnanecZruseniField;

        private string idField;

        [System.Xml.Serialization.XmlElementAttribute(Namespace = "urn:cz:mvcr:isoss:schemas:Common:v1")]
        public IdTechnickeType DavkaIdExterni
        {
            get
            {
                return this.davkaIdExterniField;
            }
            set
            {
                this.davkaIdExterniField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ZamestnanecZruseni")]
        public ZamestnanecPomerPracovniZruseniType[] ZamestnanecZruseni
        {
            get
            {
                return this.zamestnanecZruseniField;
            }
            set
            {
                this.zamestnanecZruseniField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ID
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mvcr:isoss:schemas:Application:v1.2")]
    public partial class ZamestnanecPomerPracovniZruseniType
    {

        private ZamestnanecIdType zamestnanecIdField;

        private PomerPracovniIdType pomerPracovniIdField;

        private UradSluzebniIdType uradSluzebniIdField;

        public ZamestnanecIdType ZamestnanecId
        {
            get
            {
                return this.zamestnanecIdField;
            }
            set
            {
                this.zamestnanecIdField = value;
            }
        }

        public PomerPracovniIdType PomerPracovniId
        {
            get
            {
                return this.pomerPracovniIdField;
            }
            set
            {
                this.pomerPracovniIdField = value;
            }
        }

        public UradSluzebniIdType UradSluzebniId
        {
            get
            {
                return this.uradSluzebniIdField;
            }
            set
            {
                this.uradSluzebniIdField = value;
            }
        }
    }
}
