namespace Telvovio.Isoss.Interface.XsdTypyV2
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1")]
    [System.Xml.Serialization.XmlRootAttribute("ZamestnanecPomerPracovniZruseniStatus", Namespace = "urn:cz:mvcr:isoss:schemas:Integration:Messaging:v1", IsNullable = false)]
    public partial class ZamestnanecPomerPracovniZruseniStatusType
    {

        private InfoType zpravaInfoField;

        private ZamestnanecVymazStatusDataType zpravaDataField;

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

        public ZamestnanecVymazStatusDataType ZpravaData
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
}
