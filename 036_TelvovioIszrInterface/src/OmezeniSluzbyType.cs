using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Telvovio.Iszr.Interface
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OmezeniSluzbyStavType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:cz:isvs:rpp:schemas:RppRezaTypy:v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OmezeniSluzbyType
    {

        private string kodAgendyField;

        private string kodSluzbyField;

        private string kodUkonuField;

        private string ovmPoskytujiciSluzbuField;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "NMTOKEN")]
        public string KodAgendy
        {
            get
            {
                return this.kodAgendyField;
            }
            set
            {
                this.kodAgendyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "NMTOKEN")]
        public string KodSluzby
        {
            get
            {
                return this.kodSluzbyField;
            }
            set
            {
                this.kodSluzbyField = value;
            }
        }

        public string KodUkonu
        {
            get
            {
                return this.kodUkonuField;
            }
            set
            {
                this.kodUkonuField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "NMTOKEN")]
        public string OvmPoskytujiciSluzbu
        {
            get
            {
                return this.ovmPoskytujiciSluzbuField;
            }
            set
            {
                this.ovmPoskytujiciSluzbuField = value;
            }
        }
    }
}
