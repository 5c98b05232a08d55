using System;
using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppTypy:v1")]
    public partial class ZarazeniOvmKategorieType
    {

        private string kodKategorieOvmField;

        private string nazevKategorieOvmField;

        private System.DateTime zarazeniOdField;

        private System.DateTime zarazeniDoField;

        private bool zarazeniDoFieldSpecified;

        private StavRppType stavField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "NMTOKEN")]
        public string KodKategorieOvm
        {
            get
            {
                return this.kodKategorieOvmField;
            }
            set
            {
                this.kodKategorieOvmField = value;
            }
        }

        public string NazevKategorieOvm
        {
            get
            {
                return this.nazevKategorieOvmField;
            }
            set
            {
                this.nazevKategorieOvmField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime ZarazeniOd
        {
            get
            {
                return this.zarazeniOdField;
            }
            set
            {
                this.zarazeniOdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime ZarazeniDo
        {
            get
            {
                return this.zarazeniDoField;
            }
            set
            {
                this.zarazeniDoField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZarazeniDoSpecified
        {
            get
            {
                return this.zarazeniDoFieldSpecified;
            }
            set
            {
                this.zarazeniDoFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public StavRppType stav
        {
            get
            {
                return this.stavField;
            }
            set
            {
                this.stavField = value;
            }
        }
    }
}
