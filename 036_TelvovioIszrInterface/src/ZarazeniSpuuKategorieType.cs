using System;
using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppTypy:v1")]
    public partial class ZarazeniSpuuKategorieType
    {

        private string kodKategorieSpuuField;

        private string nazevKategorieSpuuField;

        private System.DateTime zarazeniOdField;

        private System.DateTime zarazeniDoField;

        private bool zarazeniDoFieldSpecified;

        private StavRppType stavField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "NMTOKEN")]
        public string KodKategorieSpuu
        {
            get
            {
                return this.kodKategorieSpuuField;
            }
            set
            {
                this.kodKategorieSpuuField = value;
            }
        }

        public string NazevKategorieSpuu
        {
            get
            {
                return this.nazevKategorieSpuuField;
            }
            set
            {
                this.nazevKategorieSpuuField = value;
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
